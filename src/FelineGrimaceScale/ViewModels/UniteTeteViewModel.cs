/*
 * Sets this view model's title from UniteTete.Title at construction.
 */
using FelineGrimaceScale.Resources.Localization;

namespace FelineGrimaceScale.ViewModels;

public class UniteTeteViewModel : BaseViewModel
{
    public UniteTeteViewModel()
    {
        Title = UniteTete.Title;
    }
}
