/*
 * Sets the localized title and FGS reference scores that are all zero, so ResultatTotalFGS shows
 * 0; Next opens ConnaissanceQuestion2Page.
 */
namespace FelineGrimaceScale.ViewModels;

[QueryProperty(nameof(ResultTotal), nameof(ResultTotal))
]
public class ConnaissanceReponse1ViewModel : ConnaissanceReponseViewModel
{
	public ConnaissanceReponse1ViewModel()
		: base(nameof(Views.ConnaissanceQuestion2Page))
	{
		Title = Resources.Localization.ConnaissanceReponse1.Title;

		OreilleFGS = 0;
		OrbitalFGS = 0;
		MuseliereFGS = 0;
		MoustacheFGS = 0;
		TeteFGS = 0;
	}
}
