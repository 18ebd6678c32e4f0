using System;
using System.Diagnostics.CodeAnalysis;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Shepard's signal.
    /// <para>"S" of shepardization.</para>
    /// </summary>
    [Serializable]
    public enum CitationSignal
    {
        ///<summary>
        /// No color exist for the Citaion.
        /// </summary>
        None, //0

        /// <summary>
        /// All Analysis exist for the citation.
        /// </summary>
        AllAnalysis = -2,

        /// <summary>
        /// No Analysis exist for the citation.
        /// </summary>
        NoAnalysis,

        /// <summary>
        /// Uses and explains the Essence of the cited material in a favorable light.
        /// <para>Favorable treatment is shown by the green cross. (+)</para>
        /// </summary>
        Positive = 1, //1

        /// <summary>
        /// Refers to the Essence of the cited material in a negative light.
        /// <para>A possible negative treatment is indicated by...</para>
        /// <para>...the blue caution icon (!) or red warning icon (!) or in some cases...</para>
        /// <para>...the caution icon at the same time as the warning icon.</para>
        /// </summary>
        PossibleNegative, //2

        /// <summary>
        /// Negative treatment is denoted by the red X. (X)
        /// </summary>
        Negative, //3

        /// <summary>
        /// Refers to the Essence of the cited material in a negative light.
        /// <para>Questioned status is denoted by the red Q. (Q)</para>
        /// </summary>
        Questioned, //4

        /// <summary>
        /// Reserved signal.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1700:DoNotNameEnumValuesReserved")]
        Reserved, //5

        /// <summary>
        /// SignalCiteInfoAvailble signal.
        /// </summary>
        SignalCiteInfoAvailble,

        /// <summary>
        /// SignalRefsAvailable signal.
        /// </summary>
        SignalRefsAvailable,

        /// <summary>
        /// Deciding factor for image display
        /// </summary>
        NotApplicable = -99
    }

    /// <summary>
    /// Members carry no explicit values, so Default is 0 and Dashed is 1. Reordering them changes
    /// any value stored as a number.
    /// </summary>
    public enum CurrentNumberFormat
    {
        Default,
        /// <summary>
        /// The trailing comma is legal C# and adds no member.
        /// </summary>
        Dashed,
    }
}
