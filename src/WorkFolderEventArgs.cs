/*
 * Gadget event data that adds one operation string.
 */
namespace Telbeno.Lmo.Common
{
    public class WorkFolderEventArgs : GadgetEventArgs
    {
        #region Properties

        public string Operation { get; set; }

        #endregion Properties
    }
}
