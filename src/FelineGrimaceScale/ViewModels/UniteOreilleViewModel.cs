/*
 * Sets this view model's title from UniteOreille.Title at construction.
 */
using FelineGrimaceScale.Resources.Localization;

namespace FelineGrimaceScale.ViewModels;

public class UniteOreilleViewModel : BaseViewModel
{
    public UniteOreilleViewModel()
    {
        Title = UniteOreille.Title;
    }
}
