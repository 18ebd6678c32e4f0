// Stand-in for the VSTO runtime's types (Microsoft.Office.Tools): the host's runtime is not
// rebuilt. Only the types the library names are here.
namespace Microsoft.Office.Tools
{
    /// <summary>
    /// A task pane the host shows beside a document.
    /// </summary>
    public interface CustomTaskPane
    {
    }
}

namespace Microsoft.Office.Tools.Word
{
    /// <summary>
    /// The host's wrapper of a Word document.
    /// </summary>
    public interface Document
    {
    }
}
