/*
 * Code-behind for the contact page: it creates its view model, listens for its validation errors,
 * and colours each field's placeholder red while that field has errors and black once it has none.
 */
namespace FelineGrimaceScale.Views;

using System.ComponentModel;
using FelineGrimaceScale.ViewModels;
using Microsoft.Maui.Graphics;

/// <summary> Réalise un environnement pour la gestion de l'onglet <c>ContactUs</c>. </summary>
public partial class ContactUsPage : ContentPage
{
    public ContactUsPage()
    {
        InitializeComponent();
        // Subscribed before the assignment below so that the handler runs for it and hooks
        // ErrorsChanged.
        BindingContextChanged += Page_BindingContextChanged;
        BindingContext = new ContactUsViewModel(this);
    }

    private ContactUsViewModel ViewModel => BindingContext as ContactUsViewModel;

    private void Page_BindingContextChanged(object sender, EventArgs e)
    {
        ViewModel.ErrorsChanged += ViewModel_ErrorsChanged;
    }

    private void ViewModel_ErrorsChanged(object sender, DataErrorsChangedEventArgs e)
    {
        // Only a non-empty List<string> counts as errors; null or another collection type yields
        // black.
        bool hasErrors = ViewModel.GetErrors(e.PropertyName) is List<string> errors && errors.Any();
        Color color = hasErrors ? Colors.Red : Colors.Black;

        // Property names with no matching field are ignored.
        switch (e.PropertyName)
        {
            case "Nom":
                Nom.PlaceholderColor = color;
                break;
            case "Courriel":
                Courriel.PlaceholderColor = color;
                break;
            case "Sujet":
                Sujet.PlaceholderColor = color;
                break;
            case "Detail":
                Detail.PlaceholderColor = color;
                break;
        }
    }
}
