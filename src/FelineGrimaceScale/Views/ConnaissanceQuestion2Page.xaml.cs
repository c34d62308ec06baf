/*
 * Builds its view model with a reference to the page itself, and keeps the question image square,
 * sized from the page width each time the size changes.
 */
using FelineGrimaceScale.ViewModels;
using Microsoft.Maui.Controls.Xaml;

namespace FelineGrimaceScale.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ConnaissanceQuestion2Page : ContentPage {
	public ConnaissanceQuestion2Page() {
		InitializeComponent();
		BindingContext = new ConnaissanceQuestion2ViewModel(this);
	}

	protected override void OnSizeAllocated(double width, double height) {
		base.OnSizeAllocated(width, height);
		// Both sides use the width, so a 400-wide page gives a 380 by 380 image whatever the
		// height.
		imageQuestion.WidthRequest = width - 20;
		imageQuestion.HeightRequest = width - 20;
	}
}
