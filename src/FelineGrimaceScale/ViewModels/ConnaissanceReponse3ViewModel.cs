/*
 * Sets the FGS reference scores 1, 0, 1, 1, 0, so ResultatTotalFGS shows 3; Next opens
 * ConnaissanceQuestion4Page.
 */
namespace FelineGrimaceScale.ViewModels;

[QueryProperty(nameof(ResultTotal), nameof(ResultTotal))
]
public class ConnaissanceReponse3ViewModel : ConnaissanceReponseViewModel
{
	public ConnaissanceReponse3ViewModel()
		: base(nameof(Views.ConnaissanceQuestion4Page))
	{
		Title = Resources.Localization.ConnaissanceReponse3.Title;

		OreilleFGS = 1;
		OrbitalFGS = 0;
		MuseliereFGS = 1;
		MoustacheFGS = 1;
		TeteFGS = 0;
	}
}
