/*
 * Walks the Units tab. Each of buttons 1 to 5 opens its unit page, whose screen starts with its
 * title and lists its three level titles. Back then returns to UnitePage. The table pairs each
 * button with its page type, title and level titles.
 */
using FelineGrimaceScale.Resources.Localization;
using FelineGrimaceScale.Views;

namespace FelineGrimaceScale.Tests;

public class UniteTests : TestsTelephone
{
    [Fact]
    public void ChaqueBouton_OuvreSaPage_AvecSesTroisNiveaux_EtRetour()
    {
        DemarrerEtAccepter();
        Executer("tab 2");
        // Entry i belongs to button i+1, so changing the button order means changing this table
        // too.
        var unites = new (Type Page, string Titre, string[] Niveaux)[]
        {
            (typeof(UniteOreillePage), UniteOreille.Title, [UniteOreille.Niveau1PresentationTitle, UniteOreille.Niveau2PresentationTitle, UniteOreille.Niveau3PresentationTitle]),
            (typeof(UniteOrbitalPage), UniteOrbital.Title, [UniteOrbital.Niveau1PresentationTitle, UniteOrbital.Niveau2PresentationTitle, UniteOrbital.Niveau3PresentationTitle]),
            (typeof(UniteMuselierePage), UniteMuseliere.Title, [UniteMuseliere.Niveau1PresentationTitle, UniteMuseliere.Niveau2PresentationTitle, UniteMuseliere.Niveau3PresentationTitle]),
            (typeof(UniteMoustachePage), UniteMoustache.Title, [UniteMoustache.Niveau1PresentationTitle, UniteMoustache.Niveau2PresentationTitle, UniteMoustache.Niveau3PresentationTitle]),
            (typeof(UniteTetePage), UniteTete.Title, [UniteTete.Niveau1PresentationTitle, UniteTete.Niveau2PresentationTitle, UniteTete.Niveau3PresentationTitle]),
        };

        for (var bouton = 1; bouton <= unites.Length; bouton++)
        {
            var (page, titre, niveaux) = unites[bouton - 1];
            // Each press starts from UnitePage, which the back at the end of the previous pass
            // restores.
            Executer($"press {bouton}");
            var ecran = Telephone.Ecran();

            Assert.IsType(page, Shell.CurrentPage);
            Assert.StartsWith($"== {titre} ==", ecran);
            Assert.All(niveaux, niveau => Assert.Contains(niveau, ecran));
            // La page donne à ses rangées d'images la moitié de la largeur de l'écran (400).
            Assert.Equal(200, Shell.CurrentPage.FindByName<StackLayout>("stack0").HeightRequest);

            // The back command must return to UnitePage before the next button is tried.
            Executer("back");
            Assert.IsType<UnitePage>(Shell.CurrentPage);
        }
    }
}
