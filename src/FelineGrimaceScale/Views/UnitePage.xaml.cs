namespace FelineGrimaceScale.Views;

using FelineGrimaceScale.ViewModels;

public partial class UnitePage : ContentPage
{
    /// <summary>
    /// Constructeur de la page
    /// </summary>
    public UnitePage()
    {
		// Loads the XAML layout; named controls stay unset until this runs.
		InitializeComponent();
	}
}
