/*
 * Sets the localized title and gives the base the page used for alerts and the
 * ConnaissanceReponse7Page route that sending opens.
 */
namespace FelineGrimaceScale.ViewModels
{
    public class ConnaissanceQuestion7ViewModel : ConnaissanceQuestionViewModel
    {
        public ConnaissanceQuestion7ViewModel()
            : base(null, null)
        { }

        public ConnaissanceQuestion7ViewModel(Page page)
            : base(page, nameof(Views.ConnaissanceReponse7Page))
        {
            Title = Resources.Localization.ConnaissanceQuestion7.Title;
        }
    }
}
