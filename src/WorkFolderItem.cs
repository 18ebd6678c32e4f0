/*
 * Wraps a collection of WorkFolderItemBe entries. FolderItemList returns null until
 * SetWorkFolderItemCollection stores the caller's collection, which is kept by reference and not
 * copied.
 */
using System.Collections.ObjectModel;

namespace Telbeno.Lmo.Common
{
    public class WorkFolderItem
    {
        #region Properties

        private Collection<WorkFolderItemBe> _folderItemList;
        public Collection<WorkFolderItemBe> FolderItemList
        {
            get
            {
                return _folderItemList;
            }
        }

        public void SetWorkFolderItemCollection(Collection<WorkFolderItemBe> folderItemList)
        {
            _folderItemList = folderItemList;
        }
        #endregion Properties
    }
}
