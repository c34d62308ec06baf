/*
 * Builds the application shell from its XAML, then registers named routes for pages that Shell
 * navigation can push by name. Each route string is produced by nameof on the page type, so a
 * route always equals its class name, and renaming a page class changes its route. Registration
 * happens in the constructor, once the shell's XAML has been loaded.
 */
using FelineGrimaceScale.Views;
using Microsoft.Maui.Controls;

namespace FelineGrimaceScale;

public partial class AppShell : Shell
{
    public AppShell()
    {
        InitializeComponent();
        // Routes must exist before anything navigates to these pages by name, because navigating
        // to an unregistered route fails.
        InitializeRouting();
    }

    /// <summary>
    /// Initialisation des routes de l'application
    /// </summary>
    private static void InitializeRouting()
    {
        // Navigation hors tabBar
        Routing.RegisterRoute(nameof(ContactUsPage), typeof(ContactUsPage));
        // Routes are plain strings, so navigating to nameof(UniteTetePage) resolves to the page
        // type registered on this line.
        Routing.RegisterRoute(nameof(UniteMoustachePage), typeof(UniteMoustachePage));
        Routing.RegisterRoute(nameof(UniteMuselierePage), typeof(UniteMuselierePage));
        Routing.RegisterRoute(nameof(UniteOrbitalPage), typeof(UniteOrbitalPage));
        Routing.RegisterRoute(nameof(UniteOreillePage), typeof(UniteOreillePage));
        Routing.RegisterRoute(nameof(UniteTetePage), typeof(UniteTetePage));
        // The result and confirmation pages are registered the same way, so they are reached by
        // route name rather than through a tab.
        Routing.RegisterRoute(nameof(EvalResultPage), typeof(EvalResultPage));
        Routing.RegisterRoute(nameof(EvalResultConfirmPage), typeof(EvalResultConfirmPage));

        // Each knowledge question page is registered alongside its matching answer page, numbered
        // 1 to 10, and adding a question means adding both routes.
        Routing.RegisterRoute(nameof(ConnaissanceQuestion1Page), typeof(ConnaissanceQuestion1Page));
        Routing.RegisterRoute(nameof(ConnaissanceReponse1Page), typeof(ConnaissanceReponse1Page));

        Routing.RegisterRoute(nameof(ConnaissanceQuestion2Page), typeof(ConnaissanceQuestion2Page));
        Routing.RegisterRoute(nameof(ConnaissanceReponse2Page), typeof(ConnaissanceReponse2Page));

        Routing.RegisterRoute(nameof(ConnaissanceQuestion3Page), typeof(ConnaissanceQuestion3Page));
        Routing.RegisterRoute(nameof(ConnaissanceReponse3Page), typeof(ConnaissanceReponse3Page));

        Routing.RegisterRoute(nameof(ConnaissanceQuestion4Page), typeof(ConnaissanceQuestion4Page));
        Routing.RegisterRoute(nameof(ConnaissanceReponse4Page), typeof(ConnaissanceReponse4Page));

        Routing.RegisterRoute(nameof(ConnaissanceQuestion5Page), typeof(ConnaissanceQuestion5Page));
        Routing.RegisterRoute(nameof(ConnaissanceReponse5Page), typeof(ConnaissanceReponse5Page));

        Routing.RegisterRoute(nameof(ConnaissanceQuestion6Page), typeof(ConnaissanceQuestion6Page));
        Routing.RegisterRoute(nameof(ConnaissanceReponse6Page), typeof(ConnaissanceReponse6Page));

        Routing.RegisterRoute(nameof(ConnaissanceQuestion7Page), typeof(ConnaissanceQuestion7Page));
        Routing.RegisterRoute(nameof(ConnaissanceReponse7Page), typeof(ConnaissanceReponse7Page));

        Routing.RegisterRoute(nameof(ConnaissanceQuestion8Page), typeof(ConnaissanceQuestion8Page));
        Routing.RegisterRoute(nameof(ConnaissanceReponse8Page), typeof(ConnaissanceReponse8Page));

        Routing.RegisterRoute(nameof(ConnaissanceQuestion9Page), typeof(ConnaissanceQuestion9Page));
        Routing.RegisterRoute(nameof(ConnaissanceReponse9Page), typeof(ConnaissanceReponse9Page));

        Routing.RegisterRoute(nameof(ConnaissanceQuestion10Page), typeof(ConnaissanceQuestion10Page));
        Routing.RegisterRoute(nameof(ConnaissanceReponse10Page), typeof(ConnaissanceReponse10Page));
    }
}
