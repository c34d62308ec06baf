namespace FelineGrimaceScale.Views;

using FelineGrimaceScale.ViewModels;
using Microsoft.Maui.Controls.Xaml;

/// <summary>
/// Page d'affichage du rapport d'évaluation.
/// </summary>
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class EvalResultPage : ContentPage
{
    #region Constructeurs

    /// <summary>
    /// Initialise une nouvelle instance de la classe <see cref="EvalResultPage"/>.
    /// </summary>
    public EvalResultPage()
    {
        InitializeComponent();
        // Set after InitializeComponent so the XAML elements exist before bindings resolve; the
        // view model receives this page.
        BindingContext = new EvalResultViewModel(this);
    }

    #endregion
}
