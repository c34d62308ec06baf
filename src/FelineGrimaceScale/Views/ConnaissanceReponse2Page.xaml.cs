/*
 * Displays a XAML-defined page and resizes its response image to a square whose side is the page
 * width minus 20, whenever layout allocates a size.
 */
using FelineGrimaceScale.ViewModels;
using Microsoft.Maui.Controls;

namespace FelineGrimaceScale.Views;

public partial class ConnaissanceReponse2Page : ContentPage
{
    public ConnaissanceReponse2Page()
    {
        InitializeComponent();
    }

    protected override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);
        imageReponse.WidthRequest = width - 20;
        // Height also follows the width, so the image stays square: a 400-wide page requests 380
        // by 380.
        imageReponse.HeightRequest = width - 20;
    }
}
