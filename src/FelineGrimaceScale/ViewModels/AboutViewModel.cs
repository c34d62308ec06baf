/*
 * Sets the localized About title and exposes two commands. One navigates through Shell to the
 * ContactUsPage route, and the other shows a ConditionPage popup over the main page.
 */
using System;
using CommunityToolkit.Maui.Views;

namespace FelineGrimaceScale.ViewModels
{
    public class AboutViewModel : BaseViewModel
    {
        public AboutViewModel()
        {
            Title = Resources.Localization.About.Title;
            OpenContactUsCommand = new Command(async () => await Shell.Current.GoToAsync(nameof(Views.ContactUsPage)));
            OpenTermsCommand = new Command(async () => await Application.Current.MainPage.ShowPopupAsync(new Views.ConditionPage()));
        }

        public System.Windows.Input.ICommand OpenContactUsCommand { get; }
        public System.Windows.Input.ICommand OpenTermsCommand { get; }
    }
}
