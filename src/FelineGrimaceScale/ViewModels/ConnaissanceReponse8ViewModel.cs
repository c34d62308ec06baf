/*
 * Sets the FGS reference scores with only Museliere at 2, so ResultatTotalFGS shows 2; Next opens
 * ConnaissanceQuestion9Page.
 */
namespace FelineGrimaceScale.ViewModels;

[QueryProperty(nameof(ResultTotal), nameof(ResultTotal))
]
public class ConnaissanceReponse8ViewModel : ConnaissanceReponseViewModel
{
	public ConnaissanceReponse8ViewModel()
		: base(nameof(Views.ConnaissanceQuestion9Page))
	{
		Title = Resources.Localization.ConnaissanceReponse8.Title;

		OreilleFGS = 0;
		OrbitalFGS = 0;
		MuseliereFGS = 2;
		MoustacheFGS = 0;
		TeteFGS = 0;
	}
}
