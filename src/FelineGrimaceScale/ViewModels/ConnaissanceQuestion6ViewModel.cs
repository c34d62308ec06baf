/*
 * Sets the localized title and gives the base the page used for alerts and the
 * ConnaissanceReponse6Page route that sending opens.
 */
namespace FelineGrimaceScale.ViewModels
{
    public class ConnaissanceQuestion6ViewModel : ConnaissanceQuestionViewModel
    {
        public ConnaissanceQuestion6ViewModel()
            : base(null, null)
        { }

        public ConnaissanceQuestion6ViewModel(Page page)
            : base(page, nameof(Views.ConnaissanceReponse6Page))
        {
            Title = Resources.Localization.ConnaissanceQuestion6.Title;
        }
    }
}
