namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Enum for Button State
    /// </summary>
    public enum ButtonState
    {
        /// <summary>
        /// Button State Enable.
        /// </summary>
        Enable,
        /// <summary>
        /// Button State Disable.
        /// </summary>
        Disable,
        /// <summary>
        /// Button State MouseOver.
        /// </summary>
        MouseOver
    }
}
