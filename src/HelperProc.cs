using System;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// The hook procedure callback.
    /// </summary>
    /// <param name="code">The hook code.</param>
    /// <param name="rightValue">The first message parameter.</param>
    /// <param name="leftValue">The second message parameter.</param>
    /// <returns>The result of the hook procedure.</returns>
    public delegate IntPtr HelperProc(int code, IntPtr rightValue, IntPtr leftValue);
}
