/*
 * Creates the application and shows the shell as its first page.
 */
using Microsoft.Maui.Controls;

namespace FelineGrimaceScale;

public partial class App : Application
{
    public App()
    {
        InitializeComponent();

        MainPage = new AppShell();
    }
}
