namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Enum to provide different citation analysis methods
    /// </summary>
    public enum CitationAnalysisType
    {
        /// <summary>
        /// No Negative Treatment exist for this citation.
        /// </summary>
        WarningNegativeTreatment, //The Red “Warning” flag indicates that an Exc, Neg Agr, Rev, or Red flag exists for the citing document.

        /// <summary>
        /// No Negative Case Treatment exist for this citation.
        /// </summary>
        WarningNegativeCaseTreatment, // This citation is followed by a History flag.  

        /// <summary>
        /// Questioned treatment exist for this citation.
        /// </summary>
        Questioned, // The Code “q" signal is executed if a citing document contains a Neg Agr, Q, Exc, Rev, or Red flag or the “Too Old To Cite” icon.

        /// <summary>
        /// Caution treatment exist for this citation.
        /// </summary>
        Caution, //The Blue “Caution” icon indicates that the citing document contains a Crt flag or the other-history flag for adverse results (Canceled, Certiorari denied, Dismissed, Partially Modified, Reversed, or Vacated.)

        /// <summary>
        /// Possitive treatment exist for this citation.
        /// </summary>
        PositiveTreatment, //The Green Cross “+” indicates that the citing document contains a S+ Pos or A+ Aff flag.
     
        /// <summary>
        /// Citation refs exist for this citation.
        /// </summary>
        CitingRefs,

        /// <summary>
        /// Citation information are exist.
        /// </summary>
        CitationInformation
    }
}
