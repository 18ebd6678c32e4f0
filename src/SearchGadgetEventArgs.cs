/*
 * Gadget event data that adds nothing to GadgetEventArgs.
 */
namespace Telbeno.Lmo.Common
{
    public class SearchGadgetEventArgs : GadgetEventArgs
    {
    }
}
