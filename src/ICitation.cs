using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LN.LMO.Shared.Contracts.Data;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Represents a citation.
    /// <para>Each citation has a Name, ContextSnippet, a collection of Offsets and various flags.</para>
    /// </summary>
    public interface ICitation
    {
        /// <summary>
        /// Gets the page number.
        /// </summary>        
        /// <value>The page number.</value>
        int PageNumber { get; set; }

        /// <summary>
        /// Gets the start value of the index.
        /// </summary>
        /// <value>The start.</value>
        int Start { get; set; }

        /// <summary>
        /// Gets the name of the case.
        /// </summary>
        /// <value>The name of the case.</value>
        string CaseName { get; set; }

        /// <summary>
        /// Gets the name of the case for delivery.
        /// </summary>
        /// <value>The name of the case for delivery.</value>
        string CaseNameForDelivery { get; set; }

        /// <summary>
        /// Gets the court.
        /// </summary>
        /// <value>The court.</value>
        string Court { get; set; }

        /// <summary>
        /// Settable like the other text members. Nothing here states a format, so callers should
        /// not assume the value is non-null or non-empty.
        /// </summary>
        string Display { get; set; }

        /// <summary>
        /// Gets or sets the essence.
        /// </summary>
        /// <value>The essence.</value>
        string Essence { get; set; }

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        string Id { get; set; }

        /// <summary>
        /// Gets or sets the jurisdiction.
        /// </summary>
        /// <value>The jurisdiction.</value>
        string Jurisdiction { get; set; }

        /// <summary>
        /// Gets or sets the link.
        /// </summary>
        /// <value>The link.</value>
        string Link { get; set; }

        /// <summary>
        /// Gets or sets the ShepardReportUrl.
        /// </summary>
        /// <value>The link.</value>
        string ShepardReportUrl { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        string Name { get; set; }

        /// <summary>
        /// Gets or sets the parallel cites.
        /// </summary>
        /// <value>The parallel cites.</value>
        string ParallelCites { get; set; }

        /// <summary>
        /// Gets or sets the reporter.
        /// </summary>
        /// <value>The reporter.</value>
        string Reporter { get; set; }

        /// <summary>
        /// Gets or sets the shepard's link.
        /// </summary>
        /// <value>The shepardlink.</value>
        string Shepardlink { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether indicator is present.
        /// </summary>
        /// <value><c>true</c> if indicator present; otherwise, <c>false</c>.</value>
        bool Signalavailable { get; set; }

        /// <summary>
        /// Gets or sets the signal.
        /// </summary>
        /// <value>The signal API value.</value>
        int Signal { get; set; }

        /// <summary>
        /// Gets or sets the cite URL.
        /// </summary>      
        /// <value>The cite url.</value>
        string CiteUrl { get; set; }

        /// <summary>
        /// Gets a collection of citation offsets.
        /// </summary>
        /// <value>The offsets.</value>
        Collection<Offset> Offsets { get; }

        /// <summary>
        /// Gets the cite id.
        /// </summary>
        /// <value>The cite id.</value>
        Guid CiteId { get; set; }

        /// <summary>
        /// Gets or sets the icon associated with this citation.
        /// </summary>
        ImageType ImageType { get; set; }

        /// <summary>
        /// Gets or sets the type of the citation.
        /// </summary>
        CiteType CiteType { get; set; }

        /// <summary>
        /// Is this citation the same as the original one?
        /// </summary>
        bool HasChanged { get; set; }

        /// <summary>
        /// Indicate the new signal value.
        /// </summary>
        int NewSignal { get; set; }

        /// <summary>
        /// Full text from Get Cited Docs.  Used to pass to the ShowCitedCases
        /// method since the full text is not retained once the doc is finally delivered
        /// </summary>
        string GetCitedDocsFullText { get; set; }

        /// <summary>
        /// These identifiers are plain strings with no shared type. An implementation may leave any
        /// of them null, so a caller has to check each one before use.
        /// </summary>
        string DocumentId { get; set; }
        string ContentComponentId { get; set; }

        string ShepardId { get; set; }

        string CustomFilter { get; set; }

        /// <summary>
        /// Separate flag; nothing in this contract ties it to HrefMulti or MultiSignalList, so
        /// callers should not infer one from the other.
        /// </summary>
        bool IsSingleDoc { get; set; }

        string HrefMulti { get; set; }

        /// <summary>
        /// The lower-case names are part of the contract. Renaming them breaks every implementer
        /// and caller.
        /// </summary>
        string reportId { get; set; }

        string pinPageId { get; set; }

        string PinPointId { get; set; }

        /// <summary>
        /// Get-only, so callers fill or clear the returned list in place instead of replacing it.
        /// The implementation owns the instance.
        /// </summary>
        List<SignalListData> MultiSignalList { get; }


    }
}
