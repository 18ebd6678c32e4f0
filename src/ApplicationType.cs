using System;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Enum for different application types.
    /// </summary>
    public enum ApplicationType
    {
        /// <summary>
        /// Office Application.
        /// </summary>
        OfficeApp = 0
    }
}
