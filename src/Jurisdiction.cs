using System;
using System.Collections.ObjectModel;
using System.Xml.Linq;


namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Object type to bind for jurisdiciton info.
    /// </summary>
    public class Jurisdiction
    {
        // Create a Private class memeber for storing jurisdictions as obserable collection.
        private ObservableCollection<Jurisdiction> _Jurisdictions;

        //holds the heading panel name
        public string HeaderName { get; set; }

        // Holds the jurisdiction title
        public string Title { get; set; }

        //id for the current jurisdiction
        public string Id { get; set; }

        // Code for the current jurisdiction and which will be passed to the service.
        public string Code { get; set; }

        //title to the bordered content present in a parent jurisdiction
        public string JurisdictionTitle { get; set; }

        //id to the bordered content present in a parent jurisdiction
        public string JurisdictionId { get; set; }

        /// <summary>
        /// Never set by either loader shown, so it stays null for jurisdictions they build.
        /// </summary>
        public XElement JurisdictionElement { get; set; }

        // Jurisdiction collection. 
        public ObservableCollection<Jurisdiction> Jurisdictions
        {
            // Stays null unless a loader or caller assigns it; leaf jurisdictions are never given
            // a collection.
            get { return _Jurisdictions; }
            set { _Jurisdictions = value; }
        }

    }
}
