/*
 * Ties the confirm button's enabled state to the checkbox, lets label taps toggle that checkbox,
 * and on confirm clears the first-run setting before calling Close.
 */
namespace FelineGrimaceScale.Views;

public partial class ConditionPage
{
    public ConditionPage()
    {
        InitializeComponent();
    }

    void ConfirmCheck_CheckedChanged(object sender, CheckedChangedEventArgs e)
    {
        ConfirmButton.IsEnabled = ConfirmCheck.IsChecked;
    }

    void ConfirmButton_Clicked(object sender, EventArgs e)
    {
        Settings.FirstRun = false;
        Close();
    }

    void ConfirmLabel_Clicked(object sender, EventArgs e)
    {
        ConfirmCheck.IsChecked = !ConfirmCheck.IsChecked;
    }
}
