/*
 * Sets the FGS reference scores 1, 0, 2, 1, 1, so ResultatTotalFGS shows 5; Next opens
 * ConnaissanceQuestion3Page.
 */
namespace FelineGrimaceScale.ViewModels;

[QueryProperty(nameof(ResultTotal), nameof(ResultTotal))
]
public class ConnaissanceReponse2ViewModel : ConnaissanceReponseViewModel
{
	public ConnaissanceReponse2ViewModel()
		: base(nameof(Views.ConnaissanceQuestion3Page))
	{
		Title = Resources.Localization.ConnaissanceReponse2.Title;

		OreilleFGS = 1;
		OrbitalFGS = 0;
		MuseliereFGS = 2;
		MoustacheFGS = 1;
		TeteFGS = 1;
	}
}
