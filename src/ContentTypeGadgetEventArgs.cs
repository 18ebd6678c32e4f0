/*
 * Gadget event data that adds one content type id.
 */
namespace Telbeno.Lmo.Common
{
   public class ContentTypeGadgetEventArgs: GadgetEventArgs
    {
       public string ContentTypeId { get; set; }
    }
}
