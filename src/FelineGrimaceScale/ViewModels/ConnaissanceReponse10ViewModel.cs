/*
 * Sets the localized title, sets all five FGS reference scores to zero and passes an empty string
 * as the next route.
 */
namespace FelineGrimaceScale.ViewModels;

[QueryProperty(nameof(ResultTotal), nameof(ResultTotal))
]
public class ConnaissanceReponse10ViewModel : ConnaissanceReponseViewModel
{
	public ConnaissanceReponse10ViewModel()
		: base(string.Empty)
	{
		Title = Resources.Localization.ConnaissanceReponse10.Title;

		OreilleFGS = 0;
		OrbitalFGS = 0;
		MuseliereFGS = 0;
		MoustacheFGS = 0;
		TeteFGS = 0;
	}
}
