/*
 * Back pops one page. New switches to the evaluation tab, then calls Nouvelle on that page, whose
 * binding context must be an EvalViewModel or the cast throws.
 */
using System.Windows.Input;
using FelineGrimaceScale.Resources.Localization;

namespace FelineGrimaceScale.ViewModels;

public class EvalResultConfirmViewModel : BaseViewModel
{
    public EvalResultConfirmViewModel()
    {
        Title = EvalResultConfirm.Title;

        BackCommand = new Command(async () => await Shell.Current.GoToAsync(".."));
        NewCommand = new Command(async () =>
        {
            await Shell.Current.GoToAsync($"//{nameof(Views.EvalPage)}");
            ((EvalViewModel)Shell.Current.CurrentPage.BindingContext!).Nouvelle();
        });
    }

    public ICommand BackCommand { get; }
    public ICommand NewCommand { get; }
}
