/*
 * Gadget event data that adds a jurisdiction id and a reload URL.
 */
namespace Telbeno.Lmo.Common
{
  public class JurisdictionGadgetEventArgs: GadgetEventArgs
  {
      
      public int JurisdictionId { get; set; }

      public string ReloadUrl { get; set; }
  }
}
