// Stand-in for the phone: starts the app as Android does (MainApplication, then MainActivity), gives the page
// shown a screen size, prints the screen as text, takes the user's commands and answers what the app asks of
// the device (alerts, photo picker, email composer, share sheet).
using System.Text;
using System.Text.RegularExpressions;
using Android.App;
using Android.Runtime;
using Maui.Stub;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace FelineGrimaceScale.Appareil;

public class Telephone : IPhone
{
    private readonly List<Element> _numerotes = new();
    private readonly TextWriter _sortie;
    private TaskCompletionSource<string?>? _photo;

    public Telephone(TextWriter sortie) => _sortie = sortie;

    /// <summary>Faux : l'appareil n'a pas d'appareil photo.</summary>
    public bool Camera { get; set; } = true;

    public string? DerniereAlerte { get; private set; }
    public EmailMessage? DernierCourriel { get; private set; }
    public List<ShareRequestBase> Partages { get; } = new();

    private static Shell Shell => Shell.Current;

    public void Demarrer()
    {
        Phone.Current = this;
        new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer).OnCreate();
        new Instrumentation().CallActivityOnCreate(new MainActivity(), null);
    }

    /// <summary>L'écran courant en texte; les éléments à actionner y sont numérotés.</summary>
    public string Ecran()
    {
        var page = Shell.CurrentPage;
        page.Layout(new Rect(0, 0, 400, 800));
        _numerotes.Clear();
        var texte = new StringBuilder();
        texte.AppendLine($"== {(string.IsNullOrEmpty(page.Title) ? Shell.CurrentItem.Title : page.Title)} ==");
        texte.AppendLine("Onglets : " + string.Join(" | ", Shell.Tabs.Select(t => t == Shell.CurrentItem ? $"[{t.Title}]" : t.Title)));
        var fenetre = Shell.Popups.Concat(page.Popups).LastOrDefault();
        if (fenetre != null)
        {
            texte.AppendLine("-- Fenêtre --");
        }
        Ecrire(fenetre ?? (Element)page, texte);
        return texte.ToString();
    }

    public void Executer(string commande)
    {
        Ecran();
        var mots = commande.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        var argument = mots.Length > 1 ? mots[1].Trim() : string.Empty;
        switch (mots.FirstOrDefault())
        {
            case null:
                break;
            case "tab":
                Shell.CurrentItem = int.TryParse(argument, out var onglet) ? Shell.Tabs.ElementAt(onglet - 1) : Shell.Tabs.Single(t => t.Title == argument);
                break;
            case "press":
                Numerote<Button>(argument).SendClicked();
                break;
            case "tap":
                var etiquette = Numerote<Label>(argument);
                foreach (var geste in etiquette.GestureRecognizers)
                {
                    geste.SendTapped(etiquette);
                }
                break;
            case "tick":
                var caseACocher = Numerote<CheckBox>(argument);
                caseACocher.IsChecked = !caseACocher.IsChecked;
                break;
            case "choose":
                var choix = argument.Split(' ', 2);
                Visibles(Shell.CurrentPage).OfType<RadioButton>().Single(r => r.GroupName == choix[0] && $"{r.Content}" == choix[^1]).IsChecked = true;
                break;
            case "type":
                var saisie = argument.Split(' ', 2);
                Numerote<InputView>(saisie[0]).Text = saisie.Length > 1 ? saisie[1] : string.Empty;
                break;
            case "back":
                if (Shell.CurrentPage != Shell.CurrentItem.Content)
                {
                    Shell.GoToAsync("..");
                }
                break;
            case "photo":
                var attente = _photo ?? throw new InvalidOperationException("Aucun sélecteur de photo n'est ouvert.");
                _photo = null;
                if (argument == "refuser")
                {
                    attente.SetException(new PermissionException("Accès aux photos refusé."));
                }
                else
                {
                    attente.SetResult(argument.Length > 0 ? argument : null);
                }
                break;
            default:
                throw new ArgumentException($"Commande inconnue : {mots[0]}");
        }
    }

    /// <summary>
    /// The returned task completes at once, without waiting for the user to press the button,
    /// unlike a MAUI alert, whose task completes only when the alert is dismissed.
    /// </summary>
    public Task ShowAlert(string title, string message, string cancel)
    {
        DerniereAlerte = message;
        _sortie.WriteLine($"** Alerte : {title}{Environment.NewLine}{message}{Environment.NewLine}[{cancel}]");
        return Task.CompletedTask;
    }

    /// <summary>
    /// The returned task stays pending until a "photo" command is typed. A bare "photo" gives null,
    /// as a cancelled pick does, and "photo refuser" raises PermissionException.
    /// </summary>
    public Task<string?> ChoosePhoto(bool capture)
    {
        if (capture && !Camera)
        {
            throw new FeatureNotSupportedException("Cet appareil n'a pas d'appareil photo.");
        }
        _sortie.WriteLine($"** {(capture ? "Appareil photo" : "Galerie")} : « photo <chemin> », « photo » pour annuler, « photo refuser » pour refuser l'accès");
        _photo = new TaskCompletionSource<string?>();
        return _photo.Task;
    }

    public Task ComposeEmail(EmailMessage message)
    {
        DernierCourriel = message;
        _sortie.WriteLine($"** Courriel à {string.Join(", ", message.To)}{Environment.NewLine}Objet : {message.Subject}{Environment.NewLine}{message.Body}");
        foreach (var piece in message.Attachments)
        {
            _sortie.WriteLine($"Pièce jointe : {piece.FullPath}");
        }
        return Task.CompletedTask;
    }

    public Task Share(ShareRequestBase request)
    {
        Partages.Add(request);
        _sortie.WriteLine($"** Partage : {request.Title}{Environment.NewLine}{(request as ShareTextRequest)?.Text ?? (request as ShareFileRequest)?.File?.FullPath}");
        return Task.CompletedTask;
    }

    private static IEnumerable<Element> Visibles(Element element) =>
        element is VisualElement { IsVisible: false } ? [] : element.LogicalChildren.SelectMany(Visibles).Prepend(element);

    private T Numerote<T>(string numero) where T : Element =>
        _numerotes.ElementAtOrDefault(int.TryParse(numero, out var n) ? n - 1 : -1) as T
            ?? throw new ArgumentException($"Aucun élément n° {numero} de ce genre à l'écran.");

    private string Numero(Element element)
    {
        _numerotes.Add(element);
        return $"[{_numerotes.Count}] ";
    }

    private void Ecrire(Element racine, StringBuilder texte)
    {
        foreach (var ligne in Lignes(racine))
        {
            texte.AppendLine(ligne);
        }
    }

    // Une ligne par élément visible; les enfants d'une rangée horizontale sur une seule ligne.
    private IEnumerable<string> Lignes(Element element)
    {
        if (element is VisualElement { IsVisible: false })
        {
            yield break;
        }
        var ligne = element switch
        {
            Label label when Texte(label).Length > 0 => (label.GestureRecognizers.Count > 0 ? Numero(label) : string.Empty) + Texte(label),
            Button bouton => $"{Numero(bouton)}<{bouton.Text}>{(bouton.IsEnabled ? string.Empty : " (désactivé)")}",
            RadioButton radio => $"{(radio.IsChecked ? "(•)" : "( )")} {radio.GroupName} {radio.Content}",
            CheckBox coche => $"{Numero(coche)}{(coche.IsChecked ? "[x]" : "[ ]")}",
            InputView champ => $"{Numero(champ)}{champ.Placeholder}{(Equals(champ.PlaceholderColor, Colors.Red) ? " (en rouge)" : string.Empty)} : «{champ.Text}»",
            Image image => $"(image {image.Values.GetValueOrDefault("Source")})",
            _ => null
        };
        if (ligne != null)
        {
            yield return ligne;
        }
        var enfants = element.LogicalChildren.SelectMany(Lignes).ToList();
        var rangee = element is HorizontalStackLayout || Equals(element.Values.GetValueOrDefault("Orientation"), "Horizontal");
        foreach (var enfant in rangee && enfants.Count > 0 ? [string.Join("   ", enfants)] : enfants)
        {
            yield return enfant;
        }
    }

    // Le texte d'une étiquette, ses balises Html ôtées.
    private static string Texte(Label label)
    {
        var texte = label.FormattedText != null ? string.Concat(label.FormattedText.Spans.Select(s => s.Text)) : label.Text ?? string.Empty;
        return Regex.Replace(Regex.Replace(texte, "<br ?/?>", Environment.NewLine), "<[^>]+>", string.Empty).Trim();
    }
}
