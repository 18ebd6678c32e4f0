using System;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// Enum to provide different Media Cabinet file extension types.
    /// </summary>
    public enum DocumentExtension
    {
        /// <summary>
        /// PDF file extension
        /// </summary>
        PDF,
        /// <summary>
        /// Docx file extension
        /// </summary>
        Docx
    }
}
