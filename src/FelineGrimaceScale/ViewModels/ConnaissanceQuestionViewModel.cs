/*
 * Collects a score of 0, 1 or 2 for each of five nullable fields through three bool properties per
 * field, then sends the scores onward. ResultatTotal shows a running sum in which unset fields
 * count as zero. SendCommand requires all five scores, then passes the total and each score as
 * query parameters to the route chosen by the subclass.
 */
using System.Windows.Input;

namespace FelineGrimaceScale.ViewModels;

public class ConnaissanceQuestionViewModel : BaseValidationViewModel
{
	/// <summary>
	/// Null means no choice yet; SendCommandExecute will not navigate until all five fields hold a
	/// value.
	/// </summary>
	protected int? Moustache;
	protected int? Museau;
	protected int? Oreilles;
	/// <summary>
	/// Page on which the validation alert is shown.
	/// </summary>
	private readonly Page _page;

	private readonly ShellNavigationState _nextPage;
	protected int? Tete;
	protected int? Yeux;

	public ConnaissanceQuestionViewModel(Page page, ShellNavigationState? nextPage)
	{
		_page = page;
		_nextPage = nextPage;

		SendCommand = new Command(SendCommandExecute);

	}

	public ICommand SendCommand { get; }

	private async void SendCommandExecute()
	{
		if (!Oreilles.HasValue || !Yeux.HasValue || !Museau.HasValue || !Moustache.HasValue || !Tete.HasValue)
		{
			await _page.DisplayAlert(string.Empty, Resources.Localization.ConnaissanceQuestion.ValidError, "OK");
		}
		else
		{
			var total = Oreilles + Yeux + Museau + Moustache + Tete;
			// Museau is sent as Museliere and Yeux as Orbital, matching the receiving view model's
			// query properties. For example, Oreilles 1, Yeux 0, Museau 2, Moustache 1, Tete 2
			// send ResultTotal=6 and Orbital=0.
			await Shell.Current.GoToAsync($"{_nextPage.Location}?{nameof(ConnaissanceReponseViewModel.ResultTotal)}={total}&{nameof(ConnaissanceReponseViewModel.Moustache)}={Moustache}&{nameof(ConnaissanceReponseViewModel.Museliere)}={Museau}&{nameof(ConnaissanceReponseViewModel.Tete)}={Tete}&{nameof(ConnaissanceReponseViewModel.Oreille)}={Oreilles}&{nameof(ConnaissanceReponseViewModel.Orbital)}={Yeux}");
		}
	}

	public bool Moustache0
	{
		get => Moustache.HasValue && Moustache.Value == 0;
		set
		{
			// A false write is ignored, so a choice can be replaced by another one but never
			// cleared back to null.
			if (value)
			{
				Moustache = 0;
				OnPropertyChanged(nameof(ResultatTotal));
			}
		}
	}

	public bool Moustache1
	{
		get => Moustache.HasValue && Moustache.Value == 1;
		set
		{
			if (value)
			{
				Moustache = 1;
				OnPropertyChanged(nameof(ResultatTotal));
			}
		}
	}

	public bool Moustache2
	{
		get => Moustache.HasValue && Moustache.Value == 2;
		set
		{
			if (value)
			{
				Moustache = 2;
				OnPropertyChanged(nameof(ResultatTotal));
			}
		}
	}

	public bool Museau0
	{
		get => Museau.HasValue && Museau.Value == 0;
		set
		{
			if (value)
			{
				Museau = 0;
				OnPropertyChanged(nameof(ResultatTotal));
			}
		}
	}

	public bool Museau1
	{
		get => Museau.HasValue && Museau.Value == 1;
		set
		{
			if (value)
			{
				Museau = 1;
				OnPropertyChanged(nameof(ResultatTotal));
			}
		}
	}

	public bool Museau2
	{
		get => Museau.HasValue && Museau.Value == 2;
		set
		{
			if (value)
			{
				Museau = 2;
				OnPropertyChanged(nameof(ResultatTotal));
			}
		}
	}

	public bool Oreilles0
	{
		get => Oreilles.HasValue && Oreilles.Value == 0;
		set
		{
			if (value)
			{
				Oreilles = 0;
				OnPropertyChanged(nameof(ResultatTotal));
			}
		}
	}

	public bool Oreilles1
	{
		get => Oreilles.HasValue && Oreilles.Value == 1;
		set
		{
			if (value)
			{
				Oreilles = 1;
				OnPropertyChanged(nameof(ResultatTotal));
			}
		}
	}

	public bool Oreilles2
	{
		get => Oreilles.HasValue && Oreilles.Value == 2;
		set
		{
			if (value)
			{
				Oreilles = 2;
				OnPropertyChanged(nameof(ResultatTotal));
			}
		}
	}

	public string ResultatTotal
	{
		get
		{
			// Unset fields count as zero, so the text updates before all five are chosen; with
			// only Oreilles 2 and Tete 1 set, it shows 3.
			var total = (Oreilles ?? 0) + (Yeux ?? 0) + (Museau ?? 0) + (Moustache ?? 0) + (Tete ?? 0);
			return string.Format(Resources.Localization.ConnaissanceQuestion.ResultatTotal_0, total.ToString());
		}
	}

	public bool Tete0
	{
		get => Tete.HasValue && Tete.Value == 0;
		set
		{
			if (value)
			{
				Tete = 0;
				OnPropertyChanged(nameof(ResultatTotal));
			}
		}
	}

	public bool Tete1
	{
		get => Tete.HasValue && Tete.Value == 1;
		set
		{
			if (value)
			{
				Tete = 1;
				OnPropertyChanged(nameof(ResultatTotal));
			}
		}
	}

	public bool Tete2
	{
		get => Tete.HasValue && Tete.Value == 2;
		set
		{
			if (value)
			{
				Tete = 2;
				OnPropertyChanged(nameof(ResultatTotal));
			}
		}
	}

	/// <summary>
	/// The Yeux values are what SendCommandExecute sends as Orbital.
	/// </summary>
	public bool Yeux0
	{
		get => Yeux.HasValue && Yeux.Value == 0;
		set
		{
			if (value)
			{
				Yeux = 0;
				OnPropertyChanged(nameof(ResultatTotal));
			}
		}
	}

	public bool Yeux1
	{
		get => Yeux.HasValue && Yeux.Value == 1;
		set
		{
			if (value)
			{
				Yeux = 1;
				OnPropertyChanged(nameof(ResultatTotal));
			}
		}
	}

	public bool Yeux2
	{
		get => Yeux.HasValue && Yeux.Value == 2;
		set
		{
			if (value)
			{
				Yeux = 2;
				OnPropertyChanged(nameof(ResultatTotal));
			}
		}
	}
}
