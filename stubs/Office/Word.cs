// Stand-in for Word's interop types (Microsoft.Office.Interop.Word): Word is the host program and
// is not rebuilt. Only the types and members the library names are here.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// A Word document.
    /// </summary>
    public interface _Document
    {
        /// <summary>
        /// Gets the paragraphs of the document.
        /// </summary>
        Paragraphs Paragraphs { get; }
    }

    /// <summary>
    /// A Word document, as its events' source.
    /// </summary>
    public interface Document : _Document
    {
    }

    /// <summary>
    /// The paragraphs of a document.
    /// </summary>
    public interface Paragraphs : IEnumerable
    {
    }

    /// <summary>
    /// One paragraph.
    /// </summary>
    public interface Paragraph
    {
        /// <summary>
        /// Gets the range the paragraph covers.
        /// </summary>
        Range Range { get; }
    }

    /// <summary>
    /// A span of a document.
    /// </summary>
    public interface Range
    {
        /// <summary>
        /// Gets or sets the text of the span.
        /// </summary>
        string Text { get; set; }
    }

    /// <summary>
    /// A hyperlink in a document.
    /// </summary>
    public interface Hyperlink
    {
    }

    /// <summary>
    /// The stories of a document; none of its members is named by the library.
    /// </summary>
    public enum WdStoryType
    {
    }

    /// <summary>
    /// A plain in-memory document made from paragraph texts, for callers that hand the library a
    /// document without Word.
    /// </summary>
    public class TextDocument : Document, Paragraphs
    {
        private readonly List<Paragraph> _paragraphs;

        /// <summary>
        /// Makes a document with one paragraph for each text.
        /// </summary>
        /// <param name="texts">The paragraph texts.</param>
        public TextDocument(params string[] texts)
        {
            _paragraphs = texts.Select(text => (Paragraph)new TextParagraph(text)).ToList();
        }

        /// <summary>
        /// Gets the paragraphs of the document.
        /// </summary>
        public Paragraphs Paragraphs
        {
            get { return this; }
        }

        /// <summary>
        /// Enumerates the paragraphs.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _paragraphs.GetEnumerator();
        }

        /// <summary>
        /// A paragraph whose range holds its text.
        /// </summary>
        private class TextParagraph : Paragraph, Range
        {
            public TextParagraph(string text)
            {
                Text = text;
            }

            public Range Range
            {
                get { return this; }
            }

            public string Text { get; set; }
        }
    }
}
