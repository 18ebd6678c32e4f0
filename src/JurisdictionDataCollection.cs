using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Linq;

namespace Telbeno.Lmo.Common
{
    // Create a jurisdiction  collection class to read from the external XML configuration file.
    public sealed class JurisdictionDataCollection
    {
        // Hold the instance collection object as a private memeber.
        private static JurisdictionDataCollection _jurisdictions;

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
        static JurisdictionDataCollection()
        {
            // The static constructor runs once per AppDomain; if loading throws, the type stays
            // unusable and every access raises TypeInitializationException.
            _jurisdictions = LoadFromXml();
        }

        /// <summary>
        /// Function to hydrate JurisdictionDataCollection from XML.
        /// </summary>
        /// <returns></returns>
        public static JurisdictionDataCollection Jurisdictions
        {
            get { return _jurisdictions; }
        }

        /// <summary>
        /// Private constructor, so the only instance is the one built by LoadFromXml.
        /// </summary>
        JurisdictionDataCollection()
        {
        }

        //Get the Jurisdiction List from the XML file.
        // Read the file once and create an in-memory collection
        private static JurisdictionDataCollection LoadFromXml()
        {
            JurisdictionDataCollection jurisdictions = new JurisdictionDataCollection();
            XElement doc = TelbenoVcmConfiguration.Current.LoadConfigFile().Root;
            // Expects a "jurisdiction" child under the root; if it is absent, the next step throws
            // NullReferenceException.
            XElement jurisdictionElements = doc.Element("jurisdiction");
            // Single throws unless exactly one top-level entry has id "1", and every entry must
            // carry an id attribute or the lookup throws.
            jurisdictions.AllJurisdiction = ToJurisdiction(jurisdictionElements.Elements("jurisdiction").Where(x => x.Attribute("id").Value == "1").Single());
            jurisdictions.Federal = ToJurisdiction(jurisdictionElements.Elements("jurisdiction").Where(x => x.Attribute("HeaderName") != null && x.Attribute("HeaderName").Value == "Federal").Single());
            // Same query as the line above, run again to get the raw element so its children can
            // be walked.
            XElement federal = jurisdictionElements.Elements("jurisdiction").Where(x => x.Attribute("HeaderName") != null && x.Attribute("HeaderName").Value == "Federal").Single();
            ObservableCollection<Jurisdiction> jurisdictionColAll = new ObservableCollection<Jurisdiction>();
            foreach (XElement e in federal.Elements("jurisdiction"))
            {
                Jurisdiction juris = ToJurisdiction(e);
                // Only nested jurisdiction elements become children, and only one level deeper is
                // read; deeper nesting is ignored.
                if (e.HasElements) // SupremeCourt
                {
                    ObservableCollection<Jurisdiction> jurisdictionCol = new ObservableCollection<Jurisdiction>();
                    foreach (XElement e1 in e.Elements("jurisdiction"))
                    {
                        jurisdictionCol.Add(ToJurisdiction(e1));
                    }
                    juris.Jurisdictions = jurisdictionCol;
                }
                jurisdictionColAll.Add(juris);
            }
            // Overwrites the Federal entry's children with the list built here.
            jurisdictions.Federal.Jurisdictions = jurisdictionColAll;

            // Exactly one entry must have HeaderName "All States"; none or several make Single
            // throw.
            jurisdictions.States = ToJurisdiction(jurisdictionElements.Elements("jurisdiction").Where(x => x.Attribute("HeaderName") != null && x.Attribute("HeaderName").Value == "All States").Single());
            XElement states = jurisdictionElements.Elements("jurisdiction").Where(x => x.Attribute("HeaderName") != null && x.Attribute("HeaderName").Value == "All States").Single();
            // A new list is made so the Federal list assigned above is not shared with States.
            jurisdictionColAll = new ObservableCollection<Jurisdiction>();
            foreach (XElement e2 in states.Elements("jurisdiction"))
            {
                jurisdictionColAll.Add(ToJurisdiction(e2));
            }
            jurisdictions.States.Jurisdictions = jurisdictionColAll;

            return jurisdictions;
        }

        private static Jurisdiction ToJurisdiction(XElement element)
        {
            Jurisdiction jurisdiction = null;
            // A null element yields a null jurisdiction rather than an exception.
            if (element != null)
            {
                jurisdiction = new Jurisdiction
                {
                    Id = (element.Attribute("id") == null ? string.Empty : element.Attribute("id").Value),
                    Code = (element.Attribute("code") == null ? string.Empty : element.Attribute("code").Value),
                    HeaderName = (element.Attribute("HeaderName") == null ? string.Empty : element.Attribute("HeaderName").Value),
                    Title = element.Attribute("title").Value
                };
            }
            return jurisdiction;
        }
    }
}
