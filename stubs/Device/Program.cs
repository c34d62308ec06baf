// stubs/Device : le téléphone. « dotnet run --project stubs/Device [-- --sans-camera] », puis une commande par ligne.
using FelineGrimaceScale.Appareil;

var telephone = new Telephone(Console.Out) { Camera = !args.Contains("--sans-camera") };
telephone.Demarrer();
Console.Write(telephone.Ecran());
while (Console.ReadLine() is { } commande && commande.Trim() != "quit")
{
    if (Console.IsInputRedirected)
    {
        Console.WriteLine($"> {commande}");
    }
    try
    {
        telephone.Executer(commande);
    }
    catch (Exception e) when (e is ArgumentException or InvalidOperationException)
    {
        Console.WriteLine($"?? {e.Message}");
    }
    Console.Write(telephone.Ecran());
}
