/*
 * Sets the FGS reference scores 2, 0, 1, 1, 2, so ResultatTotalFGS shows 6; Next opens
 * ConnaissanceQuestion5Page.
 */
namespace FelineGrimaceScale.ViewModels;

[QueryProperty(nameof(ResultTotal), nameof(ResultTotal))
]
public class ConnaissanceReponse4ViewModel : ConnaissanceReponseViewModel
{
	public ConnaissanceReponse4ViewModel()
		: base(nameof(Views.ConnaissanceQuestion5Page))
	{
		Title = Resources.Localization.ConnaissanceReponse4.Title;

		OreilleFGS = 2;
		OrbitalFGS = 0;
		MuseliereFGS = 1;
		MoustacheFGS = 1;
		TeteFGS = 2;
	}
}
