/*
 * Tests the actions on the evaluation result page. Sending to the team composes an email with the
 * scores and the chosen photo, then opens the confirmation page. Sharing passes both the scores
 * text and the photo file. Photo failures show their own alerts, and New returns to an evaluation
 * with no choices. The setup evaluates 1,0,2,1,1, whose lines Scores lists.
 */
using FelineGrimaceScale.Resources.Localization;
using FelineGrimaceScale.ViewModels;
using FelineGrimaceScale.Views;
using Microsoft.Maui.ApplicationModel.DataTransfer;

namespace FelineGrimaceScale.Tests;

public class ResultatTests : TestsTelephone
{
    /// <summary>
    /// The path the "photo" command supplies as the picked image. It is compared with the email
    /// attachment and the shared file.
    /// </summary>
    private const string Photo = "/sdcard/DCIM/chat.jpg";
    /// <summary>
    /// Expected lines for the 1,0,2,1,1 evaluation, whose total is 5.
    /// </summary>
    private static readonly string[] Scores = ["Oreilles : 1", "Yeux : 0", "Museau : 2", "Moustaches : 1", "Tête : 1", "Total : 5/10"];

    private void EvaluerPuisChoisirPhoto()
    {
        DemarrerEtAccepter();
        EvalTests.Evaluer(Executer, 1, 0, 2, 1, 1);
        // Button 1 picks a photo, and the photo command answers with the file.
        Executer("press 1", $"photo {Photo}");
    }

    [Fact]
    public void EnvoyerALEquipe_ApresPhoto_ComposeLeCourriel_EtOuvreLaConfirmation()
    {
        EvaluerPuisChoisirPhoto();

        Executer("press 4");

        var courriel = Telephone.DernierCourriel!;
        Assert.Equal([Settings.CourrielEquipe], courriel.To);
        Assert.All(Scores, score => Assert.Contains(score, courriel.Body));
        Assert.Equal(Photo, Assert.Single(courriel.Attachments).FullPath);
        Assert.IsType<EvalResultConfirmPage>(Shell.CurrentPage);
    }

    [Fact]
    public void Partager_DonneLesScoresEtLaPhoto_UnChoixAnnuleNeChangeRien()
    {
        EvaluerPuisChoisirPhoto();
        // A second pick without a path, as the test name calls a cancelled choice. The first photo
        // must still be the one shared.
        Executer("press 1", "photo");

        Executer("press 3");

        // Exactly one text request and one file request must have been recorded.
        Assert.All(Scores, score => Assert.Contains(score, Telephone.Partages.OfType<ShareTextRequest>().Single().Text));
        Assert.Equal(Photo, Telephone.Partages.OfType<ShareFileRequest>().Single().File!.FullPath);
    }

    [Fact]
    public void Photo_PermissionRefusee_EtSansAppareilPhoto_AfficheLeurMessage()
    {
        DemarrerEtAccepter();
        EvalTests.Evaluer(Executer, 0, 0, 0, 0, 0);

        // Answering the pick with "refuser" must show the permission alert.
        Executer("press 1", "photo refuser");
        Assert.Equal(EvalResult.PickPhotoPermissionException, Telephone.DerniereAlerte);

        // With the camera turned off, button 2 must show the not-supported alert.
        Telephone.Camera = false;
        Executer("press 2");
        Assert.Equal(EvalResult.CaptureImageFeatureNotSupportedException, Telephone.DerniereAlerte);
    }

    [Fact]
    public void Nouvelle_RevientALEvaluationSansAucunChoix()
    {
        EvaluerPuisChoisirPhoto();
        Executer("press 4");

        // On the confirmation page, button 2 starts a new evaluation.
        Executer("press 2");

        Assert.IsType<EvalPage>(Shell.CurrentPage);
        var evaluation = (EvalViewModel)Shell.CurrentPage.BindingContext!;
        // Every step's Score must be null. After pressing 1 to leave the introduction, the first
        // step shows no selected choice.
        Assert.All(new[] { evaluation.Oreille, evaluation.Orbital, evaluation.Museliere, evaluation.Moustache, evaluation.Tete },
            etape => Assert.Null(etape.Score));
        Executer("press 1");
        Assert.DoesNotContain("(•)", Telephone.Ecran());
    }
}
