/*
 * Code-behind for the home page; it only loads its XAML.
 */
namespace FelineGrimaceScale.Views;

public partial class HomePage : ContentPage
{
    public HomePage()
    {
        InitializeComponent();
    }
}
