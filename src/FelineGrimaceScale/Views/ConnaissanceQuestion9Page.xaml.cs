/*
 * Shows a question page bound to a view model that receives the page itself, and keeps the
 * question image square whenever the page is resized.
 */
namespace FelineGrimaceScale.Views;

using FelineGrimaceScale.ViewModels;

public partial class ConnaissanceQuestion9Page : ContentPage
{
    public ConnaissanceQuestion9Page()
    {
        InitializeComponent();
        BindingContext = new ConnaissanceQuestion9ViewModel(this);
    }

    protected override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);

        // Height also uses width, so a 400-wide page gives a 380 by 380 image.
        imageQuestion.WidthRequest = width - 20;
        imageQuestion.HeightRequest = width - 20;
    }
}
