/*
 * Sets the FGS reference scores 2, 0, 1, 1, 2, so ResultatTotalFGS shows 6; Next opens
 * ConnaissanceQuestion8Page.
 */
namespace FelineGrimaceScale.ViewModels;

[QueryProperty(nameof(ResultTotal), nameof(ResultTotal))
]
public class ConnaissanceReponse7ViewModel : ConnaissanceReponseViewModel
{
	public ConnaissanceReponse7ViewModel()
		: base(nameof(Views.ConnaissanceQuestion8Page))
	{
		Title = Resources.Localization.ConnaissanceReponse7.Title;

		OreilleFGS = 2;
		OrbitalFGS = 0;
		MuseliereFGS = 1;
		MoustacheFGS = 1;
		TeteFGS = 2;
	}
}
