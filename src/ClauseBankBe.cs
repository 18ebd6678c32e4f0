/*
 * Plain record of one folder: its id, title, path, parent path, an ownership flag and a list of
 * permission strings.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Telbeno.Lmo.Common
{
    public class ClauseBankBe
    {
        #region Properties


        public string FolderId { get; set; }

        public string FolderTitle { get; set; }

        public string FolderPath { get; set; }

        public string ParentFolderPath { get; set; }

        public bool IsOwner { get; set; }

        /// <summary>
        /// The attribute only silences a code-analysis rule and has no effect at run time.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        public List<string> PermissionList { get; set; }
        #endregion Properties
    }
}
