/*
 * Loads the page's XAML layout, then keeps the image square at the page width minus 20 whenever
 * the page is resized.
 */
using FelineGrimaceScale.ViewModels;

namespace FelineGrimaceScale.Views;

public partial class ConnaissanceReponse10Page : ContentPage
{
    public ConnaissanceReponse10Page()
    {
        InitializeComponent();
    }

    protected override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);

        // Both sides use width, so a 400-wide page gives a 380 by 380 image and the height is
        // ignored.
        imageReponse.WidthRequest = width - 20;
        imageReponse.HeightRequest = width - 20;
    }
}
