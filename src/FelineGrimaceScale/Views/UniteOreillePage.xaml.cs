/*
 * Keeps three stacks sized to the page: whenever the page gets a new size, each becomes as wide as
 * the page and half as tall as it is wide.
 */
using FelineGrimaceScale.Resources.Localization;
using FelineGrimaceScale.ViewModels;
using Font = Microsoft.Maui.Font;

namespace FelineGrimaceScale.Views;

public partial class UniteOreillePage : ContentPage
{
    #region Controls

    #endregion
        
    public UniteOreillePage()
    {
        InitializeComponent();
        
    }

    protected override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);
        
        stack0.WidthRequest = width;
        // Height follows the width, not the page height, so a 400-wide page gives 200-high stacks.
        stack0.HeightRequest = width / 2;
        
        stack1.WidthRequest = width;
        stack1.HeightRequest = width / 2;
        
        stack2.WidthRequest = width;
        stack2.HeightRequest = width / 2;
    }
}
