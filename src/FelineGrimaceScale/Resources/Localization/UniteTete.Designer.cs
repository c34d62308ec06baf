namespace FelineGrimaceScale.Resources.Localization {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class UniteTete {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal UniteTete() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FelineGrimaceScale.Resources.Localization.UniteTete", typeof(UniteTete).Assembly);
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
        
        internal static string Niveau1PresentationTexte {
            get {
                return ResourceManager.GetString("Niveau1PresentationTexte", resourceCulture);
            }
        }
        
        
        internal static string Niveau1PresentationTitle {
            get {
                return ResourceManager.GetString("Niveau1PresentationTitle", resourceCulture);
            }
        }
        
        
        internal static string Niveau2PresentationTexte {
            get {
                return ResourceManager.GetString("Niveau2PresentationTexte", resourceCulture);
            }
        }
        
        
        internal static string Niveau2PresentationTitle {
            get {
                return ResourceManager.GetString("Niveau2PresentationTitle", resourceCulture);
            }
        }
        
        
        internal static string Niveau3PresentationTexte {
            get {
                return ResourceManager.GetString("Niveau3PresentationTexte", resourceCulture);
            }
        }
        
        
        internal static string Niveau3PresentationTitle {
            get {
                return ResourceManager.GetString("Niveau3PresentationTitle", resourceCulture);
            }
        }
        
        
        internal static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
    }
}
