/*
 * Sets the localized title and gives the base the page used for alerts and the
 * ConnaissanceReponse4Page route that sending opens.
 */
namespace FelineGrimaceScale.ViewModels
{
    public class ConnaissanceQuestion4ViewModel : ConnaissanceQuestionViewModel
    {
        public ConnaissanceQuestion4ViewModel()
            : base(null, null)
        { }

        public ConnaissanceQuestion4ViewModel(Page page)
            : base(page, nameof(Views.ConnaissanceReponse4Page))
        {
            Title = Resources.Localization.ConnaissanceQuestion4.Title;
        }
    }
}
