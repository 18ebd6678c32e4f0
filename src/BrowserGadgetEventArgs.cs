/*
 * Event data carrying a link, HTML as a string or a stream, a target frame name, a data kind, an
 * operation, viewer and Office application types, origin details, a document id and search
 * settings. It only holds values. Nothing here ties HtmlData to HtmlStream, so a handler must
 * choose which one to read.
 */
using System;
using System.IO;

namespace Telbeno.Lmo.Common
{
    [Serializable]
    [CLSCompliant(false)]
    public class BrowserGadgetEventArgs : GadgetEventArgs
    {
        #region Properties
        public string TabLink { get; set; }

        public string HtmlData { get; set; }
        
        public Stream HtmlStream { get; set; }

        public BrowserUrlType BrowserDataType { get; set; }

        public string TargetFrameName { get; set; }

        public string Operation { get; set; }

        public ApplicationType ViewerType { get; set; }

        public bool ShowOpenFromLabel { get; set; }

        public string OpenFromDocument { get; set; }

        public OfficeAppType AppType { get; set; }

        public bool IsOpenedFromGadgetView { get; set; }

        public string DocumentId { get; set; }

        #endregion Properties
        public string OpenedFromOperation { get; set; }

        public bool LsaSearchInNewTab { get; set; }
        public string LsaQueryText { get; set; }
        public string EntityType { get; set; }
        public bool IsDuplicateAUEntity { get; set; }

    }
}
