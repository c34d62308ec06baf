/*
 * Tests the About tab and its contact form by driving the phone with text commands and checking
 * the rendered screen, the last alert and the last composed email. Each test starts fresh and
 * accepts the terms first. The form tests reach the form through OuvrirNousJoindre.
 */
using FelineGrimaceScale.Resources.Localization;
using FelineGrimaceScale.Views;

namespace FelineGrimaceScale.Tests;

public class AProposTests : TestsTelephone
{
    /// <summary>
    /// Tab 4 is About, and button 1 there opens ContactUsPage, as the first test checks.
    /// </summary>
    private void OuvrirNousJoindre()
    {
        DemarrerEtAccepter();
        Executer("tab 4", "press 1");
    }

    [Fact]
    public void APropos_AfficheSesTextes_EtNousJoindreOuvreLeFormulaire()
    {
        DemarrerEtAccepter();
        Executer("tab 4");
        var ecran = Telephone.Ecran();
        Assert.Contains(About.MissionTitre, ecran);
        Assert.Contains(About.EquipeTexte, ecran);

        Executer("press 1");

        Assert.IsType<ContactUsPage>(Shell.CurrentPage);
    }

    [Fact]
    public void Envoyer_ChampsRemplis_ComposeLeCourrielALEquipe()
    {
        OuvrirNousJoindre();

        // Fields are typed by their number: 1 name, 2 email, 3 subject, 4 message. Button 5 sends.
        Executer("type 1 Marie Tremblay", "type 2 marie@exemple.org", "type 3 Une question", "type 4 Mon chat boite.", "press 5");

        var courriel = Telephone.DernierCourriel!;
        Assert.Equal([Settings.CourrielEquipe], courriel.To);
        Assert.Equal("Une question", courriel.Subject);
        Assert.All(new[] { "Marie Tremblay", "marie@exemple.org", "Mon chat boite." }, texte => Assert.Contains(texte, courriel.Body));
    }

    [Fact]
    public void Envoyer_SujetVide_AlerteLeNomme_MarqueLeChamp_EtNeComposeRien()
    {
        OuvrirNousJoindre();

        // Field 3, the subject, is skipped. Only its placeholder shows "(en rouge)", the name's
        // does not, and no email is recorded.
        Executer("type 1 Marie Tremblay", "type 2 marie@exemple.org", "type 4 Mon chat boite.", "press 5");

        Assert.Equal(ContactUs.SujetErreur, Telephone.DerniereAlerte);
        var ecran = Telephone.Ecran();
        Assert.Contains($"{ContactUs.SujetPlaceholder} (en rouge)", ecran);
        Assert.DoesNotContain($"{ContactUs.NomPlaceholder} (en rouge)", ecran);
        Assert.Null(Telephone.DernierCourriel);
    }
}
