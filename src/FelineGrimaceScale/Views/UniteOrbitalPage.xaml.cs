/*
 * A page that, on each size allocation, makes its three stacks as wide as the page and half as
 * tall as that width.
 */
using Font = Microsoft.Maui.Font;
using FelineGrimaceScale.Resources.Localization;
using FelineGrimaceScale.ViewModels;
using Microsoft.Maui.Controls;

namespace FelineGrimaceScale.Views;

public partial class UniteOrbitalPage : ContentPage
{
	public UniteOrbitalPage()
	{
		InitializeComponent();
	}

    protected override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);
		stack0.WidthRequest = width;
		// Height follows width, not the page height, so each stack keeps a 2:1 shape; a 400-wide
		// page gives 400 by 200.
		stack0.HeightRequest = width / 2;
		stack1.WidthRequest = width;
		stack1.HeightRequest = width / 2;
		stack2.WidthRequest = width;
		stack2.HeightRequest = width / 2;
    }
}
