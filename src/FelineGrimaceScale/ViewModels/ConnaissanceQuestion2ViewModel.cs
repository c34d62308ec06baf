/*
 * Sets the localized title and gives the base the page used for alerts and the
 * ConnaissanceReponse2Page route that sending opens.
 */
namespace FelineGrimaceScale.ViewModels
{
    public class ConnaissanceQuestion2ViewModel : ConnaissanceQuestionViewModel
    {
        public ConnaissanceQuestion2ViewModel()
            : base(null, null)
        { }

        public ConnaissanceQuestion2ViewModel(Page page)
            : base(page, nameof(Views.ConnaissanceReponse2Page))
        {
            Title = Resources.Localization.ConnaissanceQuestion2.Title;
        }
    }
}
