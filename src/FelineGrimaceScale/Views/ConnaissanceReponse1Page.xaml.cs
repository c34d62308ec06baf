using FelineGrimaceScale.ViewModels;

namespace FelineGrimaceScale.Views;

public partial class ConnaissanceReponse1Page : ContentPage
{
	public ConnaissanceReponse1Page()
	{
		InitializeComponent();
	}
    /// <summary>
    /// Runs on every resize, so the image tracks the current page width.
    /// </summary>
    protected override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);

        // Ajustez la hauteur et la largeur de l'image en fonction de la nouvelle taille de l'écran
        imageReponse.WidthRequest = width - 20; // Vous pouvez ajuster le facteur selon vos besoins
        // Height follows width to keep it square, e.g. a 400-wide page gives 380 by 380.
        imageReponse.HeightRequest = width - 20; // Gardez l'image carrée, sinon ajustez selon vos besoins
    }
}
