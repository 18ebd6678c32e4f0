/*
 * A value type marking a span of text by start position and length within one story type.
 */
namespace Telbeno.Lmo.Common
{
    public struct Offset
    {
        public int Position { get; set; }
        public int Length { get; set; }

        public StoryType WordStoryType { get; set; }
    }
}
