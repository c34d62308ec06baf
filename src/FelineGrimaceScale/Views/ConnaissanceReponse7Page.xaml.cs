/*
 * MAUI page code-behind that keeps imageReponse square, sized from the page width whenever layout
 * assigns a new size.
 */
using Microsoft.Maui.Controls;

namespace FelineGrimaceScale.Views
{
    public partial class ConnaissanceReponse7Page : ContentPage
    {
        public ConnaissanceReponse7Page()
        {
            InitializeComponent();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            // A 400-wide page gives a 380 by 380 image; height also uses width.
            imageReponse.WidthRequest = width - 20;
            imageReponse.HeightRequest = width - 20;
        }
    }
}
