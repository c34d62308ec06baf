/*
 * Sets this view model's title from UniteOrbital.Title at construction.
 */
using FelineGrimaceScale.Resources.Localization;

namespace FelineGrimaceScale.ViewModels;

public class UniteOrbitalViewModel : BaseViewModel
{
    public UniteOrbitalViewModel()
    {
        Title = UniteOrbital.Title;
    }
}
