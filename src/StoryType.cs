/*
 * Record of a Word story type with start and end positions and a flag.
 * TelbenoDocument.GetStoryType searches these spans.
 */
using Microsoft.Office.Interop.Word;

namespace Telbeno.Lmo.Common
{
    public class StoryType
    {
        public WdStoryType WordStoryType { get; set; }
        public int Start { get; set; }
        public int End { get; set; }
        public bool IsDTEntity { get; set; }
    }
}
