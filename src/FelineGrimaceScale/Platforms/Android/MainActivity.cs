/*
 * Marks this as the Android launcher activity with the splash theme; all behaviour is inherited.
 */
using Android.App;

namespace FelineGrimaceScale;

[Activity(Theme = "@style/Maui.SplashTheme", MainLauncher = true)]
public class MainActivity : MauiAppCompatActivity
{
}
