/*
 * Shows the result of one answered question next to fixed reference scores. Shell fills
 * ResultTotal and the five per-field scores from the query string that the question view model
 * builds. Each per-field setter notifies itself and ResultatTotal. Subclasses set the five FGS
 * values in their constructors, and those values feed ResultatTotalFGS. BackCommand returns to the
 * absolute UnitePage route, and NextCommand goes to the route the subclass passes in.
 */
using System.Windows.Input;

namespace FelineGrimaceScale.ViewModels;

[QueryProperty(nameof(ResultTotal), nameof(ResultTotal))
, QueryProperty(nameof(Oreille), nameof(Oreille))
, QueryProperty(nameof(Orbital), nameof(Orbital))
, QueryProperty(nameof(Museliere), nameof(Museliere))
, QueryProperty(nameof(Moustache), nameof(Moustache))
, QueryProperty(nameof(Tete), nameof(Tete))]
public class ConnaissanceReponseViewModel : BaseViewModel
{
	private int _moustache;
	private int _moustacheFGS;

	private int _museliere;
	private int _museliereFGS;
	private int _oreille;
	private int _oreilleFGS;
	private int _orbital;
	private int _orbitalFGS;
	private int _resultTotal;
	private int _tete;
	private int _teteFGS;

	public ConnaissanceReponseViewModel(ShellNavigationState nextPage)
	{
		// The leading // makes the route absolute, so Shell replaces the navigation stack instead
		// of pushing onto it.
		BackCommand = new Command(async () => await Shell.Current.GoToAsync($"//{nameof(Views.UnitePage)}"));
		NextCommand = new Command(async () => await Shell.Current.GoToAsync(nextPage));
	}

	public ICommand BackCommand { get; }
	public ICommand NextCommand { get; }

	public string ResultatTotal
	{
		get
		{
			// Displays the received total as it is, not a sum of the five fields, so the per-field
			// setters only announce this text again.
			return string.Format(Resources.Localization.ConnaissanceReponse1.ResultatTotal_0, _resultTotal.ToString());
		}
	}

	public int ResultTotal
	{
		get => _resultTotal;
		set
		{
			// There is no equality check here, so every assignment notifies, unlike SetProperty.
			_resultTotal = value;
			OnPropertyChanged(nameof(ResultatTotal));
		}
	}

	public int Oreille
	{
		get => _oreille;
		set
		{
			_oreille = value;
			OnPropertyChanged(nameof(Oreille));
			OnPropertyChanged(nameof(ResultatTotal));
		}
	}

	public int Orbital
	{
		get => _orbital;
		set
		{
			_orbital = value;
			OnPropertyChanged(nameof(Orbital));
			OnPropertyChanged(nameof(ResultatTotal));
		}
	}

	public int Museliere
	{
		get => _museliere;
		set
		{
			_museliere = value;
			OnPropertyChanged(nameof(Museliere));
			OnPropertyChanged(nameof(ResultatTotal));
		}
	}

	public int Moustache
	{
		get => _moustache;
		set
		{
			_moustache = value;
			OnPropertyChanged(nameof(Moustache));
			OnPropertyChanged(nameof(ResultatTotal));
		}
	}

	public int Tete
	{
		get => _tete;
		set
		{
			_tete = value;
			OnPropertyChanged(nameof(Tete));
			OnPropertyChanged(nameof(ResultatTotal));
		}
	}

	/// <summary>
	/// Recomputed on each read from the five FGS values; for example, 2, 0, 1, 1, 2 format as 6
	/// with the same resource string as ResultatTotal.
	/// </summary>
	public string ResultatTotalFGS => string.Format(Resources.Localization.ConnaissanceReponse1.ResultatTotal_0,
		(OreilleFGS + OrbitalFGS + MuseliereFGS + MoustacheFGS + TeteFGS).ToString());

	public int OreilleFGS
	{
		get => _oreilleFGS;
		set
		{
			_oreilleFGS = value;
			OnPropertyChanged(nameof(OreilleFGS));
			OnPropertyChanged(nameof(ResultatTotalFGS));
		}
	}

	public int OrbitalFGS
	{
		get => _orbitalFGS;
		set
		{
			_orbitalFGS = value;
			OnPropertyChanged(nameof(OrbitalFGS));
			OnPropertyChanged(nameof(ResultatTotalFGS));
		}
	}

	public int MuseliereFGS
	{
		get => _museliereFGS;
		set
		{
			_museliereFGS = value;
			OnPropertyChanged(nameof(MuseliereFGS));
			OnPropertyChanged(nameof(ResultatTotalFGS));
		}
	}

	public int MoustacheFGS
	{
		get => _moustacheFGS;
		set
		{
			_moustacheFGS = value;
			OnPropertyChanged(nameof(MoustacheFGS));
			OnPropertyChanged(nameof(ResultatTotalFGS));
		}
	}

	public int TeteFGS
	{
		get => _teteFGS;
		set
		{
			_teteFGS = value;
			OnPropertyChanged(nameof(TeteFGS));
			OnPropertyChanged(nameof(ResultatTotalFGS));
		}
	}
}
