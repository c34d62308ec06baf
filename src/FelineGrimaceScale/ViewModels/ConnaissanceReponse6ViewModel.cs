/*
 * Sets the FGS reference scores 0, 0, 1, 1, 0, so ResultatTotalFGS shows 2; Next opens
 * ConnaissanceQuestion7Page.
 */
namespace FelineGrimaceScale.ViewModels;

[QueryProperty(nameof(ResultTotal), nameof(ResultTotal))
]
public class ConnaissanceReponse6ViewModel : ConnaissanceReponseViewModel
{
	public ConnaissanceReponse6ViewModel()
		: base(nameof(Views.ConnaissanceQuestion7Page))
	{
		Title = Resources.Localization.ConnaissanceReponse6.Title;

		OreilleFGS = 0;
		OrbitalFGS = 0;
		MuseliereFGS = 1;
		MoustacheFGS = 1;
		TeteFGS = 0;
	}
}
