/*
 * Sets the localized title and gives the base the page used for alerts and the
 * ConnaissanceReponse9Page route that sending opens.
 */
namespace FelineGrimaceScale.ViewModels
{
    public class ConnaissanceQuestion9ViewModel : ConnaissanceQuestionViewModel
    {
        public ConnaissanceQuestion9ViewModel()
            : base(null, null)
        { }

        public ConnaissanceQuestion9ViewModel(Page page)
            : base(page, nameof(Views.ConnaissanceReponse9Page))
        {
            Title = Resources.Localization.ConnaissanceQuestion9.Title;
        }
    }
}
