/*
 * Sets the localized title and gives the base the page used for alerts and the
 * ConnaissanceReponse3Page route that sending opens.
 */
namespace FelineGrimaceScale.ViewModels
{
    public class ConnaissanceQuestion3ViewModel : ConnaissanceQuestionViewModel
    {
        public ConnaissanceQuestion3ViewModel()
            : base(null, null)
        { }

        public ConnaissanceQuestion3ViewModel(Page page)
            : base(page, nameof(Views.ConnaissanceReponse3Page))
        {
            Title = Resources.Localization.ConnaissanceQuestion3.Title;
        }
    }
}
