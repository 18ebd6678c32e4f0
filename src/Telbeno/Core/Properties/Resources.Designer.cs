namespace Telbeno.Core.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Telbeno.Core.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string FolderMissingMsg
        {
            get
            {
                return ResourceManager.GetString("There is some serious error. One of the required folders is missing. Please contact the Administrator", resourceCulture);
            }
        }

        internal static string UriCookieContainerFailureMsg
        {
            get
            {
                return ResourceManager.GetString("GetUriCookieContainer....Returning false", resourceCulture);
            }
        }

        internal static string CollectionNullFailureMsg
        {
            get
            {
                return ResourceManager.GetString("collection was null....Returning false", resourceCulture);
            }
        }

        internal static string CookieContainerNullFailureMsg
        {
            get
            {
                return ResourceManager.GetString("Cookie container was null....Returning false", resourceCulture);
            }
        }

        internal static string TelbenoCookieFoundFailureMsg
        {
            get
            {
                return ResourceManager.GetString("IsTelbenoCookieFound....Returning false", resourceCulture);
            }
        }

        internal static string ZalsaRenCaption
        {
            get
            {
                return ResourceManager.GetString("ZalsaRen®", resourceCulture);
            }
        }

        internal static string RequestProcessingMsg
        {
            get
            {
                return ResourceManager.GetString("Please wait while your request is being processed...", resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap FormBackground
        {
            get
            {
                object obj = ResourceManager.GetObject("FormBackground", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap FormBackground2
        {
            get
            {
                object obj = ResourceManager.GetObject("FormBackground2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap LN_logo_small
        {
            get
            {
                object obj = ResourceManager.GetObject("LN_logo_small", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap loading_transparent
        {
            get
            {
                object obj = ResourceManager.GetObject("loading_transparent", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap wait
        {
            get
            {
                object obj = ResourceManager.GetObject("wait", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
