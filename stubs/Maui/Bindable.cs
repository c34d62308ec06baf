// Stand-in for Microsoft.Maui.Controls (not served here): bindable objects, bindings and the element tree.
// A property bag per element; bindings follow dotted paths, hear INotifyPropertyChanged and write back.
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Input;

namespace Microsoft.Maui.Controls;

/// <summary>
/// Only three modes exist in this stub, while MAUI's BindingMode also has OneWayToSource and
/// OneTime.
/// </summary>
public enum BindingMode { Default, OneWay, TwoWay }

public sealed class BindableProperty
{
    internal BindableProperty(string propertyName, Type returnType, object? defaultValue = null, bool twoWay = false)
    {
        PropertyName = propertyName;
        ReturnType = returnType;
        DefaultValue = defaultValue;
        TwoWay = twoWay;
    }

    public string PropertyName { get; }
    public Type ReturnType { get; }
    internal object? DefaultValue { get; }
    internal bool TwoWay { get; }
}

public sealed class Binding
{
    private readonly List<(INotifyPropertyChanged Source, PropertyChangedEventHandler Handler)> _watched = new();
    private BindableObject? _target;
    private BindableProperty? _property;
    private bool _updating;

    public Binding(string path, BindingMode mode = BindingMode.Default)
    {
        Path = path;
        Mode = mode;
    }

    public string Path { get; }
    public BindingMode Mode { get; }

    // Reads the path from the target's binding context, listening to each object along it.
    internal void Apply(BindableObject target, BindableProperty property)
    {
        (_target, _property) = (target, property);
        foreach (var (source, handler) in _watched)
        {
            source.PropertyChanged -= handler;
        }
        _watched.Clear();

        object? value = target.BindingContext;
        if (value == null)
        {
            return;
        }
        foreach (var name in Path.Split('.', StringSplitOptions.RemoveEmptyEntries))
        {
            if (value is INotifyPropertyChanged source)
            {
                PropertyChangedEventHandler handler = (_, e) =>
                {
                    if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == name)
                    {
                        Apply(target, property);
                    }
                };
                source.PropertyChanged += handler;
                _watched.Add((source, handler));
            }
            value = value?.GetType().GetProperty(name)?.GetValue(value);
        }
        _updating = true;
        try
        {
            target.SetValue(property, Convert(value, property.ReturnType));
        }
        finally
        {
            _updating = false;
        }
    }

    // The target changed: a two-way binding hands the value to the source.
    internal void WriteBack(object? value)
    {
        if (_updating || !(Mode == BindingMode.TwoWay || (Mode == BindingMode.Default && _property!.TwoWay)))
        {
            return;
        }
        var names = Path.Split('.', StringSplitOptions.RemoveEmptyEntries);
        object? owner = _target!.BindingContext;
        foreach (var name in names[..^1])
        {
            owner = owner?.GetType().GetProperty(name)?.GetValue(owner);
        }
        var property = owner?.GetType().GetProperty(names[^1]);
        if (property?.CanWrite == true)
        {
            property.SetValue(owner, Convert(value, property.PropertyType));
        }
    }

    internal static object? Convert(object? value, Type type)
    {
        if (value == null || type.IsInstanceOfType(value))
        {
            return value;
        }
        if (type == typeof(string))
        {
            return System.Convert.ToString(value, CultureInfo.InvariantCulture);
        }
        return System.Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type, CultureInfo.InvariantCulture);
    }
}

public class BindableObject
{
    private readonly Dictionary<BindableProperty, Binding> _bindings = new();
    private object? _bindingContext;
    private bool _hasOwnContext;

    /// <summary>The property bag: every value set on the element, by name (attached ones as "Grid.Row").</summary>
    public Dictionary<string, object?> Values { get; } = new();

    public event EventHandler? BindingContextChanged;

    public object? BindingContext
    {
        get => _hasOwnContext ? _bindingContext : (this as Element)?.Parent?.BindingContext;
        set
        {
            _bindingContext = value;
            _hasOwnContext = true;
            ContextChanged();
        }
    }

    public object? GetValue(BindableProperty property) =>
        Values.TryGetValue(property.PropertyName, out var value) ? value : property.DefaultValue;

