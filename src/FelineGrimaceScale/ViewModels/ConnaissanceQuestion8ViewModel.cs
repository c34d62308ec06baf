/*
 * Sets the localized title and gives the base the page used for alerts and the
 * ConnaissanceReponse8Page route that sending opens.
 */
namespace FelineGrimaceScale.ViewModels
{
    public class ConnaissanceQuestion8ViewModel : ConnaissanceQuestionViewModel
    {
        public ConnaissanceQuestion8ViewModel()
            : base(null, null)
        { }

        public ConnaissanceQuestion8ViewModel(Page page)
            : base(page, nameof(Views.ConnaissanceReponse8Page))
        {
            Title = Resources.Localization.ConnaissanceQuestion8.Title;
        }
    }
}
