/*
 * Sets this view model's title from UniteMoustache.Title when it is constructed.
 */
using FelineGrimaceScale.Resources.Localization;

namespace FelineGrimaceScale.ViewModels;

public class UniteMoustacheViewModel : BaseViewModel
{
    public UniteMoustacheViewModel()
    {
        Title = UniteMoustache.Title;
    }
}
