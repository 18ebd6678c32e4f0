namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Interface view to combine the attributes which all views are sharing.
    /// </summary>
    public interface IView
    {
        /// <summary>
        /// Gets the object of type ILeftPaneNotifier.
        /// </summary>
        ILeftPaneNotifier Notifier { get; }
    }
}
