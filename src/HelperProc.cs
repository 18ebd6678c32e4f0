using System;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// The hook procedure callback.
    /// </summary>
    /// <param name="code">The hook code.</param>
    /// <param name="wParam">The first message parameter.</param>
    /// <param name="lParam">The second message parameter.</param>
    /// <returns>The result of the hook procedure.</returns>
    public delegate IntPtr HelperProc(int code, IntPtr wParam, IntPtr lParam);
}
