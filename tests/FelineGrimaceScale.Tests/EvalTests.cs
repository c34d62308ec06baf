/*
 * Tests the Evaluation tab. It covers Home's first button opening the tab, the five-step flow to
 * the result page, and the result's scores and total. It also checks the suggested-actions text on
 * either side of its threshold and that Previous keeps a choice. Evaluer is the shared driver,
 * also used by ResultatTests.
 */
using FelineGrimaceScale.Resources.Localization;
using FelineGrimaceScale.ViewModels;
using FelineGrimaceScale.Views;

namespace FelineGrimaceScale.Tests;

public class EvalTests : TestsTelephone
{
    /// <summary>
    /// The result page's view model. The cast only succeeds while the current page's BindingContext
    /// is an EvalResultViewModel.
    /// </summary>
    private static EvalResultViewModel Resultat => (EvalResultViewModel)Shell.CurrentPage.BindingContext!;

    [Fact]
    public void Accueil_CommencerUneEvaluation_OuvreOngletEvaluation()
    {
        DemarrerEtAccepter();

        Executer("press 1");

        Assert.Equal("Évaluation", Shell.CurrentItem.Title);
        Assert.IsType<EvalPage>(Shell.CurrentPage);
    }

    [Fact]
    public void UnChat_ScoresTotalEtActions()
    {
        DemarrerEtAccepter();

        // Scores go in step order: Oreille, Orbital, Museliere, Moustache, Tete. Their total of 5
        // selects the 4-or-more text.
        Evaluer(Executer, 1, 0, 2, 1, 1);

        Assert.IsType<EvalResultPage>(Shell.CurrentPage);
        Assert.Equal((1, 0, 2, 1, 1), (Resultat.Oreille, Resultat.Orbital, Resultat.Museliere, Resultat.Moustache, Resultat.Tete));
        Assert.Contains("5/10", Telephone.Ecran());
        Assert.Equal(EvalResult.ActionsProposeTexte4Plus, Resultat.ActionsProposeTexte);
    }

    [Fact]
    public void Seuil_TroisOuMoins_QuatreOuPlus()
    {
        DemarrerEtAccepter();

        // A total of 3 selects the 3-or-less text.
        Evaluer(Executer, 0, 1, 0, 1, 1);
        Assert.Equal(EvalResult.ActionsProposeTexte3Moins, Resultat.ActionsProposeTexte);

        // Goes back to the Tete step, raises it from 1 to 2 and presses Next. The total becomes 4,
        // crossing into the 4-or-more text.
        Executer("back", "choose Tete 2", "press 2");
        Assert.Equal("4/10", Resultat.ResultatTotal);
        Assert.Equal(EvalResult.ActionsProposeTexte4Plus, Resultat.ActionsProposeTexte);
    }

    [Fact]
    public void Precedent_RevientDUneEtape_AvecLeChoixGarde()
    {
        DemarrerEtAccepter();
        // Tab 3, then button 1 leaves the introduction. Oreille 2 is chosen and Next leads to the
        // Orbital step.
        Executer("tab 3", "press 1", "choose Oreille 2", "press 2");
        Assert.StartsWith($"== {UniteOrbital.Title} ==", Telephone.Ecran());
        // Le « Suivant » de l'introduction n'est plus à l'écran : seuls ceux de l'étape sont numérotés
        Assert.Contains("[1] <Précédent>   [2] <Suivant>", Telephone.Ecran());

        // On a step, button 1 is Previous.
        Executer("press 1");

        var ecran = Telephone.Ecran();
        Assert.StartsWith($"== {UniteOreille.Title} ==", ecran);
        // "(•)" marks the selected choice, so the earlier Oreille choice is still kept.
        Assert.Contains("(•) Oreille 2", ecran);
        Assert.DoesNotContain("Orbital", ecran);
    }

    /// <summary>
    /// Du début de l'onglet Évaluation : un score par étape, puis « Suivant » (n° 2; n° 1 : « Précédent »).
    /// </summary>
    internal static void Evaluer(Action<string[]> executer, params int[] scores)
    {
        // Each step chooses its score and then presses 2 (Next). scores needs at least five values
        // in step order, or indexing throws.
        executer(["tab 3", "press 1"]);
        var etapes = new[] { "Oreille", "Orbital", "Museliere", "Moustache", "Tete" };
        for (var etape = 0; etape < etapes.Length; etape++)
        {
            executer([$"choose {etapes[etape]} {scores[etape]}", "press 2"]);
        }
    }
}
