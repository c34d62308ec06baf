/*
 * MAUI page that binds to a view model holding this page, and keeps its question image square
 * whenever the page is resized.
 */
namespace FelineGrimaceScale.Views;

using FelineGrimaceScale.ViewModels;


public partial class ConnaissanceQuestion5Page : ContentPage
{
	public ConnaissanceQuestion5Page()
	{
		InitializeComponent();
		BindingContext = new ConnaissanceQuestion5ViewModel(this);
	}

	protected override void OnSizeAllocated(double width, double height)
	{
		base.OnSizeAllocated(width, height);

		// Width sets both sides so the image stays square: a 400-wide page gives 380 by 380.
		imageQuestion.WidthRequest = width - 20;
		imageQuestion.HeightRequest = width - 20;
	}
}
