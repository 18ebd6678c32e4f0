namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Enum to provide various types of URLs like Html, XML etc.
    /// </summary>
    public enum BrowserUrlType
    {
        /// <summary>
        /// Url of type Html.
        /// </summary>
        Html,
        /// <summary>
        /// Url of type Xml.
        /// </summary>
        Xml,
        /// <summary>
        /// Url of type Direct Url.
        /// </summary>
        DirectUrl,
        /// <summary>
        /// Url to load directly into the browser
        /// </summary>
        Stream,
        /// <summary>
        /// Url of type Default Url.
        /// </summary>
        DefaultUrl,
        /// <summary>
        /// Url of type Config Url.
        /// </summary>
        ConfigUrl,
        /// <summary>
        /// Url of type Feed Url.
        /// </summary>
        FeedUrl
    }
}
