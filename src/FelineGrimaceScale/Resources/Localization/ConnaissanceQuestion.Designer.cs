namespace FelineGrimaceScale.Resources.Localization {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ConnaissanceQuestion {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ConnaissanceQuestion() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FelineGrimaceScale.Resources.Localization.ConnaissanceQuestion", typeof(ConnaissanceQuestion).Assembly);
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
        
        internal static string Moustache {
            get {
                return ResourceManager.GetString("Moustache", resourceCulture);
            }
        }
        
        
        internal static string Museau {
            get {
                return ResourceManager.GetString("Museau", resourceCulture);
            }
        }
        
        
        internal static string Oreilles {
            get {
                return ResourceManager.GetString("Oreilles", resourceCulture);
            }
        }
        
        
        internal static string ResultatTotal_0 {
            get {
                return ResourceManager.GetString("ResultatTotal_0", resourceCulture);
            }
        }
        
        
        internal static string Tete {
            get {
                return ResourceManager.GetString("Tete", resourceCulture);
            }
        }
        
        
        internal static string Valid {
            get {
                return ResourceManager.GetString("Valid", resourceCulture);
            }
        }
        
        
        internal static string ValidError {
            get {
                return ResourceManager.GetString("ValidError", resourceCulture);
            }
        }
        
        
        internal static string Yeux {
            get {
                return ResourceManager.GetString("Yeux", resourceCulture);
            }
        }
    }
}
