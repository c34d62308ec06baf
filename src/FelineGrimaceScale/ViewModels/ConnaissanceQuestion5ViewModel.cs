/*
 * Sets the localized title and gives the base the page used for alerts and the
 * ConnaissanceReponse5Page route that sending opens.
 */
namespace FelineGrimaceScale.ViewModels
{
    public class ConnaissanceQuestion5ViewModel : ConnaissanceQuestionViewModel
    {
        public ConnaissanceQuestion5ViewModel()
            : base(null, null)
        { }

        public ConnaissanceQuestion5ViewModel(Page page)
            : base(page, nameof(Views.ConnaissanceReponse5Page))
        {
            Title = Resources.Localization.ConnaissanceQuestion5.Title;
        }
    }
}
