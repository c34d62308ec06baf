/*
 * Page that, on each size allocation, sets three child elements to the page's full width and half
 * that width as height.
 */
namespace FelineGrimaceScale.Views;

public partial class UniteMuselierePage : ContentPage
{
	public UniteMuselierePage()
	{
		InitializeComponent();
	}

    protected override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);
        this.stack0.WidthRequest = width;
        // Height follows width, not the page height, so a 400-wide page gives each element a 400
        // by 200 box.
        this.stack0.HeightRequest = width / 2;
        this.stack1.WidthRequest = width;
        this.stack1.HeightRequest = width / 2;
        this.stack2.WidthRequest = width;
        this.stack2.HeightRequest = width / 2;
    }
}
