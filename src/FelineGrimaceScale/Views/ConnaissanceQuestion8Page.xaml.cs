/*
 * Sets up a page whose view model gets a reference to the page, and keeps the question image
 * square.
 */
namespace FelineGrimaceScale.Views;

public partial class ConnaissanceQuestion8Page : ContentPage
{
    public ConnaissanceQuestion8Page()
    {
        InitializeComponent();
        BindingContext = new ViewModels.ConnaissanceQuestion8ViewModel(this);
    }
    
    protected override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);

        // Both sides come from the width, so a 400-wide page gives a 380 by 380 image.
        imageQuestion.WidthRequest = width - 20.0;
        imageQuestion.HeightRequest = width - 20.0;
    }
}
