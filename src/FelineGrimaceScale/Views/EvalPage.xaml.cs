/*
 * Builds the evaluation page in code and drives it entirely through path bindings to an
 * EvalViewModel. It shows a title, an intro "Suivant" button and five sections, each with score
 * options 0 to 2 and previous/next buttons. Each section's visibility follows its own flag, and
 * its options and commands bind under a property named after the section.
 */
using FelineGrimaceScale.ViewModels;

namespace FelineGrimaceScale.Views;

public partial class EvalPage : ContentPage
{
    public EvalPage()
    {
        InitializeComponent();
        BuildEvalLayout();
        // The bindings are created first and resolve against this context once it is assigned. The
        // view model receives the page's Navigation.
        BindingContext = new EvalViewModel(Navigation);
    }

    private void BuildEvalLayout()
    {
        SetBinding(TitleProperty, nameof(EvalViewModel.Title));

        var titleLabel = new Label
        {
            FontSize = 22,
            HorizontalOptions = LayoutOptions.Center
        };
        titleLabel.SetBinding(Label.TextProperty, nameof(EvalViewModel.Title));

        var introNextButton = new Button { Text = "Suivant" };
        // The path goes through the Intro property to that object's NextCommand.
        introNextButton.SetBinding(Button.CommandProperty, "Intro.NextCommand");
        introNextButton.SetBinding(VisualElement.IsVisibleProperty, nameof(EvalViewModel.EvalIntroVisible));

        Content = new ScrollView
        {
            Content = new VerticalStackLayout
            {
                Padding = 20,
                Spacing = 20,
                Children =
                {
                    titleLabel,
                    introNextButton,
                    CreateSection("Oreille", nameof(EvalViewModel.EvalOreilleVisible)),
                    CreateSection("Orbital", nameof(EvalViewModel.EvalOrbitalVisible)),
                    CreateSection("Museliere", nameof(EvalViewModel.EvalMuseliereVisible)),
                    CreateSection("Moustache", nameof(EvalViewModel.EvalMoustacheVisible)),
                    CreateSection("Tete", nameof(EvalViewModel.EvalTeteVisible))
                }
            }
        };
    }

    // Section with the three scores and the previous / next buttons
    private static View CreateSection(string section, string visiblePath)
    {
        var layout = new VerticalStackLayout { Spacing = 10 };
        // Only sections whose flag is true are displayed.
        layout.SetBinding(VisualElement.IsVisibleProperty, visiblePath);

        // Adds three options, for scores 0, 1 and 2.
        for (int score = 0; score < 3; score++)
        {
            layout.Add(CreateScoreOption(section, score));
        }

        var previousButton = new Button { Text = "Précédent" };
        // For example, section "Oreille" binds to "Oreille.PreviousCommand".
        previousButton.SetBinding(Button.CommandProperty, $"{section}.PreviousCommand");

        var nextButton = new Button { Text = "Suivant" };
        nextButton.SetBinding(Button.CommandProperty, $"{section}.NextCommand");

        layout.Add(new HorizontalStackLayout
        {
            Spacing = 20,
            Children = { previousButton, nextButton }
        });

        return layout;
    }

    private static RadioButton CreateScoreOption(string section, int score)
    {
        // Using the section name as GroupName makes the three options exclusive within one section
        // but independent across sections.
        var option = new RadioButton
        {
            Content = score.ToString(),
            GroupName = section
        };
        // For example, score 2 in section "Tete" binds to "Tete.Eval2".
        option.SetBinding(RadioButton.IsCheckedProperty, $"{section}.Eval{score}");
        return option;
    }
}
