namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Telbeno link type
    /// </summary>
    public enum TelbenoLinkType
    {
        /// <summary>
        /// No link
        /// </summary>
        None,

        /// <summary>
        /// Broken Telbeno links.
        /// </summary>
        Broken,

        /// <summary>
        /// Citations
        /// </summary>
        Citation,

        /// <summary>
        /// Signal
        /// </summary>
        Signal,

        /// <summary>
        /// Entity
        /// </summary>
        Entity,

        /// <summary>
        /// ACD link
        /// </summary>
        ACDLink
    }
}
