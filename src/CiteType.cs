namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Enum to provide different Cite Type Like Position,Negative,Neutral
    /// </summary>
    public enum CiteType
    {
        /// <summary>
        /// Citation type Positive
        /// </summary>
        Positive,
        /// <summary>
        /// Citation type Negative
        /// </summary>
        Negative,
        /// <summary>
        /// Citation type Neutral
        /// </summary>
        Neutral
    }
}
