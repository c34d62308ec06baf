/*
 * Keeps three named stacks as wide as the page and half as tall as wide, and recomputes both each
 * time the page is given a size.
 */
using FelineGrimaceScale.ViewModels;

namespace FelineGrimaceScale.Views;

public partial class UniteMoustachePage : ContentPage
{
    public UniteMoustachePage()
    {
        InitializeComponent();
    }

    protected override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);
        stack0.WidthRequest = width;
        // A page 400 wide gives each stack 400 by 200.
        stack0.HeightRequest = width / 2;
        stack1.WidthRequest = width;
        stack1.HeightRequest = width / 2;
        stack2.WidthRequest = width;
        stack2.HeightRequest = width / 2;
    }
}
