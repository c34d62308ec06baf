/*
 * Runs one evaluation as steps 0 to 5, the introduction followed by one step per unit. Each step's
 * back and next actions call AllerA with the neighbouring index. The last step instead navigates
 * to the result page, carrying the scores in the query string. AllerA keeps the step number, the
 * page title and the six visibility flags in step with one another.
 */
using FelineGrimaceScale.Resources.Localization;

namespace FelineGrimaceScale.ViewModels;

/// <summary>
/// Évaluation d'un chat : l'introduction, puis une étape par unité, une seule visible à la fois
/// </summary>
public class EvalViewModel : BaseViewModel
{
    /// <summary>
    /// The title at index i belongs to step i, so this order must match the indices passed to
    /// AllerA.
    /// </summary>
    private static readonly string[] Titres =
    {
        Resources.Localization.AppShell.EvalPageTitle,
        UniteOreille.Title,
        UniteOrbital.Title,
        UniteMuseliere.Title,
        UniteMoustache.Title,
        UniteTete.Title
    };

    private int _etape;

    public EvalViewModel(INavigation navigation)
    {
        // The introduction's back action does nothing, because there is no step before 0.
        Intro = new EvalEtapeViewModel(() => { }, () => AllerA(1));
        Oreille = new EvalEtapeViewModel(() => AllerA(0), () => AllerA(2));
        Orbital = new EvalEtapeViewModel(() => AllerA(1), () => AllerA(3));
        Museliere = new EvalEtapeViewModel(() => AllerA(2), () => AllerA(4));
        Moustache = new EvalEtapeViewModel(() => AllerA(3), () => AllerA(5));
        Tete = new EvalEtapeViewModel(() => AllerA(4), AfficherResultat);
        AllerA(0);
    }

    public EvalEtapeViewModel Intro { get; }
    public EvalEtapeViewModel Oreille { get; }
    public EvalEtapeViewModel Orbital { get; }
    public EvalEtapeViewModel Museliere { get; }
    public EvalEtapeViewModel Moustache { get; }
    public EvalEtapeViewModel Tete { get; }

    public bool EvalIntroVisible => _etape == 0;
    public bool EvalOreilleVisible => _etape == 1;
    public bool EvalOrbitalVisible => _etape == 2;
    public bool EvalMuseliereVisible => _etape == 3;
    public bool EvalMoustacheVisible => _etape == 4;
    public bool EvalTeteVisible => _etape == 5;

    /// <summary>
    /// Recommence une évaluation, sans aucun score choisi
    /// </summary>
    public void Nouvelle()
    {
        foreach (var etape in new[] { Oreille, Orbital, Museliere, Moustache, Tete })
        {
            etape.Score = null;
        }
        AllerA(0);
    }

    private void AllerA(int etape)
    {
        // All six visibility flags are raised because the previous step's flag turns false as the
        // new one turns true.
        _etape = etape;
        Title = Titres[etape];
        OnPropertyChanged(nameof(EvalIntroVisible));
        OnPropertyChanged(nameof(EvalOreilleVisible));
        OnPropertyChanged(nameof(EvalOrbitalVisible));
        OnPropertyChanged(nameof(EvalMuseliereVisible));
        OnPropertyChanged(nameof(EvalMoustacheVisible));
        OnPropertyChanged(nameof(EvalTeteVisible));
    }

    /// <summary>
    /// A score still unset is sent as 0. Example: Oreille 2 with the rest unset gives
    /// "EvalResultPage?Oreille=2&amp;Orbital=0&amp;Museliere=0&amp;Moustache=0&amp;Tete=0".
    /// </summary>
    private async void AfficherResultat()
    {
        await Shell.Current.GoToAsync($"{nameof(Views.EvalResultPage)}?{nameof(EvalResultViewModel.Oreille)}={Oreille.Score ?? 0}&{nameof(EvalResultViewModel.Orbital)}={Orbital.Score ?? 0}&{nameof(EvalResultViewModel.Museliere)}={Museliere.Score ?? 0}&{nameof(EvalResultViewModel.Moustache)}={Moustache.Score ?? 0}&{nameof(EvalResultViewModel.Tete)}={Tete.Score ?? 0}");
    }
}
