using System;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// The callback function used in TaskPane for getting window handle.
    /// </summary>
    /// <param name="parent">Parent window handle.</param>
    /// <param name="pipeName">Name of the pipe.</param>
    /// <param name="appType">The AppType value.</param>
    /// <returns>The window handle.</returns>
    public delegate IntPtr DGetWindow(IntPtr parent, string pipeName, ApplicationType appType);
}
