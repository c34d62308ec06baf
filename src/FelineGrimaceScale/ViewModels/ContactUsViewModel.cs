/*
 * Backs the contact form, which has four bound text fields and a send command. Sending checks all
 * four fields for blank or whitespace-only text before it reads HasErrors, so every missing field
 * is checked on a single tap rather than only the first. If any check fails, it calls
 * HighlightField and shows ErrorMessage in an alert. Otherwise it opens the device's email
 * composer addressed to the team address in Settings.
 */
using System.Windows.Input;
using FelineGrimaceScale.Resources.Localization;

namespace FelineGrimaceScale.ViewModels;

public class ContactUsViewModel : BaseValidationViewModel
{
    private readonly Page _page;
    private string _courriel = string.Empty;
    private string _detail = string.Empty;
    private string _nom = string.Empty;
    private string _sujet = string.Empty;

    public ContactUsViewModel(Page page)
    {
        _page = page;
        Title = ContactUs.Title;
        SendCommand = new Command(SendCommandExecute);
    }

    public ICommand SendCommand { get; }

    public string Nom
    {
        get => _nom;
        set => SetProperty(ref _nom, value);
    }

    public string Courriel
    {
        get => _courriel;
        set => SetProperty(ref _courriel, value);
    }

    public string Sujet
    {
        get => _sujet;
        set => SetProperty(ref _sujet, value);
    }

    public string Detail
    {
        get => _detail;
        set => SetProperty(ref _detail, value);
    }

    private async void SendCommandExecute()
    {
        Validate(() => !string.IsNullOrWhiteSpace(Nom), ContactUs.NomErreur, nameof(Nom));
        Validate(() => !string.IsNullOrWhiteSpace(Courriel), ContactUs.CourrielErreur, nameof(Courriel));
        Validate(() => !string.IsNullOrWhiteSpace(Sujet), ContactUs.SujetErreur, nameof(Sujet));
        Validate(() => !string.IsNullOrWhiteSpace(Detail), ContactUs.DetailErreur, nameof(Detail));

        if (HasErrors)
        {
            HighlightField();
            await _page.DisplayAlert(Title, ErrorMessage(), "OK");
            return;
        }

        try
        {
            // Body example: Nom "A", Courriel "B" and Detail "D" give the lines A, B, an empty
            // line, then D, joined with the platform newline.
            await Email.ComposeAsync(new EmailMessage
            {
                Subject = Sujet,
                Body = string.Join(Environment.NewLine, Nom, Courriel, string.Empty, Detail),
                To = new List<string> { Settings.CourrielEquipe }
            });
        }
        catch (FeatureNotSupportedException)
        {
            // The device has no email composer here, so only an alert is shown and the entered
            // values stay in the form.
            await _page.DisplayAlert(Title, ContactUs.EmailNotSupportedException, "OK");
        }
    }
}
