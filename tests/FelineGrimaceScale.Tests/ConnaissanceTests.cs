/*
 * Tests the knowledge quiz reached from the Units tab. Each question page takes one score per unit
 * and shows a running total. Validating opens an answer page that compares the chosen scores with
 * the FGS ones. Validating with a unit left unscored raises an alert instead. The tenth answer
 * page leads back to UnitePage.
 */
using FelineGrimaceScale.Resources.Localization;
using FelineGrimaceScale.Views;

namespace FelineGrimaceScale.Tests;

public class ConnaissanceTests : TestsTelephone
{
    /// <summary>
    /// On the Units tab, button 6 opens question 1.
    /// </summary>
    private void OuvrirQuestion1()
    {
        DemarrerEtAccepter();
        Executer("tab 2", "press 6");
    }

    /// <summary>
    /// Chooses a score for each of the five units in order, then presses 1 to validate.
    /// </summary>
    private void Repondre(int oreilles, int yeux, int museau, int moustache, int tete) =>
        Executer($"choose Oreilles {oreilles}", $"choose Yeux {yeux}", $"choose Museau {museau}", $"choose Moustache {moustache}", $"choose Tete {tete}", "press 1");

    [Fact]
    public void Question1_Repondue_AfficheLesScoresChoisisAcoteDeCeuxDeLaFGS()
    {
        OuvrirQuestion1();
        Executer("choose Oreilles 1", "choose Museau 2");
        // The running total is shown before validating: 1 + 2 gives 3/10.
        Assert.Contains("Score total : 3/10", Telephone.Ecran());

        // Each answer row lists the unit, the chosen score and the FGS score. Here 1+0+2+0+1 gives
        // 4/10 against 0/10.
        Repondre(1, 0, 2, 0, 1);

        Assert.IsType<ConnaissanceReponse1Page>(Shell.CurrentPage);
        var ecran = Telephone.Ecran();
        Assert.Contains("Oreilles   1   0", ecran);
        Assert.Contains("Museau   2   0", ecran);
        Assert.Contains("Tête   1   0", ecran);
        Assert.Contains("Total   4/10   0/10", ecran);
    }

    [Fact]
    public void Valider_AvecUneUniteSansScore_AlerteEtReste()
    {
        OuvrirQuestion1();

        // Tete is left unscored, so validation must fail and stay on question 1.
        Executer("choose Oreilles 0", "choose Yeux 0", "choose Museau 0", "choose Moustache 0", "press 1");

        Assert.Equal(ConnaissanceQuestion.ValidError, Telephone.DerniereAlerte);
        Assert.IsType<ConnaissanceQuestion1Page>(Shell.CurrentPage);
    }

    [Fact]
    public void DixQuestions_Reponse9MeneALaQuestion10_EtRetourAuxUnites()
    {
        OuvrirQuestion1();
        // Each pass validates question n, then presses 1 on its answer page to reach question n+1.
        // Nine passes end on question 10.
        for (var question = 1; question < 10; question++)
        {
            Repondre(0, 0, 0, 0, 0);
            Executer("press 1");
        }

        Assert.IsType<ConnaissanceQuestion10Page>(Shell.CurrentPage);
        Assert.StartsWith($"== {ConnaissanceQuestion10.Title} ==", Telephone.Ecran());

        // Every unit at 2 gives the maximum, 10/10.
        Repondre(2, 2, 2, 2, 2);
        Assert.Contains("Total   10/10   0/10", Telephone.Ecran());
        Executer("press 1");
        Assert.IsType<UnitePage>(Shell.CurrentPage);
    }
}
