// Stand-in for the XAML loader of Microsoft.Maui.Controls (not served here): builds the elements that a .xaml
// names at run time, sets their attributes (attached ones into the bag) and resolves {Binding}, {StaticResource},
// {x:Static} and {DataTemplate}, property elements, merged dictionaries by Source, and event handlers by name.
using System.Collections;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.Maui.Graphics;

namespace Microsoft.Maui.Controls.Xaml;

public enum XamlCompilationOptions { Compile = 2 }

[AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class)]
public sealed class XamlCompilationAttribute : Attribute
{
    /// <summary>
    /// The options argument is dropped in this stub, whereas MAUI's attribute keeps it in its
    /// XamlCompilationOptions property.
    /// </summary>
    public XamlCompilationAttribute(XamlCompilationOptions xamlCompilationOptions)
    {
    }
}

public class XamlParseException : Exception
{
    public XamlParseException(string message) : base(message)
    {
    }
}

public static class XamlLoader
{
    private const string X = "http://schemas.microsoft.com/winfx/2009/xaml";
    private const string ClrNamespace = "clr-namespace:";
    private const BindingFlags AnyStatic = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    /// <summary>Fills <paramref name="root"/> from the .xaml embedded in its assembly under <paramref name="resource"/>.</summary>
    public static void Load(object root, string resource) => new Builder(root).Fill(root, Read(root.GetType().Assembly, resource));

    private static XElement Read(Assembly assembly, string resource)
    {
        using var stream = assembly.GetManifestResourceStream(resource) ?? throw new XamlParseException($"XAML introuvable : {resource}");
        return XDocument.Load(stream).Root!;
    }

    private sealed class Builder
    {
        private readonly object _root;
        private readonly List<object> _scope = new();

        public Builder(object root) => _root = root;

        public void Fill(object target, XElement node)
        {
            _scope.Add(target);
            foreach (var attribute in node.Attributes().Where(a => !a.IsNamespaceDeclaration))
            {
                if (attribute.Name == XName.Get("Name", X))
                {
                    ((Element)_root).Names[attribute.Value] = target;
                }
                else if (target is ResourceDictionary && attribute.Name.LocalName == "Source")
                {
                    Fill(target, Read(_root.GetType().Assembly, attribute.Value));
                }
                else if (attribute.Name.Namespace != X)
                {
                    Set(target, attribute.Name.LocalName, Value(attribute.Value, node));
                }
            }
            foreach (var child in node.Elements())
            {
                var name = child.Name.LocalName;
                if (name.Contains('.'))
                {
                    var values = child.Elements().Select(Create).ToList();
                    Set(target, name, values.Count == 1 ? values[0] : values);
                }
                else if (target is ResourceDictionary dictionary)
                {
                    // Without x:Key, the raw TargetType text, such as "Label", becomes the key,
                    // whereas MAUI keys an implicit style by the full name of its target type.
                    var key = (string?)child.Attribute(XName.Get("Key", X)) ?? (string)child.Attribute("TargetType")!;
                    dictionary.Add(key, Create(child));
                }
                else
                {
                    var content = target.GetType().GetCustomAttribute<ContentPropertyAttribute>(true)
                        ?? throw new XamlParseException($"{target.GetType().Name} n'a pas de propriété de contenu");
                    Set(target, content.Name, Create(child));
                }
            }
            _scope.RemoveAt(_scope.Count - 1);
        }

        private object Create(XElement node)
        {
            var type = TypeOf(node.Name);
            if (type == typeof(Color))
            {
                return Color.Parse(node.Value.Trim());
            }
            var created = Activator.CreateInstance(type) ?? throw new XamlParseException($"{type} ne peut être créé");
            Fill(created, node);
            return created;
        }

        private Type TypeOf(XName name)
        {
            var ns = name.NamespaceName;
            if (ns.StartsWith(ClrNamespace))
            {
                var parts = ns[ClrNamespace.Length..].Split(";assembly=");
                var full = parts[0] + "." + name.LocalName;
                return (parts.Length > 1 ? Type.GetType(full + ", " + parts[1]) : _root.GetType().Assembly.GetType(full))
                    ?? throw new XamlParseException($"Type introuvable : {full}");
            }
            var stub = typeof(Element).Assembly;
            return stub.GetType("Microsoft.Maui.Controls." + name.LocalName)
                ?? stub.GetType("CommunityToolkit.Maui.Views." + name.LocalName)
                ?? typeof(Color).Assembly.GetType("Microsoft.Maui.Graphics." + name.LocalName)
                ?? throw new XamlParseException($"Élément inconnu : {name.LocalName}");
        }

