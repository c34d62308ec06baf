namespace FelineGrimaceScale.Resources.Localization {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class EvalResult {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal EvalResult() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FelineGrimaceScale.Resources.Localization.EvalResult", typeof(EvalResult).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ActionsProposeTexte3Moins {
            get {
                return ResourceManager.GetString("ActionsProposeTexte3Moins", resourceCulture);
            }
        }
        
        internal static string ActionsProposeTexte4Plus {
            get {
                return ResourceManager.GetString("ActionsProposeTexte4Plus", resourceCulture);
            }
        }
        
        internal static string ActionsProposeTitre {
            get {
                return ResourceManager.GetString("ActionsProposeTitre", resourceCulture);
            }
        }
        
        internal static string CaptureImage {
            get {
                return ResourceManager.GetString("CaptureImage", resourceCulture);
            }
        }
        
        internal static string CaptureImageFeatureNotSupportedException {
            get {
                return ResourceManager.GetString("CaptureImageFeatureNotSupportedException", resourceCulture);
            }
        }
        
        internal static string CaptureImagePermissionException {
            get {
                return ResourceManager.GetString("CaptureImagePermissionException", resourceCulture);
            }
        }
        
        internal static string EmailNotSupportedException {
            get {
                return ResourceManager.GetString("EmailNotSupportedException", resourceCulture);
            }
        }
        
        internal static string ErrorSend {
            get {
                return ResourceManager.GetString("ErrorSend", resourceCulture);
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
        
        internal static string PhotoTitre {
            get {
                return ResourceManager.GetString("PhotoTitre", resourceCulture);
            }
        }
        
        internal static string PickPhotoFeatureNotSupportedException {
            get {
                return ResourceManager.GetString("PickPhotoFeatureNotSupportedException", resourceCulture);
            }
        }
        
        internal static string PickPhotoPermissionException {
            get {
                return ResourceManager.GetString("PickPhotoPermissionException", resourceCulture);
            }
        }
        
        internal static string ResultatTotal_0 {
            get {
                return ResourceManager.GetString("ResultatTotal_0", resourceCulture);
            }
        }
        
        internal static string Score {
            get {
                return ResourceManager.GetString("Score", resourceCulture);
            }
        }
        
        internal static string ScoreTotal {
            get {
                return ResourceManager.GetString("ScoreTotal", resourceCulture);
            }
        }
        
        internal static string SelectImage {
            get {
                return ResourceManager.GetString("SelectImage", resourceCulture);
            }
        }
        
        internal static string Share {
            get {
                return ResourceManager.GetString("Share", resourceCulture);
            }
        }
        
        internal static string ShareTeam {
            get {
                return ResourceManager.GetString("ShareTeam", resourceCulture);
            }
        }
        
        internal static string ShareTexte {
            get {
                return ResourceManager.GetString("ShareTexte", resourceCulture);
            }
        }
        
        internal static string Tete {
            get {
                return ResourceManager.GetString("Tete", resourceCulture);
            }
        }
        
        internal static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
        
        internal static string Yeux {
            get {
                return ResourceManager.GetString("Yeux", resourceCulture);
            }
        }
    }
}
