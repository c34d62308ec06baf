/*
 * Page that keeps its answer image square, sized to the page width minus 20 whenever layout
 * assigns a size.
 */
using FelineGrimaceScale.ViewModels;

namespace FelineGrimaceScale.Views;

public partial class ConnaissanceReponse6Page : ContentPage
{
	public ConnaissanceReponse6Page()
	{
		InitializeComponent();

	}

    protected override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);
        imageReponse.WidthRequest = width - 20;
        // Height also uses width, so a 400-wide page gives a 380 by 380 image.
        imageReponse.HeightRequest = width - 20;
    }
}
