/*
 * Takes its title from Unite.Title and exposes one navigation command per destination: the first
 * knowledge question page and the five Unite detail pages. Each command only calls Shell
 * navigation with a fixed route name, so adding a destination means adding both a command and its
 * route string.
 */
using FelineGrimaceScale.Resources.Localization;
using System.Windows.Input;

namespace FelineGrimaceScale.ViewModels;

public class UniteViewModel : BaseViewModel
{
    public UniteViewModel()
    {
        Title = Unite.Title;

        // Routes without a leading "//" are relative, so each page is pushed onto the current
        // Shell stack and going back returns here.
        ConnaissanceCommand = new Command(async () => await Shell.Current.GoToAsync("ConnaissanceQuestion1Page"));
        MoustacheCommand = new Command(async () => await Shell.Current.GoToAsync("UniteMoustachePage"));
        MuseliereCommand = new Command(async () => await Shell.Current.GoToAsync("UniteMuselierePage"));
        OrbitalCommand = new Command(async () => await Shell.Current.GoToAsync("UniteOrbitalPage"));
        OreilleCommand = new Command(async () => await Shell.Current.GoToAsync("UniteOreillePage"));
        TeteCommand = new Command(async () => await Shell.Current.GoToAsync("UniteTetePage"));
    }

    public ICommand ConnaissanceCommand { get; }
    public ICommand MoustacheCommand { get; }
    public ICommand MuseliereCommand { get; }
    public ICommand OrbitalCommand { get; }
    public ICommand OreilleCommand { get; }
    public ICommand TeteCommand { get; }
}
