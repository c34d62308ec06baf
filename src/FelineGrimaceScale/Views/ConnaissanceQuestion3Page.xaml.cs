/*
 * Shows a page bound to a view model that receives the page itself, and keeps its image square,
 * sized from the page width.
 */
namespace FelineGrimaceScale.Views
{
    public partial class ConnaissanceQuestion3Page : ContentPage
    {
        public ConnaissanceQuestion3Page()
        {
            InitializeComponent();
            BindingContext = new ViewModels.ConnaissanceQuestion3ViewModel(this);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // Set the Width of photo
            imageQuestion.WidthRequest = width - 20;
            // The height also follows the width, so a 400-wide page gives a 380 by 380 image.
            imageQuestion.HeightRequest = width - 20;
        }
    }
}
