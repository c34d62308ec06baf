/*
 * Sizes imageReponse as a square from the page width whenever the page is laid out.
 */
using FelineGrimaceScale.ViewModels;
using Microsoft.Maui.Controls.Shapes;

namespace FelineGrimaceScale.Views;

public partial class ConnaissanceReponse3Page : ContentPage
{
	public ConnaissanceReponse3Page()
	{
        InitializeComponent();
	}

	protected override void OnSizeAllocated(double width, double height)
	{
		base.OnSizeAllocated(width, height);

		// Height also uses width, so the image stays square: a 400-wide page requests 380 by 380.
		imageReponse.WidthRequest = width - 20;
		imageReponse.HeightRequest = width -20;
	}
}
