/*
 * Sets every FGS reference score to 2, so ResultatTotalFGS shows 10; Next opens
 * ConnaissanceQuestion10Page.
 */
namespace FelineGrimaceScale.ViewModels;

[QueryProperty(nameof(ResultTotal), nameof(ResultTotal))
]
public class ConnaissanceReponse9ViewModel : ConnaissanceReponseViewModel
{
	public ConnaissanceReponse9ViewModel()
		: base(nameof(Views.ConnaissanceQuestion10Page))
	{
		Title = Resources.Localization.ConnaissanceReponse9.Title;

		OreilleFGS = 2;
		OrbitalFGS = 2;
		MuseliereFGS = 2;
		MoustacheFGS = 2;
		TeteFGS = 2;
	}
}
