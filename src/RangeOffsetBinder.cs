/*
 * Plain record pairing an offset start and end with a range start and end.
 */
namespace Telbeno.Lmo.Common
{
    public class RangeOffsetBinder
    {
        public int OffsetStart { get; set; }
        public int OffsetEnd { get; set; }
        public int RangeStart { get; set; }
        public int RangeEnd { get; set; }

    }
}
