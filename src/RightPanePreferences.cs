/*
 * Holds right-pane preferences: the jurisdiction set and a default jurisdiction kept as a public
 * field.
 */
namespace Telbeno.Lmo.Common
{
    public class RightPanePreferences
    {
        /// <summary>
        /// JurisdictionCollection has only a private constructor and exposes its one shared
        /// instance through the static Jurisdictions property, so this can hold that instance or
        /// null.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        public JurisdictionCollection Jurisdictions { get; set; }

        /// <summary>
        /// Default jurisdiction definition. 
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design","CA1051:DoNotDeclareVisibleInstanceFields")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
        public Jurisdiction DefaultJurisdiction;
    }
}
