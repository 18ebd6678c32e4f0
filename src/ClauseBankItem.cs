/*
 * Wraps a collection of ClauseBankItemBe entries. FolderItemList returns null until
 * SetAddToClauseBankItemCollection stores the caller's collection, which is kept by reference and
 * not copied.
 */
using System.Collections.ObjectModel;

namespace Telbeno.Lmo.Common
{
    public class ClauseBankItem
    {
        #region Properties

        private Collection<ClauseBankItemBe> _folderItemList;
        public Collection<ClauseBankItemBe> FolderItemList
        {
            get
            {
                return _folderItemList;
            }
        }

        public void SetAddToClauseBankItemCollection(Collection<ClauseBankItemBe> folderItemList)
        {
          _folderItemList = folderItemList;
        }
        #endregion Properties
    }
}
