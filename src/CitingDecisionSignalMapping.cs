using System;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Enum to map the signals to each other, episodic to citing(or)
    /// citing to episodic and get the signal equivalent for the disclosure text
    /// </summary>
    [Serializable]
    public enum CitingDecisionSignalMapping
    {
        /// <summary>
        /// No Signals
        /// </summary>
        None,

        /// <summary>
        /// To map for positive signals
        /// </summary>
        Positive,

        /// <summary>
        /// To map for caution signals
        /// </summary>
        Caution,

        /// <summary>
        /// To map for warning signals
        /// </summary>
        Warning,

        /// <summary>
        /// To map for questioned signals
        /// </summary>
        Questioned,

        /// <summary>
        /// To map for neutral signals
        /// </summary>
        Neutral = 7,

        /// <summary>
        /// To map for cited by signals
        /// </summary>
        CitedBy = 6
    }
}
