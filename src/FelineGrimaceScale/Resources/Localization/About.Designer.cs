namespace FelineGrimaceScale.Resources.Localization {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class About {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal About() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FelineGrimaceScale.Resources.Localization.About", typeof(About).Assembly);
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
        
        internal static string EquipeTexte {
            get {
                return ResourceManager.GetString("EquipeTexte", resourceCulture);
            }
        }
        
        
        internal static string EquipeTitre {
            get {
                return ResourceManager.GetString("EquipeTitre", resourceCulture);
            }
        }
        
        
        internal static string IntroTexte {
            get {
                return ResourceManager.GetString("IntroTexte", resourceCulture);
            }
        }
        
        
        internal static string MissionTexte {
            get {
                return ResourceManager.GetString("MissionTexte", resourceCulture);
            }
        }
        
        
        internal static string MissionTitre {
            get {
                return ResourceManager.GetString("MissionTitre", resourceCulture);
            }
        }
        
        
        internal static string PartenaireTexte {
            get {
                return ResourceManager.GetString("PartenaireTexte", resourceCulture);
            }
        }
        
        
        internal static string PartenaireTitre {
            get {
                return ResourceManager.GetString("PartenaireTitre", resourceCulture);
            }
        }
        
        
        internal static string RunContactUs {
            get {
                return ResourceManager.GetString("RunContactUs", resourceCulture);
            }
        }
        
        
        internal static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
        
        
        internal static string ViewSite {
            get {
                return ResourceManager.GetString("ViewSite", resourceCulture);
            }
        }
        
        
        internal static string ViewTerms {
            get {
                return ResourceManager.GetString("ViewTerms", resourceCulture);
            }
        }
    }
}
