/*
 * Sets up the question page with a view model that receives the page itself, and keeps the
 * question image square on every resize.
 */
using FelineGrimaceScale.ViewModels;
using Microsoft.Maui.Controls.Xaml;

namespace FelineGrimaceScale.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ConnaissanceQuestion10Page : ContentPage
{
    public ConnaissanceQuestion10Page()
    {
        InitializeComponent();
        BindingContext = new ConnaissanceQuestion10ViewModel(this);
    }
    protected override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);
        // Both sides come from the width, so a 400-wide page gives a 380 by 380 image.
        imageQuestion.WidthRequest = width - 20;
        imageQuestion.HeightRequest = width - 20;
    }
}
