/*
 * Event data for analysis that adds nothing to CitationEventArgs.
 */
namespace Telbeno.Lmo.Common
{
    public class AnalyzeEventArgs : CitationEventArgs
    {
    }
}
