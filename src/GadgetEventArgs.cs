/*
 * Serializable base event data holding a gadget name and a search text, inherited by the gadget
 * event types shown here.
 */
using System;
namespace Telbeno.Lmo.Common
{
    [Serializable]
    public class GadgetEventArgs:EventArgs
    
    {
        #region Properties
        public string GadgetName { get; set; }

        public string SearchText { get; set; }

        #endregion Properties
       
    }
}
