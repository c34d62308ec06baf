/*
 * Creates the page with a view model that holds the page itself, and resizes the question image on
 * every layout pass.
 */
using FelineGrimaceScale.ViewModels;

namespace FelineGrimaceScale.Views;

public partial class ConnaissanceQuestion6Page : ContentPage
{
    public ConnaissanceQuestion6Page()
    {
        InitializeComponent();
        BindingContext = new ConnaissanceQuestion6ViewModel(this);
    }

    protected override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);
		// Both sides come from the width, so a 400-wide page gives a 380 by 380 image.
		imageQuestion.WidthRequest = width - 20; 
		imageQuestion.HeightRequest = width - 20;
	}
}
