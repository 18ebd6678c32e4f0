namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// ButtonText
    /// </summary>
    public enum ButtonText
    {
        /// <summary>
        /// Next Button.
        /// </summary>
        Next,
        /// <summary>
        /// Finish Button.
        /// </summary>
        Finish
    }
}
