using FelineGrimaceScale.Appareil;

// L'application et le téléphone sont uniques dans le processus : les tests passent un à un.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FelineGrimaceScale.Tests;

/// <summary>
/// Démarre l'application comme stubs/Device la démarre, avec des préférences neuves.
/// </summary>
public abstract class TestsTelephone : IDisposable
{
    /// <summary>
    /// Each test gets its own temporary directory.
    /// </summary>
    private readonly string _donnees = Directory.CreateTempSubdirectory().FullName;

    protected TestsTelephone()
    {
        // An empty data directory gives fresh preferences, so every test starts as a first run.
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", _donnees);
        Telephone = new Telephone(Sortie);
    }

    protected StringWriter Sortie { get; } = new();
    protected Telephone Telephone { get; }
    protected static Shell Shell => Shell.Current;

    /// <summary>
    /// Démarre, et accepte les conditions d'utilisation par leur étiquette puis « Accepter ».
    /// </summary>
    protected void DemarrerEtAccepter()
    {
        Telephone.Demarrer();
        // Tapping label 2 must come first, since Accepter stays disabled until then.
        Executer("tap 2", "press 3");
    }

    protected void Executer(params string[] commandes)
    {
        foreach (var commande in commandes)
        {
            Telephone.Executer(commande);
        }
    }

    public void Dispose() => Directory.Delete(_donnees, true);
}
