/*
 * Takes the five unit scores of an evaluation from Shell query parameters and shows their sum
 * together with the suggested actions. Each score setter raises change notices for both computed
 * texts. Picking or capturing a photo stores its path in _photo. Both share commands then read
 * that path: the plain share sends the summary and then the photo, and the team share emails the
 * summary with the photo attached. The alert paths use the page passed to the second constructor.
 */
using System.Windows.Input;
using FelineGrimaceScale.Resources.Localization;

namespace FelineGrimaceScale.ViewModels;

/// <summary>
/// Each query key sets the property of the same name, and EvalViewModel.AfficherResultat builds the
/// route with exactly these five keys.
/// </summary>
[QueryProperty(nameof(Oreille), nameof(Oreille))
, QueryProperty(nameof(Orbital), nameof(Orbital))
, QueryProperty(nameof(Museliere), nameof(Museliere))
, QueryProperty(nameof(Moustache), nameof(Moustache))
, QueryProperty(nameof(Tete), nameof(Tete))]
public class EvalResultViewModel : BaseViewModel
{
    private readonly Page? _page;
    private int _moustache;
    private int _museliere;
    private int _orbital;
    private int _oreille;
    private string? _photo;
    private int _tete;

    public EvalResultViewModel()
    {
        Title = EvalResult.Title;

        // Both photo commands go through ChoisirPhoto and differ only in the picker call and in
        // the two alert texts shown on failure.
        PickPhotoCommand = new Command(async () => await ChoisirPhoto(() => MediaPicker.PickPhotoAsync(),
            EvalResult.PickPhotoFeatureNotSupportedException, EvalResult.PickPhotoPermissionException));
        CaptureImageCommand = new Command(async () => await ChoisirPhoto(() => MediaPicker.CapturePhotoAsync(),
            EvalResult.CaptureImageFeatureNotSupportedException, EvalResult.CaptureImagePermissionException));
        ShareCommand = new Command(ShareCommandExecute);
        ShareTeamCommand = new Command(ShareTeamCommandExecute);
    }

    /// <summary>
    /// Only this constructor sets _page, which every alert in ChoisirPhoto and
    /// ShareTeamCommandExecute relies on.
    /// </summary>
    public EvalResultViewModel(Page page)
        : this()
    {
        _page = page;
    }

    public ICommand PickPhotoCommand { get; }
    public ICommand CaptureImageCommand { get; }
    public ICommand ShareCommand { get; }
    public ICommand ShareTeamCommand { get; }

    public int Oreille
    {
        get => _oreille;
        set => SetProperty(ref _oreille, value, onChanged: TotalChanged);
    }

    public int Orbital
    {
        get => _orbital;
        set => SetProperty(ref _orbital, value, onChanged: TotalChanged);
    }

    public int Museliere
    {
        get => _museliere;
        set => SetProperty(ref _museliere, value, onChanged: TotalChanged);
    }

    public int Moustache
    {
        get => _moustache;
        set => SetProperty(ref _moustache, value, onChanged: TotalChanged);
    }

    public int Tete
    {
        get => _tete;
        set => SetProperty(ref _tete, value, onChanged: TotalChanged);
    }

    /// <summary>
    /// Example: scores 1, 0, 2, 0, 1 give a Total of 4, which is placed into the resource format at
    /// index 0.
    /// </summary>
    public string ResultatTotal => string.Format(EvalResult.ResultatTotal_0, Total);

    /// <summary>
    /// Actions proposées selon le total : 3 ou moins, 4 ou plus
    /// </summary>
    public string ActionsProposeTexte => Total <= 3 ? EvalResult.ActionsProposeTexte3Moins : EvalResult.ActionsProposeTexte4Plus;

    /// <summary>
    /// Example: 0, 1, 1, 0, 1 sums to 3, so ActionsProposeTexte picks the three-or-less text. A sum
    /// of 4 picks the other text.
    /// </summary>
    private int Total => Oreille + Orbital + Museliere + Moustache + Tete;

    /// <summary>
    /// Both computed texts depend on every score, so a change to any one score must raise both.
    /// </summary>
    private void TotalChanged()
    {
        OnPropertyChanged(nameof(ResultatTotal));
        OnPropertyChanged(nameof(ActionsProposeTexte));
    }

    /// <summary>
    /// Garde la photo choisie ou prise; une photo annulée ne change rien
    /// </summary>
    private async Task ChoisirPhoto(Func<Task<FileResult?>> choisir, string nonSupporte, string permission)
    {
        // Only these two exceptions are turned into alerts here, and any other exception leaves
        // this method.
        try
        {
            var photo = await choisir();
            if (photo != null)
            {
                _photo = photo.FullPath;
            }
        }
        catch (FeatureNotSupportedException)
        {
            await _page!.DisplayAlert(Title, nonSupporte, "OK");
        }
        catch (PermissionException)
        {
            await _page!.DisplayAlert(Title, permission, "OK");
        }
    }

    /// <summary>
    /// Each unit gives one line of "label : score". The last line uses ResultatTotal, which is
    /// already the formatted total text rather than the raw number.
    /// </summary>
    private string Resume() => string.Join(Environment.NewLine,
        $"{EvalResult.Oreilles} : {Oreille}",
        $"{EvalResult.Yeux} : {Orbital}",
        $"{EvalResult.Museau} : {Museliere}",
        $"{EvalResult.Moustache} : {Moustache}",
        $"{EvalResult.Tete} : {Tete}",
        $"{EvalResult.ScoreTotal} : {ResultatTotal}");

    /// <summary>
    /// The text request is awaited before the photo is shared as a second, separate request.
    /// </summary>
    private async void ShareCommandExecute()
    {
        await Share.RequestAsync(new ShareTextRequest { Title = Title, Text = Resume() });
        if (_photo != null)
        {
            await Share.RequestAsync(new ShareFileRequest { Title = Title, File = new ShareFile(_photo) });
        }
    }

    private async void ShareTeamCommandExecute()
    {
        var message = new EmailMessage
        {
            Subject = Title,
            Body = Resume(),
            To = new List<string> { Settings.CourrielEquipe }
        };
        // The photo is attached only if one was picked or captured. A cancelled pick leaves any
        // earlier path in place.
        if (_photo != null)
        {
            message.Attachments.Add(new EmailAttachment(_photo));
        }

        try
        {
            // The confirmation page is opened only when the composer call returns without
            // throwing.
            await Email.ComposeAsync(message);
            await Shell.Current.GoToAsync(nameof(Views.EvalResultConfirmPage));
        }
        catch (FeatureNotSupportedException)
        {
            await _page!.DisplayAlert(Title, EvalResult.EmailNotSupportedException, "OK");
        }
        catch (Exception)
        {
            await _page!.DisplayAlert(Title, EvalResult.ErrorSend, "OK");
        }
    }
}
