/*
 * Wraps a collection of WorkFolderBe folders. FolderList returns null until
 * SetWorkFolderCollection stores the caller's collection by reference.
 */
using System.Collections.ObjectModel;


namespace Telbeno.Lmo.Common
{
    public class WorkFolder
    {
        #region Properties

        private Collection<WorkFolderBe> _folderList;
        public Collection<WorkFolderBe> FolderList
        {
            get { return _folderList; }
        }

        public void SetWorkFolderCollection(Collection<WorkFolderBe> folderList)
        {
            _folderList = folderList;
        }
        #endregion Properties
    }
}
