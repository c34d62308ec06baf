/*
 * Sets the localized title and gives the base the page used for alerts and the
 * ConnaissanceReponse1Page route that sending opens.
 */
namespace FelineGrimaceScale.ViewModels
{
    public class ConnaissanceQuestion1ViewModel : ConnaissanceQuestionViewModel
    {
        public ConnaissanceQuestion1ViewModel()
            : base(null, null)
        { }

        public ConnaissanceQuestion1ViewModel(Page page)
            : base(page, nameof(Views.ConnaissanceReponse1Page))
        {
            Title = Resources.Localization.ConnaissanceQuestion1.Title;
        }
    }
}
