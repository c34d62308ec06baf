namespace FelineGrimaceScale;

/// <summary>
/// Paramètres de l'application, conservés dans les préférences de l'appareil
/// </summary>
public static class Settings
{
    /// <summary>
    /// Courriel de l'équipe, destinataire des évaluations et des messages
    /// </summary>
    public const string CourrielEquipe = "info@felinegrimacescale.com";

    /// <summary>
    /// Vrai tant que les conditions d'utilisation n'ont pas été acceptées
    /// </summary>
    public static bool FirstRun
    {
        get => Preferences.Get(nameof(FirstRun), true);
        set => Preferences.Set(nameof(FirstRun), value);
    }
}
