namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// The document story a citation is read from.
    /// </summary>
    public enum LmoStoryType
    {
        /// <summary>
        /// The main text.
        /// </summary>
        Main,

        /// <summary>
        /// A header.
        /// </summary>
        Header,

        /// <summary>
        /// A footer.
        /// </summary>
        Footer
    }
}
