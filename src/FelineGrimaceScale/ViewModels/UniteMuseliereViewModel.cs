/*
 * Sets this view model's title from UniteMuseliere.Title when it is constructed.
 */
using FelineGrimaceScale.Resources.Localization;

namespace FelineGrimaceScale.ViewModels;

public class UniteMuseliereViewModel : BaseViewModel
{
    public UniteMuseliereViewModel()
    {
        Title = UniteMuseliere.Title;
    }
}
