/*
 * Describes one citation as a data contract, implementing ICitation, with case, court, reporter,
 * signal and link details plus the text offsets where it occurs. The Offsets collection has no
 * constructor to create it, so it stays null until InitOffsets or the Offsets setter assigns one.
 * ImageType is the only member left out of serialization.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LN.LMO.Shared.Contracts.Data;

namespace Telbeno.Lmo.Common
{
    using System.Runtime.Serialization;
    using System.Security.Cryptography;

    [DataContract]
    public class CitationBE : ICitation
    {
        /// <summary>
        /// Backing field for Offsets, null on construction; anything that reads Offsets before
        /// InitOffsets or an assignment gets null.
        /// </summary>
        private Collection<Offset> _offsets; 

        /// <summary>
        /// Swaps in a new empty collection and drops any offsets held before, so call it before
        /// adding offsets rather than after.
        /// </summary>
        public void InitOffsets()
        {
            this._offsets = new Collection<Offset>();
        }

        /// <summary>
        /// No DataMember here sets a Name, so each property name as written, including the
        /// lowercase reportId and pinPageId, becomes the serialized element name; renaming a
        /// property changes the contract.
        /// </summary>
        [DataMember]
        public int PageNumber { get; set; }

        [DataMember]
        public int Start { get; set; }

        [DataMember]
        public string CaseName { get; set; }

        [DataMember]
        public string CaseNameForDelivery { get; set; }

        [DataMember]
        public string Court { get; set; }

        [DataMember]
        public string Display { get; set; }

        [DataMember]
        public string Essence { get; set; }

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Jurisdiction { get; set; }

        [DataMember]
        public string ContentType { get; set; }

        [DataMember]
        public string Link { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string ParallelCites { get; set; }

        [DataMember]
        public string Reporter { get; set; }

        [DataMember]
        public string Shepardlink { get; set; }

        [DataMember]
        public bool Signalavailable { get; set; }

        [DataMember]
        public int Signal { get; set; }

        [DataMember]
        public string CiteUrl { get; set; }

        [DataMember]
        public string GetCitedDocsFullText { get; set; }

        [DataMember]
        public string ShepardReportUrl { get; set; }

        /// <summary>
        /// The property and InitOffsets share the one field, so a collection assigned here is the
        /// one InitOffsets later replaces.
        /// </summary>
        [DataMember]
        public Collection<Offset> Offsets
        {
            get { return _offsets; }
            set { _offsets = value; }
        }

        [DataMember]
        public Guid CiteId { get; set; }

        /// <summary>
        /// IgnoreDataMember keeps this out of the serialized form, so after deserialization it
        /// holds the enum's default value, not the sender's.
        /// </summary>
        [IgnoreDataMember]
        public ImageType ImageType { get; set; }

        [DataMember]
        public CiteType CiteType { get; set; }

        [DataMember]
        public Boolean HasChanged { get; set; }

        [DataMember]
        public int NewSignal { get; set; }

        [DataMember]
        public string DocumentId { get; set; }
        // GUID REQUIRED FOR GETTING INFORMATION..
        [DataMember]
        public string ContentComponentId { get; set; }

        // New Parameter passed for REP functionality to call back Shepardize Service.
        [DataMember]
        public string ShepardId { get; set; }

        //New Parameter to set custom filter for Expert Essentials ToC fetching.
        [DataMember]
        public string CustomFilter { get; set; }

        [DataMember]
        public Boolean IsSingleDoc { get; set; }

        //Required to fetch the citations in Multi citation scenario.
        [DataMember]
        public string HrefMulti { get; set; }
		
		/// <summary>
        /// Holds the last Shepardize report Id for current citation item
        /// </summary>
        [DataMember]
        public string reportId { get; set; }

        /// <summary>
        /// Holds the pinPage Id for current citation item
        /// </summary>
        [DataMember]
        public string pinPageId { get; set; }

		[DataMember]
        public string PinPointId { get; set; }

        /// <summary>
        /// Has no initializer, so it is null unless a caller or deserialization assigns a list.
        /// </summary>
        [DataMember]
        public List<SignalListData> MultiSignalList { get; set; }
    }
}
