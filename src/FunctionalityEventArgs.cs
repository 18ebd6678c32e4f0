/*
 * Event data that names one functionality through a FunctionalityName value.
 */
using System;
namespace Telbeno.Lmo.Common
{
    public class FunctionalityEventArgs:EventArgs
    {
        #region Properties
        public FunctionalityName NameOfFunctionality { get; set; }
        #endregion Properties
   }
}
