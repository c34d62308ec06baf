/*
 * Checks that after start and acceptance the shell has its four tabs in this order and shows Home
 * with its presentation title.
 */
using FelineGrimaceScale.Resources.Localization;
using FelineGrimaceScale.Views;

namespace FelineGrimaceScale.Tests;

public class DemarrageTests : TestsTelephone
{
    [Fact]
    public void Demarrage_ShellAQuatreOnglets_EtAfficheAccueil()
    {
        DemarrerEtAccepter();

        Assert.Equal(new[] { "Accueil", "Unités", "Évaluation", "À propos" }, Shell.Tabs.Select(t => t.Title));
        Assert.IsType<HomePage>(Shell.CurrentPage);
        Assert.Contains(Home.PresentationTitre, Telephone.Ecran());
    }
}
