/*
 * Sizes the page's response image from the width the layout allocates, recomputing on every size
 * change to keep a fixed aspect ratio.
 */
namespace FelineGrimaceScale.Views
{
    public partial class ConnaissanceReponse4Page : ContentPage
    {
        public ConnaissanceReponse4Page()
        {
            InitializeComponent();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            imageReponse.WidthRequest = width - 20;
            // Height follows a 1.72 width-to-height ratio, so a width of 364 gives a 344-wide,
            // 200-tall image.
            imageReponse.HeightRequest = (width - 20) / 1.72;
        }
    }
}
