using System.Collections.ObjectModel;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Method which returns a snapshot of the entity set
    /// </summary>
    public delegate Collection<Entity> EntitySetProvider();
}
