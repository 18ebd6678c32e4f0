/*
 * Wraps a collection of ClauseBankBe folders. The getter returns null until
 * SetAddToClauseBankCollection stores the caller's collection, which is kept by reference and not
 * copied.
 */
using System.Collections.ObjectModel;


namespace Telbeno.Lmo.Common
{
    public class ClauseBank
    {
        #region Properties

        private Collection<ClauseBankBe> _folderList;
        public Collection<ClauseBankBe> ClauseBankFolderList
        {
            get { return _folderList; }
        }

        public void SetAddToClauseBankCollection(Collection<ClauseBankBe> folderList)
        {
          _folderList = folderList;
        }
        #endregion Properties
    }
}
