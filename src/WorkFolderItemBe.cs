/*
 * Holds one work folder entry's details in plain settable properties with no validation, so dates,
 * item types and paths stay as unparsed strings.
 */
using System;
using System.Collections.Generic;

namespace Telbeno.Lmo.Common
{
    public class WorkFolderItemBe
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
        /// Stays null unless set, and the property stores the given list reference rather than a
        /// copy.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        public List<String> PermissionList { get; set; }
    }
}
