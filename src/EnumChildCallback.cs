using System.Diagnostics.CodeAnalysis;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// The callback function used when enumerating child windows.
    /// </summary>
    /// <param name="handle">The window handle.</param>
    /// <param name="childHandle">The child window handle.</param>
    /// <returns>True to continue the enumeration.</returns>
    [SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference")]
    public delegate bool EnumChildCallback(int handle, ref int childHandle);
}
