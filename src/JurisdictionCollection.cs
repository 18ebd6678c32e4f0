using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Linq;

namespace Telbeno.Lmo.Common
{
    // Create a jurisdiction  collection class to read from the external XML configuration file.
	    public sealed class JurisdictionCollection
    {
        // Hold the instance collection object as a private memeber.
		
		private static JurisdictionCollection _jurisdictions;
            
		
        /// <summary>
        /// Jurisdiction definition type to hold jurisdiction priority defintion.
        /// </summary>
        public Jurisdiction AllJurisdiction { get; set; }

        /// <summary>
        /// Jurisdiction definition type to hold federal jurisdiction.
        /// </summary>
        public Jurisdiction Federal { get; set; }

        /// <summary>
        /// Jurisdiction definition type to hold all states jurisdiction.
        /// </summary>
        public Jurisdiction States { get; set; }
		
        // Create a static singleton instance to load the collection.
        static JurisdictionCollection()
        {
            _jurisdictions = LoadFromXml();
        }
		
		/// <summary>
        /// Function to hydrate JurisdictionDataCollection from XML.
        /// </summary>
        /// <returns></returns>
        public static JurisdictionCollection Jurisdictions
        {
            get { return _jurisdictions; }
        }

        JurisdictionCollection()
        {
        }

        //Get the Jurisdiction List from the XML file.
        // Read the file once and create an in-memory collection
        private static JurisdictionCollection LoadFromXml()
        {
            JurisdictionCollection jurisdictions = new JurisdictionCollection();
            XElement doc = TelbenoVcmConfiguration.Current.LoadConfigFile().Root;
            // Reads the "jurisdictions" element, unlike the "jurisdiction" element
            // JurisdictionDataCollection reads.
            XElement jurisdictionElements = doc.Element("jurisdictions");
            jurisdictions.AllJurisdiction = ToJurisdiction(jurisdictionElements.Elements("jurisdiction").Where(x => x.Attribute("id").Value == "1").Single());
            // For the US adaptation only AllJurisdiction is filled; Federal and States stay null.
            if (!TelbenoConfiguration.TelbenoConfigurationInstance.Adaptation.Equals(TelbenoAdaptation.US))
            {
                // Every top-level entry needs a title attribute, or this filter throws when it
                // runs.
                IEnumerable<XElement> FederalElementCollection = jurisdictionElements.Elements("jurisdiction").Where(x => x.Attribute("title").Value == "U.S. Federal");
                // With no match Federal stays null; two or more matches make Single throw.
                if (FederalElementCollection.Count() > 0)
                {
                    // Unlike the other loader, Federal gets no child jurisdictions here.
                    jurisdictions.Federal = ToJurisdiction(FederalElementCollection.Single());
                }
                // Matches any title containing "Territories"; more than one such entry makes
                // Single throw.
                IEnumerable<XElement> StateElementCollection = jurisdictionElements.Elements("jurisdiction").Where(x => x.Attribute("title").Value.Contains("Territories"));
                if (StateElementCollection.Count() > 0)
                {
                    jurisdictions.States = ToJurisdiction(StateElementCollection.Single());
                    XElement states = StateElementCollection.Single();
                    ObservableCollection<Jurisdiction> jurisdictionColAll = new ObservableCollection<Jurisdiction>();
                    foreach (XElement e2 in states.Elements("jurisdiction"))
                    {
                        jurisdictionColAll.Add(ToJurisdiction(e2));
                    }
                    jurisdictions.States.Jurisdictions = jurisdictionColAll;
                }

            }
            return jurisdictions;
        }



        private static Jurisdiction ToJurisdiction(XElement element)
        {
            Jurisdiction jurisdiction = null;
            if (element != null)
            {
                jurisdiction = new Jurisdiction
                {
                    Id = element.Attribute("id").Value,
                    Code = element.Attribute("code") == null ? string.Empty : element.Attribute("code").Value,
                    Title =element.Attribute("title").Value
                }; 
            }
            return jurisdiction; 
        }
		
	}

}
