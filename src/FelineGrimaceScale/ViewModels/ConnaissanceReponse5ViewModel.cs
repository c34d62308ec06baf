/*
 * Sets the FGS reference scores 1, 1, 0, 1, 1, so ResultatTotalFGS shows 4; Next opens
 * ConnaissanceQuestion6Page.
 */
namespace FelineGrimaceScale.ViewModels;

[QueryProperty(nameof(ResultTotal), nameof(ResultTotal))
]
public class ConnaissanceReponse5ViewModel : ConnaissanceReponseViewModel
{
	public ConnaissanceReponse5ViewModel()
		: base(nameof(Views.ConnaissanceQuestion6Page))
	{
		Title = Resources.Localization.ConnaissanceReponse5.Title;

		OreilleFGS = 1;
		OrbitalFGS = 1;
		MuseliereFGS = 0;
		MoustacheFGS = 1;
		TeteFGS = 1;
	}
}
