/*
 * Gadget event data that adds a back-button flag, a jurisdiction id and a fire flag.
 */
namespace Telbeno.Lmo.Common
{
    public class BrowserHistoryEventArgs : GadgetEventArgs
    {
        public bool WasBackButton { get; set; }
        public int JurisdictionId { get; set; }
        public bool FireEvent { get; set; }
    }
}
