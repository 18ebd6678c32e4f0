/*
 * Two plain property containers with no behaviour: Details holds its links as strings, while
 * CitationDetails holds them as Uri values.
 */
using System;
using System.Collections.Generic;
using LN.LMO.Shared.Contracts.Data;
using System.ServiceModel;
using System.Windows;

namespace Telbeno.Lmo.Common
{
    public class Details
    {
        public string Title { get; set; }
        public string DocumentId { get; set; }
        public string Summary { get; set; }

        public int SignalId { get; set; }

        public string ContentComponentId { get; set; }

        public string Link { get; set; }

        public string ShepardLink { get; set; }

        public int IdentityNumber { get; set; }

        /// <summary>
        /// No initializer, so this stays null until a caller assigns a list.
        /// </summary>
        public List<SignalListData> MultiSignalList { get; set; }
    }

    public class CitationDetails
    {        
        public string DisplayName { get; set; }

        /// <summary>
        /// Unlike Details.Link, this needs an already constructed Uri.
        /// </summary>
        public Uri CitationUrl { get; set; }

        public int SignalId { get; set; }

        public Uri ShepardUrl { get; set; }

        public string DocumentId { get; set; }

        public int IdentityNumber { get; set; }

        /// <summary>
        /// Also starts null, as in Details.
        /// </summary>
        public List<SignalListData> MultiSignalList { get; set; }
    }
}