        // A prefixed name ("loc:Condition") read in the scope of the node that holds it.
        private Type TypeOf(string prefixed, XElement node)
        {
            var parts = prefixed.Split(':');
            return TypeOf(node.GetNamespaceOfPrefix(parts[0])! + parts[1]);
        }

        private object? Value(string text, XElement node)
        {
            if (!text.StartsWith('{'))
            {
                return text;
            }
            var body = text[1..^1].Trim();
            var space = body.IndexOf(' ');
            var argument = space < 0 ? string.Empty : body[(space + 1)..].Trim();
            switch (space < 0 ? body : body[..space])
            {
                case "Binding":
                    var parts = argument.Split(',', StringSplitOptions.TrimEntries);
                    var mode = parts.FirstOrDefault(p => p.StartsWith("Mode="));
                    // Only a leading path and a Mode= part are read here, whereas MAUI's Binding
                    // extension also takes Source, Converter, StringFormat and other options.
                    return new Binding(parts[0], mode == null ? BindingMode.Default : Enum.Parse<BindingMode>(mode[5..]));
                case "StaticResource":
                    return Resource(argument);
                case "x:Static":
                    var dot = argument.LastIndexOf('.');
                    var type = TypeOf(argument[..dot], node);
                    var member = argument[(dot + 1)..];
                    return type.GetProperty(member, AnyStatic)?.GetValue(null)
                        ?? type.GetField(member, AnyStatic)?.GetValue(null)
                        ?? throw new XamlParseException($"x:Static introuvable : {argument}");
                case "DataTemplate":
                    return new DataTemplate(TypeOf(argument, node));
                // Any other extension, DynamicResource among them, throws here, while MAUI
                // supports DynamicResource.
                default:
                    throw new XamlParseException($"Extension de balisage non prise en charge : {text}");
            }
        }

        // As in MAUI: the resources of the elements being built, innermost first, then the application's.
        private object? Resource(string key)
        {
            foreach (var holder in Enumerable.Reverse(_scope))
            {
                var resources = holder as ResourceDictionary ?? (holder as Element)?.Resources;
                if (resources != null && resources.TryGetValue(key, out var found))
                {
                    return found;
                }
            }
            if (Application.Current?.Resources.TryGetValue(key, out var value) == true)
            {
                return value;
            }
            throw new XamlParseException($"StaticResource introuvable pour la clé {key}");
        }

        private void Set(object target, string name, object? value)
        {
            var type = target.GetType();
            var dot = name.IndexOf('.');
            if (dot > 0)
            {
                var owner = name[..dot];
                var own = false;
                for (var t = type; t != null; t = t.BaseType)
                {
                    own |= t.Name == owner;
                }
                // An attached property of another type is kept in the Values bag here, whereas
                // MAUI sets it through the owner's static BindableProperty, such as
                // Grid.RowProperty.
                if (!own)
                {
                    ((BindableObject)target).Values[name] = value;
                    return;
                }
                name = name[(dot + 1)..];
            }
            if (type.GetField(name + "Property", AnyStatic | BindingFlags.FlattenHierarchy)?.GetValue(null) is BindableProperty bindable)
            {
                var bindableObject = (BindableObject)target;
                if (value is Binding binding)
                {
                    bindableObject.SetBinding(bindable, binding);
                }
                else
                {
                    bindableObject.SetValue(bindable, Binding.Convert(value, bindable.ReturnType));
                }
                return;
            }
            var property = type.GetProperty(name);
            if (property?.GetValue(target) is IList list && !property.CanWrite)
            {
                foreach (var item in value as List<object> ?? [value!])
                {
                    list.Add(item);
                }
                return;
            }
            if (property?.CanWrite == true && property.PropertyType.IsInstanceOfType(value))
            {
                property.SetValue(target, value);
                return;
            }
            var handler = type.GetEvent(name);
            if (handler != null)
            {
                var method = _root.GetType().GetMethod((string)value!, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)!;
                handler.AddEventHandler(target, Delegate.CreateDelegate(handler.EventHandlerType!, _root, method));
                return;
            }
            ((BindableObject)target).Values[name] = value;
        }
    }
}