    public void SetValue(BindableProperty property, object? value)
    {
        if (Equals(GetValue(property), value))
        {
            return;
        }
        Values[property.PropertyName] = value;
        OnPropertyChanged(property.PropertyName);
        if (_bindings.TryGetValue(property, out var binding))
        {
            binding.WriteBack(value);
        }
    }

    public void SetBinding(BindableProperty property, Binding binding)
    {
        _bindings[property] = binding;
        binding.Apply(this, property);
    }

    public void SetBinding(BindableProperty property, string path) => SetBinding(property, new Binding(path));

    /// <summary>
    /// Empty in this stub, and BindableObject here has no PropertyChanged event, unlike MAUI, where
    /// BindableObject implements INotifyPropertyChanged and OnPropertyChanged raises that event.
    /// </summary>
    protected virtual void OnPropertyChanged(string propertyName)
    {
    }

    // The context that this object sees changed: bindings read it again, and children that inherit it follow.
    internal void ContextChanged()
    {
        foreach (var (property, binding) in _bindings)
        {
            binding.Apply(this, property);
        }
        BindingContextChanged?.Invoke(this, EventArgs.Empty);
        if (this is Element element)
        {
            foreach (var child in element.LogicalChildren.Where(c => !c._hasOwnContext).ToList())
            {
                child.ContextChanged();
            }
        }
    }

    internal bool HasOwnContext => _hasOwnContext;
}

public class Element : BindableObject
{
    private Element? _parent;

    private readonly List<Element> _children = new();

    internal Dictionary<string, object> Names { get; } = new();

    /// <summary>The children, in order: what stubs/Device walks to print a screen.</summary>
    public IReadOnlyList<Element> LogicalChildren => _children;

    public Element? Parent
    {
        get => _parent;
        set
        {
            _parent?._children.Remove(this);
            _parent = value;
            _parent?._children.Add(this);
            if (!HasOwnContext)
            {
                ContextChanged();
            }
        }
    }

    public ResourceDictionary Resources { get; set; } = new();

    internal IEnumerable<Element> Descendants() => LogicalChildren.SelectMany(c => c.Descendants().Prepend(c));
}

public static class NameScopeExtensions
{
    /// <summary>
    /// An unknown name throws KeyNotFoundException in this stub, while MAUI's FindByName returns
    /// null.
    /// </summary>
    public static T FindByName<T>(this Element element, string name) => (T)element.Names[name];
}

/// <summary>A collection of child elements that parents what it holds.</summary>
internal class ElementCollection<T> : System.Collections.ObjectModel.Collection<T> where T : Element
{
    private readonly Element _owner;

    internal ElementCollection(Element owner) => _owner = owner;

    protected override void InsertItem(int index, T item)
    {
        base.InsertItem(index, item);
        item.Parent = _owner;
    }
}

public class ResourceDictionary
{
    private readonly Dictionary<string, object?> _values = new();

    public ICollection<ResourceDictionary> MergedDictionaries { get; } = new List<ResourceDictionary>();

    public void Add(string key, object? value) => _values[key] = value;

    public bool TryGetValue(string key, out object? value)
    {
        if (_values.TryGetValue(key, out value))
        {
            return true;
        }
        foreach (var merged in MergedDictionaries.Reverse())
        {
            if (merged.TryGetValue(key, out value))
            {
                return true;
            }
        }
        return false;
    }
}

[AttributeUsage(AttributeTargets.Class)]
public sealed class ContentPropertyAttribute : Attribute
{
    public ContentPropertyAttribute(string name) => Name = name;

    public string Name { get; }
}

public sealed class Command : ICommand
{
    private readonly Action _execute;

    public Command(Action execute) => _execute = execute;

    /// <summary>
    /// Handlers are dropped, so this event never fires, unlike MAUI's Command, which keeps them and
    /// raises CanExecuteChanged from ChangeCanExecute.
    /// </summary>
    public event EventHandler? CanExecuteChanged { add { } remove { } }

    public bool CanExecute(object? parameter) => true;

    public void Execute(object? parameter) => _execute();
}
