using System.Collections.ObjectModel;
using System.Linq;

namespace Telbeno.Lmo.Common
{
    using System.Runtime.Serialization;

    // Custom entity to map with the Citation list that comes down from the LMO Service.
    /// <summary>
    /// The entity.
    /// </summary>
    [DataContract]
    public class Entity
    {
        private Collection<Offset> _offsets; 
        
        /// <summary>
        /// Gets or sets the entity name that gets displayed in MAX Toolbar.
        /// </summary>
        [DataMember]
        public string Display { get; set; }

        /// <summary>
        /// Gets or sets the entity id.
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the entity type.
        /// </summary>
        [DataMember]
        public string EntityType { get; set; }

        /// <summary>
        /// Gets or sets the first name.
        /// </summary>
        [DataMember]
        public string FirstName { get; set; }

        /// <summary>
        /// Gets or sets the last name.
        /// </summary>
        [DataMember]
        public string LastName { get; set; }

        /// <summary>
        /// Gets or sets the offsets.
        /// </summary>
        [DataMember]
        public Collection<Offset> Offsets
        {
            // Null unless set here, by deserialization or by InitOffsets.
            get { return _offsets; }
            set { _offsets = value; }
        }
        /// <summary>
        /// Gets the ABN.
        /// </summary>
        [DataMember(Name="ABN", Order=8)]
        public string ABN { get; set; }

        /// <summary>
        /// Gets the ACN.
        /// </summary>
        [DataMember(Name="ACN", Order=9)]
        public string ACN { get; set; }

        /// <summary>
        /// Gets the Class.
        /// </summary>
        [DataMember(Name="Class", Order=10)]
        public string Class { get; set; }

        /// <summary>
        /// Gets the CompanyType.
        /// </summary>
        [DataMember(Name="CompanyType", Order=11)]
        public string CompanyType { get; set; }

        /// <summary>
        /// Gets the CurrentNameStartDate.
        /// </summary>
        [DataMember(Name="CurrentNameStartDate", Order=12)]
        public string CurrentNameStartDate { get; set; }

        /// <summary>
        /// Gets the DateOfRegistration.
        /// </summary>
        [DataMember(Name="DateOfRegistration", Order=13)]
        public string DateOfRegistration { get; set; }

        /// <summary>
        /// Gets the DisplayName.
        /// </summary>
        [DataMember(Name="DisplayName", Order=14)]
        public string DisplayName { get; set; }

        /// <summary>
        /// Gets the FormerNames.
        /// </summary>
        [DataMember(Name="FormerNames", Order=15)]
        public string FormerNames { get; set; }

        /// <summary>
        /// Gets the ModifiedSinceLastReport.
        /// </summary>
        [DataMember(Name="ModifiedSinceLastReport", Order =16)]
        public string ModifiedSinceLastReport { get; set; }

        /// <summary>
        /// Gets the PreviousStateOfRegistration.
        /// </summary>
        [DataMember(Name="PreviousStateOfRegistration", Order=17)]
        public string PreviousStateOfRegistration { get; set; }

        /// <summary>
        /// Gets the Status.
        /// </summary>
        [DataMember(Name="Status", Order=18)]
        public string Status { get; set; }

        /// <summary>
        /// Gets the SubClass.
        /// </summary>
        [DataMember(Name="SubClass", Order=19)]
        public string SubClass { get; set; }

        /// <summary>
        /// Gets the TypeName.
        /// </summary>
        [DataMember(Name="TypeName", Order=20)]
        public string TypeName { get; set; }

        /// <summary>
        /// Gets the UserText.
        /// </summary>
        [DataMember(Name="UserText", Order=21)]
        public string UserText { get; set; }

        /// <summary>
        /// Gets the State Registration number.
        /// </summary>
        [DataMember(Name = "StateRegistrationNumber", Order = 22)]
        public string StateRegistrationNumber { get; set; }

        #region Not Used.
        /// <summary>
        /// Order 23 is skipped; that does not matter, since DataContract only compares Order
        /// values.
        /// </summary>
        [DataMember(Name="BusinessNameStatus", Order=24)]
        public string BusinessNameStatus { get; set; }

        /// <summary>
        /// Gets the DateOfCancellation.
        /// </summary>
        [DataMember(Name="DateOfCancellation", Order=25)]
        public string DateOfCancellation { get; set; }

        /// <summary>
        /// Gets the FormerStateNumber.
        /// </summary>
        [DataMember(Name="FormerStateNumber", Order=26)]
        public string FormerStateNumber { get; set; }

        /// <summary>
        /// Gets the RenewalDate.
        /// </summary>
        [DataMember(Name="RenewalDate", Order=27)]
        public string RenewalDate { get; set; }

        /// <summary>
        /// Gets the CompanyDate.
        /// </summary>
        [DataMember(Name="CompanyDate", Order=28)]
        public string CompanyDate { get; set; }

        /// <summary>
        /// Gets the CompanyURL.
        /// </summary>
        [DataMember(Name="CompanyURL", Order=29)]
        public string CompanyURL { get; set; }
        #endregion Not used.

        /// <summary>
        /// The init offsets.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        public void InitOffsets(Collection<Offset> value)
        {
            // Stores the given collection itself, not a copy, so later changes by the caller show
            // through Offsets.
            this._offsets = value;
        }
    }
}
