using System.Collections.Generic;

namespace Telbeno.Lmo.Common
{
    // Jurisdiction Selection object.
    // Holds all the relevant information for the jurisdictions that are selected.
    public class JurisdictionSelection
    {
        private List<Jurisdiction> _SelectedItems;
        /// <summary>
        /// Defaults to "All" selected with an empty, non-null item list.
        /// </summary>
        public JurisdictionSelection()
        {
            // Set Default values 
            IsAllJurisdictionSelected = true;
            IsFederalSelected = false;
            IsStateSelected = false;
            SelectedItems = new List<Jurisdiction>();
        }

        // Check if "All" is selected.
        public bool IsAllJurisdictionSelected { get; set; }

        // Check if "All Federal" is selected
        public bool IsFederalSelected { get; set; }

        //// Check if "All States" is selected.
        public bool IsStateSelected { get; set; }

        
        // Checks for User choice.
        public List<Jurisdiction> SelectedItems
        {
            get { return _SelectedItems; }
            // Can be set to null, so callers should not assume the list is always present.
            set { _SelectedItems = value; }
        }

    }
}
