namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Enum to provide the different entity types.
    /// </summary>
    public enum EntityType
    {
        /// <summary>
        /// Judge entity.
        /// </summary>
        Judge,
        /// <summary>
        /// Attorney entity.
        /// </summary>
        Attorney,
        /// <summary>
        /// Company entity.
        /// </summary>
        Company,
        /// <summary>
        /// Organization entity.
        /// </summary>
        Organization,
        /// <summary>
        /// Term of art entity.
        /// </summary>
        TermOfArt,
        /// <summary>
        /// Firm entity.
        /// </summary>
        Firm,
        /// <summary>
        /// Person entity.
        /// </summary>
        Person
    }
}
