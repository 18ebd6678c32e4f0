using System.Runtime.Serialization;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Document Operation
    /// </summary>
    [DataContract]
    public enum DocumentOperation
    {
        /// <summary>
        /// Default Document Operation.
        /// </summary>
        [EnumMember]
        Default,

        /// <summary>
        /// Analyze All Document Operation.
        /// </summary>
        [EnumMember]
        AnalyzeAll,

        /// <summary>
        /// Analyse Companies Document Operation.
        /// </summary>
        [EnumMember]
        AnalyzeCompanies,

        /// <summary>
        /// Analyse Lawyers Document Operation.
        /// </summary>
        [EnumMember]
        AnalyzeLawyers,

        /// <summary>
        /// Analyse Legal Terms Document Operation.
        /// </summary>
        [EnumMember]
        AnalyzeLegalTerms,

        /// <summary>
        /// Analyse Citations Document Operation.
        /// </summary>
        [EnumMember]
        AnalyzeCitations,

        /// <summary>
        /// Background Document Operation.
        /// </summary>
        [EnumMember]
        Background,

        /// <summary>
        /// Shepardize Document Operation.
        /// </summary>
        [EnumMember]
        Shepardize,

        /// <summary>
        /// Get Cited Docs Document Operation.
        /// </summary>
        [EnumMember]
        GetCitedDocs,

        /// <summary>
        /// Get Cited Docs Without Links Document Operation.
        /// </summary>
        [EnumMember]
        GetCitedDocswithoutLinks,

        /// <summary>
        /// Hyperlink Click Document Operation.
        /// </summary>
        [EnumMember]
        HyperlinkClick,

        /// <summary>
        /// Check Cite Format Document Operation.
        /// </summary>
        [EnumMember]
        CheckCiteFormat,

        /// <summary>
        /// Check Quotes Document Operation.
        /// </summary>
        [EnumMember]
        CheckQuotes,

        /// <summary>
        /// InsertToA Document Operation.
        /// </summary>
        [EnumMember]
        InsertToA,

        /// <summary>
        /// Table Of Authorities Document Operation.
        /// </summary>
        [EnumMember]
        TableofAuthorities,

        /// <summary>
        /// Update TOA Document Operation.
        /// </summary>
        [EnumMember]
        UpdateTOA,

        /// <summary>
        /// Prepare TOA Document Operation.
        /// </summary>
        [EnumMember]
        PrepareTOA,

        /// <summary>
        /// Permanent Hyperlink Document Operation.
        /// </summary>
        [EnumMember]
        PermanentHyperlink,

        /// <summary>
        /// Permanent Hyperlink Selected Text Document Operation.
        /// </summary>
        [EnumMember]
        PermanentHyperlinkSelectedText,

        /// <summary>
        /// Permanent Shep Link Document Operation.
        /// </summary>
        [EnumMember]
        PermanentShepLink,

        /// <summary>
        /// Analyse Defined Terms Document Operation.
        /// </summary>
        [EnumMember]
        AnalyzeDefinedTerms,

        /// <summary>
        /// Analyse Precedents Document Operation.
        /// </summary>
        [EnumMember]
        AnalyzePrecedents,

        /// <summary>
        /// Analyse Clauses Document Operation.
        /// </summary>
        [EnumMember]
        AnalyzeClauses,

        /// <summary>
        /// Analyse LawFirms Document Operation.
        /// </summary>
        [EnumMember]
        AnalyzeLawFirms,

        /// <summary>
        /// Analyse Judges Document Operation.
        /// </summary>
        [EnumMember]
        AnalyzeJudges,

        /// <summary>
        /// Analyse Organizations Document Operation.
        /// </summary>
        [EnumMember]
        AnalyzeOrganizations,

        /// <summary>
        /// LSAPrint Document Operation.
        /// </summary>
        [EnumMember]
        LSAPrint,

        /// <summary>
        /// Analyse Attorney Document Operation.
        /// </summary>
        [EnumMember]
        AnalyzeAttorney,

        /// <summary>
        /// Analyse Legislation titles Document Operation.
        /// </summary>
        [EnumMember]
        AnalyzeLegislationtitles,

        /// <summary>
        /// Add Citation Document Operation.
        /// </summary>
        [EnumMember]
        AddCitation,

        /// <summary>
        /// Update Document Operation.
        /// </summary>
        [EnumMember]
        UpdateDocument,

        /// <summary>
        /// Process Citation Document Operation.
        /// </summary>
        [EnumMember]
        ProcessCitation,

        /// <summary>
        /// Validate Parent Document Operation.
        /// </summary>
        [EnumMember]
        ValidateParent,

        /// <summary>
        /// SignIn Progress Document Operation.
        /// </summary>
        [EnumMember]
        SignInProgress,

        /// <summary>
        /// Analyse Forms Document Operation.
        /// </summary>
        [EnumMember]
        AnalyzeForms,

        /// <summary>
        /// Revert to Citation Document Operation.
        /// </summary>
        [EnumMember]
        ReverttoCitation,

        /// <summary>
        /// Original Document Operation.
        /// </summary>
        [EnumMember]
        OriginalDocument,

        /// <summary>
        /// Word Rake Document Operation.
        /// </summary>
        [EnumMember]
        WordRake,

        /// <summary>
        /// WorkFolder Upload Document Operation.
        /// </summary>
        [EnumMember]
        WorkFolderUpload,

        /// <summary>
        /// Add To Clause Bank Upload Document Operation.
        /// </summary>
        [EnumMember]
        AddToClauseBankUpload,

        /// <summary>
        /// Background Selected Text Document Operation.
        /// </summary>
        [EnumMember]
        BackgroundSelectedText,

        /// <summary>
        /// Get Cited Docs Selected Text Document Operation.
        /// </summary>
        [EnumMember]
        GetCitedDocsSelectedText,

        /// <summary>
        /// Get Cited Docs Selected Text without LInks Document Operation.
        /// </summary>
        [EnumMember]
        GetCitedDocsSelectedTextwithoutLinks,

        /// <summary>
        /// Shepardize Selected Text Document Operation.
        /// </summary>
        [EnumMember]
        ShepardizeSelectedText,

        /// <summary>
        /// Append Cited Docs Document Operation.
        /// </summary>
        [EnumMember]
        AppendCitedDocs,

        /// <summary>
        /// Show Active Drafting CC Document Operation.
        /// </summary>
        [EnumMember]
        ShowActiveDraftingCC
    }
}
