namespace FelineGrimaceScale.Resources.Localization {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Unite {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Unite() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FelineGrimaceScale.Resources.Localization.Unite", typeof(Unite).Assembly);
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
        
        internal static string ConnaissanceTexte {
            get {
                return ResourceManager.GetString("ConnaissanceTexte", resourceCulture);
            }
        }
        
        
        internal static string PresentationTexte {
            get {
                return ResourceManager.GetString("PresentationTexte", resourceCulture);
            }
        }
        
        
        internal static string PresentationTitre {
            get {
                return ResourceManager.GetString("PresentationTitre", resourceCulture);
            }
        }
        
        
        internal static string RunConnaissance {
            get {
                return ResourceManager.GetString("RunConnaissance", resourceCulture);
            }
        }
        
        
        internal static string RunMoustache {
            get {
                return ResourceManager.GetString("RunMoustache", resourceCulture);
            }
        }
        
        
        internal static string RunMuseliere {
            get {
                return ResourceManager.GetString("RunMuseliere", resourceCulture);
            }
        }
        
        
        internal static string RunOrbital {
            get {
                return ResourceManager.GetString("RunOrbital", resourceCulture);
            }
        }
        
        
        internal static string RunOreille {
            get {
                return ResourceManager.GetString("RunOreille", resourceCulture);
            }
        }
        
        
        internal static string RunTete {
            get {
                return ResourceManager.GetString("RunTete", resourceCulture);
            }
        }
        
        
        internal static string RunTitre {
            get {
                return ResourceManager.GetString("RunTitre", resourceCulture);
            }
        }
        
        
        internal static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
        
        
        internal static string UtilisationTexte {
            get {
                return ResourceManager.GetString("UtilisationTexte", resourceCulture);
            }
        }
        
        
        internal static string UtilisationTitre {
            get {
                return ResourceManager.GetString("UtilisationTitre", resourceCulture);
            }
        }
    }
}
