using FelineGrimaceScale.ViewModels;

namespace FelineGrimaceScale.Views;

public partial class ConnaissanceQuestion7Page : ContentPage
{
    public ConnaissanceQuestion7Page()
	{
		InitializeComponent();
		BindingContext = new ConnaissanceQuestion7ViewModel(this);
	}

    protected override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);
        imageQuestion.WidthRequest = width - 20; //I have a padding of 10 on each sides
        // Height is also taken from width so the image stays square, e.g. width 400 gives 380 by
        // 380.
        imageQuestion.HeightRequest = width - 20; //I have a padding of 10 on each sides
    }
}
