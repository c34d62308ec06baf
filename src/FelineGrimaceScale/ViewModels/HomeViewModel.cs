/*
 * Holds the home screen commands: one switches Shell to the evaluation page, one shows the terms
 * popup, which the constructor also opens when Settings.FirstRun is set.
 */
using CommunityToolkit.Maui.Views;
using FelineGrimaceScale.Views;
using System.Windows.Input;

namespace FelineGrimaceScale.ViewModels;

public class HomeViewModel : BaseViewModel
{
    public HomeViewModel()
    {
        Title = string.Empty;

        // The leading "//" makes this an absolute Shell route, which replaces the current
        // navigation stack.
        OpenEvalCommand = new Command(async () => await Shell.Current.GoToAsync("//EvalPage"));

        OpenTermsCommand = new Command(async () => await Application.Current.MainPage.ShowPopupAsync(new ConditionPage()));

        if (Settings.FirstRun)
        {
            // A constructor cannot await, so the popup task is discarded and construction finishes
            // without waiting for the popup to close.
            _ = Application.Current.MainPage.ShowPopupAsync(new ConditionPage());
        }
    }

    public ICommand OpenEvalCommand { get; }
    public ICommand OpenTermsCommand { get; }
}
