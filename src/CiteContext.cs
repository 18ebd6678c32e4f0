/*
 * Plain record of a citation's start, end, link, number and signal code.
 */
namespace Telbeno.Lmo.Common
{
    public class CiteContext
    {

        public int End { get; set; }
        public string Href { get; set; }
        public int Number { get; set; }
        public int Start { get; set; }
        public int Signal { get; set; }
    }
}
