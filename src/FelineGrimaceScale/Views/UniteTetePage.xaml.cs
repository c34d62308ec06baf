/*
 * Resizes four named layout containers whenever the page gets its size, giving each the full page
 * width and half that as height.
 */
using FelineGrimaceScale.ViewModels;

namespace FelineGrimaceScale.Views;

public partial class UniteTetePage : ContentPage
{
    public UniteTetePage()
    {
        InitializeComponent();
    }

    protected override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);
        // Height comes from width rather than height, keeping a 2:1 shape: a width of 400 gives
        // 400 by 200.
        stack0.WidthRequest = width;
        stack0.HeightRequest = width/2;
        stack1.WidthRequest = width;
        stack1.HeightRequest = width / 2;
        stack2a.WidthRequest = width;
        stack2a.HeightRequest = width / 2;
        stack2b.WidthRequest = width;
        stack2b.HeightRequest = width / 2;
    }
}
