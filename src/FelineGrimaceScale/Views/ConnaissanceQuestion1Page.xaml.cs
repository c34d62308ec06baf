/*
 * Code-behind for a .NET MAUI page that binds a view model built with the page itself and keeps
 * the question image square.
 */
using FelineGrimaceScale.ViewModels;

namespace FelineGrimaceScale.Views;

public partial class ConnaissanceQuestion1Page : ContentPage
{
    public ConnaissanceQuestion1Page()
    {
        InitializeComponent();
        BindingContext = new ConnaissanceQuestion1ViewModel(this);
    }

    protected override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);
        // Width minus 20 sets both dimensions, so a 400-wide page gives a 380 by 380 image.
        imageQuestion.WidthRequest = width - 20;
        imageQuestion.HeightRequest = width - 20;
    }
}
