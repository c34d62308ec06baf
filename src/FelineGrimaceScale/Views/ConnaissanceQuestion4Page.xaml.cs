/*
 * Sets up a page whose binding context is a view model given the page itself, and resizes the
 * question image to match the page width whenever the layout size changes.
 */
using FelineGrimaceScale.Resources.Localization;
using FelineGrimaceScale.ViewModels;

namespace FelineGrimaceScale.Views;

public partial class ConnaissanceQuestion4Page : ContentPage
{
	public ConnaissanceQuestion4Page()
	{
		InitializeComponent();
        BindingContext = new ConnaissanceQuestion4ViewModel(this);
	}

    protected override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);
        // The image is 20 units narrower than the page, and its height is that width divided by
        // 1.72; a 400-wide page gives 380 by about 220.9.
        imageQuestion.WidthRequest = width - 20;
        imageQuestion.HeightRequest = (width - 20) / 1.72;
    }

}
