/*
 * Specializes the question view model by giving the base the ConnaissanceReponse10Page name and
 * setting a localized title.
 */
namespace FelineGrimaceScale.ViewModels
{
    public class ConnaissanceQuestion10ViewModel : ConnaissanceQuestionViewModel
    {
        /// <summary>
        /// Passes null for both base arguments and leaves Title unset.
        /// </summary>
        public ConnaissanceQuestion10ViewModel()
            : base(null, null)
        { }

        public ConnaissanceQuestion10ViewModel(Page page)
            : base(page, nameof(Views.ConnaissanceReponse10Page))
        {
            Title = Resources.Localization.ConnaissanceQuestion10.Title;
        }
    }
}
