/*
 * Tests the terms-of-use popup. On a first start its Accept button (3) stays disabled until the
 * label (2) is tapped or the box (1) is ticked. Accepting clears Settings.FirstRun and closes the
 * popup. On a later start it stays closed but can be reopened from Home and About.
 */
using FelineGrimaceScale.Appareil;
using FelineGrimaceScale.Views;

namespace FelineGrimaceScale.Tests;

public class ConditionTests : TestsTelephone
{
    /// <summary>
    /// The latest ConditionPage among the shell popups, or null once it has closed.
    /// </summary>
    private static ConditionPage? Fenetre => Shell.Popups.OfType<ConditionPage>().LastOrDefault();

    [Fact]
    public void PremierDemarrage_AccepterApresEtiquette_MemoriseEtFerme()
    {
        Telephone.Demarrer();
        Assert.Contains("[3] <Accepter> (désactivé)", Telephone.Ecran());

        // Pressing the disabled Accept leaves the popup open.
        Executer("press 3");
        Assert.NotNull(Fenetre);

        Executer("tap 2", "press 3");
        Assert.False(Settings.FirstRun);
        Assert.Null(Fenetre);
    }

    [Fact]
    public void Decocher_DesactiveAccepterDeNouveau()
    {
        Telephone.Demarrer();

        Executer("tick 1");
        Assert.DoesNotContain("(désactivé)", Telephone.Ecran());
        Executer("tick 1");
        Assert.Contains("[3] <Accepter> (désactivé)", Telephone.Ecran());
    }

    [Fact]
    public void SecondDemarrage_SansFenetre_VoirConditionsDeAccueilEtAProposLaRouvre()
    {
        DemarrerEtAccepter();
        // A second Telephone acts as a restart. It uses the same data directory set in the base
        // constructor, so the acceptance persists and no popup appears.
        var second = new Telephone(Sortie);
        second.Demarrer();
        Assert.IsType<HomePage>(Shell.CurrentPage);
        Assert.Null(Fenetre);

        // On Home, button 2 reopens the terms. They are accepted again before switching to About.
        second.Executer("press 2");
        Assert.NotNull(Fenetre);
        second.Executer("tap 2");
        second.Executer("press 3");

        second.Executer("tab 4");
        second.Executer("press 2");
        Assert.NotNull(Fenetre);
        // xunit attend la fin de la commande, qui attend la fermeture de la fenêtre.
        second.Executer("tap 2");
        second.Executer("press 3");
    }
}
