/*
 * Holds one clause bank entry's folder data in plain settable properties with no validation, so
 * dates, types and paths stay as unparsed strings.
 */
using System.Collections.Generic;

namespace Telbeno.Lmo.Common
{
    public class ClauseBankItemBe
    {
        public string FolderId { get; set; }

        public string FolderTitle { get; set; }

        public string ModifiedDate { get; set; }

        public string ItemType { get; set; }

        public string Matter { get; set; }

        public string ParentFolderPath { get; set; }

        public string CoreDataItem { get; set; }

        public bool IsShared { get; set; }

        public bool IsOwner { get; set; }

        /// <summary>
        /// Null until assigned, and the setter keeps whatever list reference it is given.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        public List<string> PermissionList { get; set; }
    }
}
