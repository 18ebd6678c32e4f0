namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Invokes a gadget asynchronously.
    /// </summary>
    /// <param name="sender">The sender.</param>
    public delegate void InvokeGadgetAsync(object sender);

    /// <summary>
    /// Called when a favorite is clicked.
    /// </summary>
    /// <param name="url">Url of the favorite.</param>
    public delegate void OnFavoritesClicked(string url);

    /// <summary>
    /// Called when the favorites are updated.
    /// </summary>
    public delegate void OnFavoritesUpdated();

    /// <summary>
    /// Called when a history item is clicked.
    /// </summary>
    /// <param name="url">Url of the history item.</param>
    public delegate void OnHistoryItemClicked(string url);

    /// <summary>
    /// Called when the history is updated.
    /// </summary>
    public delegate void OnHistoryUpdated();

    /// <summary>
    /// Refreshes the contents of a button element.
    /// </summary>
    /// <param name="parameter">The parameter.</param>
    public delegate void RefreshButtonElementContents(object parameter);
}
