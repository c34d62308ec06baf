// Stand-in for Microsoft.Maui.Controls (not served here): the application, the Shell with its tabs, routes
// and URI navigation ("//Route" switches tab, ".." pops, "Route?a=1" pushes and hands over the query).
using System.Reflection;

namespace Microsoft.Maui.Controls;

public class Application : Element
{
    public Application() => Current = this;

    public static Application? Current { get; private set; }

    public Page? MainPage { get; set; }
}

public class ShellNavigationState
{
    public ShellNavigationState(string location) => Location = new Uri(location, UriKind.Relative);

    public Uri Location { get; }

    public static implicit operator ShellNavigationState(string location) => new(location);
}

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
public sealed class QueryPropertyAttribute : Attribute
{
    public QueryPropertyAttribute(string name, string queryId) => (Name, QueryId) = (name, queryId);

    public string Name { get; }
    public string QueryId { get; }
}

public static class Routing
{
    private static readonly Dictionary<string, Type> Routes = new();

    public static void RegisterRoute(string route, Type type) => Routes[route] = type;

    internal static Page Create(string route) =>
        (Page)Activator.CreateInstance(Routes.TryGetValue(route, out var type) ? type : throw new ArgumentException($"Route inconnue : {route}"))!;
}

/// <summary>A tab: its page, made from the template when first shown, and the pages pushed over it.</summary>
public class ShellContent : Element
{
    private Page? _page;

    public string? Title { get; set; }
    public string? Route { get; set; }
    public DataTemplate? ContentTemplate { get; set; }

    internal List<Page> Stack { get; } = new();

    public Page Content => _page ??= (Page)ContentTemplate!.CreateContent();

    internal Page Top => Stack.Count > 0 ? Stack[^1] : Content;
}

[ContentProperty(nameof(Items))]
public class TabBar : Element
{
    public IList<ShellContent> Items { get; } = new List<ShellContent>();
}

[ContentProperty(nameof(Items))]
public class Shell : Page
{
    private ShellContent? _current;

    public static Shell Current => (Shell)Application.Current!.MainPage!;

    public IList<TabBar> Items { get; } = new List<TabBar>();

    /// <summary>The tabs, in order.</summary>
    public IEnumerable<ShellContent> Tabs => Items.SelectMany(bar => bar.Items);

    /// <summary>The tab shown: the first one until another is chosen.</summary>
    public ShellContent CurrentItem
    {
        get => _current ??= Tabs.First();
        set => _current = value;
    }

    public Page CurrentPage => CurrentItem.Top;

    /// <summary>
    /// Navigation is finished before the completed task is returned, and no Navigating or Navigated
    /// events are raised in this stub, while MAUI's Shell raises both.
    /// </summary>
    public Task GoToAsync(ShellNavigationState state)
    {
        var parts = state.Location.OriginalString.Split('?', 2);
        var route = parts[0];
        if (route.StartsWith("//"))
        {
            CurrentItem = Tabs.Single(tab => tab.Route == route[2..]);
            CurrentItem.Stack.Clear();
        }
        else if (route == "..")
        {
            CurrentItem.Stack.RemoveAt(CurrentItem.Stack.Count - 1);
        }
        else
        {
            CurrentItem.Stack.Add(Routing.Create(route));
        }
        if (parts.Length > 1)
        {
            var query = parts[1].Split('&').Select(p => p.Split('=', 2)).ToDictionary(p => p[0], p => Uri.UnescapeDataString(p[1]));
            ApplyQuery(CurrentPage, query);
            ApplyQuery(CurrentPage.BindingContext, query);
        }
        return Task.CompletedTask;
    }

    // [QueryProperty] names which property takes which query value, converted to its type.
    private static void ApplyQuery(object? target, Dictionary<string, string> query)
    {
        // Only QueryProperty attributes are honoured in this stub; MAUI also hands the query to
        // pages and view models that implement IQueryAttributable.
        foreach (var attribute in target?.GetType().GetCustomAttributes<QueryPropertyAttribute>(true) ?? [])
        {
            if (query.TryGetValue(attribute.QueryId, out var value))
            {
                var property = target!.GetType().GetProperty(attribute.Name)!;
                property.SetValue(target, Binding.Convert(value, property.PropertyType));
            }
        }
    }
}
