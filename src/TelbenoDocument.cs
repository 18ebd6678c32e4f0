/*
 * Keeps story spans, range offsets and custom XML for a document, and finds the span that contains
 * a given position. Init must run before the other members, because both collections start null.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Office.Interop.Word;


namespace Telbeno.Lmo.Common
{
    public class TelbenoDocument
    {
        private Collection<RangeOffsetBinder> _rangeOffsets;

        private List<StoryType> m_StoryList;

        public void AddStoryType(StoryType story)
        {
            m_StoryList.Add(story);
        }

        /// <summary>
        /// Both bounds are strict. For a story spanning 10 to 20, positions 10 and 20 give null and
        /// 15 returns that story. When spans overlap, the one added first wins.
        /// </summary>
        public StoryType GetStoryType(int position)
        {
            return m_StoryList
                .Where(s => s.Start < position && s.End > position)
                .FirstOrDefault();
        }

        public string CustomXml { get; set; }

        public Collection<RangeOffsetBinder> RangeOffsets
        {
            get
            {
                return this._rangeOffsets;
            }
        }

        public void Init()
        {
            _rangeOffsets = new Collection<RangeOffsetBinder>();
            m_StoryList = new List<StoryType>();
        }

    }
}
