namespace FelineGrimaceScale.Resources.Localization {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ContactUs {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ContactUs() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FelineGrimaceScale.Resources.Localization.ContactUs", typeof(ContactUs).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string CourrielErreur {
            get {
                return ResourceManager.GetString("CourrielErreur", resourceCulture);
            }
        }
        
        
        internal static string CourrielPlaceholder {
            get {
                return ResourceManager.GetString("CourrielPlaceholder", resourceCulture);
            }
        }
        
        
        internal static string DetailErreur {
            get {
                return ResourceManager.GetString("DetailErreur", resourceCulture);
            }
        }
        
        
        internal static string DetailPlaceholder {
            get {
                return ResourceManager.GetString("DetailPlaceholder", resourceCulture);
            }
        }
        
        
        internal static string EmailNotSupportedException {
            get {
                return ResourceManager.GetString("EmailNotSupportedException", resourceCulture);
            }
        }
        
        
        internal static string NomErreur {
            get {
                return ResourceManager.GetString("NomErreur", resourceCulture);
            }
        }
        
        
        internal static string NomPlaceholder {
            get {
                return ResourceManager.GetString("NomPlaceholder", resourceCulture);
            }
        }
        
        
        internal static string Send {
            get {
                return ResourceManager.GetString("Send", resourceCulture);
            }
        }
        
        
        internal static string SujetErreur {
            get {
                return ResourceManager.GetString("SujetErreur", resourceCulture);
            }
        }
        
        
        internal static string SujetPlaceholder {
            get {
                return ResourceManager.GetString("SujetPlaceholder", resourceCulture);
            }
        }
        
        
        internal static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
    }
}
