using System.Collections.ObjectModel;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Method which returns a snapshot of the citation set
    /// </summary>
    public delegate Collection<ICitation> CitationSetProvider();
}
