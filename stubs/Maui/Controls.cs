// Stand-in for Microsoft.Maui.Controls (not served here): the views and pages that the app uses.
// No layout and no drawing: each view keeps its values, and stubs/Device prints them.
using System.Windows.Input;
using Maui.Stub;
using Microsoft.Maui.Graphics;

namespace Microsoft.Maui
{
    public readonly struct Font
    {
    }
}

namespace Microsoft.Maui.Controls.Shapes
{
    // ConnaissanceReponse3Page names this namespace; no shape of it is drawn.
    public abstract class Shape : View
    {
    }
}

namespace Microsoft.Maui.Controls
{
    /// <summary>
    /// Only Center exists in this stub and it carries no alignment; MAUI's LayoutOptions holds an
    /// alignment and an expand flag and also offers Start, End and Fill.
    /// </summary>
    public readonly record struct LayoutOptions
    {
        public static readonly LayoutOptions Center = new();
    }

    /// <summary>
    /// Holds one uniform size only, while MAUI's Thickness has separate Left, Top, Right and Bottom
    /// values.
    /// </summary>
    public readonly record struct Thickness(double UniformSize)
    {
        public static implicit operator Thickness(double uniformSize) => new(uniformSize);
    }

    public class VisualElement : Element
    {
        public static readonly BindableProperty IsVisibleProperty = new(nameof(IsVisible), typeof(bool), true);
        public static readonly BindableProperty IsEnabledProperty = new(nameof(IsEnabled), typeof(bool), true);

        public bool IsVisible
        {
            get => (bool)GetValue(IsVisibleProperty)!;
            set => SetValue(IsVisibleProperty, value);
        }

        public bool IsEnabled
        {
            get => (bool)GetValue(IsEnabledProperty)!;
            set => SetValue(IsEnabledProperty, value);
        }

        public double WidthRequest { get; set; } = -1;
        public double HeightRequest { get; set; } = -1;

        /// <summary>The device gives the element its bounds; pages hear it through OnSizeAllocated.</summary>
        public void Layout(Rect bounds) => OnSizeAllocated(bounds.Width, bounds.Height);

        protected virtual void OnSizeAllocated(double width, double height)
        {
        }
    }

    public class View : VisualElement
    {
        public LayoutOptions HorizontalOptions { get; set; }
        public IList<TapGestureRecognizer> GestureRecognizers { get; } = new List<TapGestureRecognizer>();
    }

    [ContentProperty(nameof(Children))]
    public class Layout : View
    {
        public Layout() => Children = new ElementCollection<View>(this);

        public IList<View> Children { get; }
        public Thickness Padding { get; set; }

        public void Add(View view) => Children.Add(view);
    }

    public class StackBase : Layout
    {
        public double Spacing { get; set; }
    }

    public class StackLayout : StackBase
    {
    }

    public class VerticalStackLayout : StackBase
    {
    }

    public class HorizontalStackLayout : StackBase
    {
    }

    public class Grid : Layout
    {
    }

    public class RowDefinition : BindableObject
    {
    }

    [ContentProperty(nameof(Content))]
    public class ScrollView : View
    {
        private View? _content;

        public View? Content
        {
            get => _content;
            set => (_content = value)!.Parent = this;
        }
    }

    [ContentProperty(nameof(Text))]
    public class Label : View
    {
        public static readonly BindableProperty TextProperty = new(nameof(Text), typeof(string));

        public string? Text
        {
            get => (string?)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public FormattedString? FormattedText { get; set; }
        public double FontSize { get; set; }
    }

    [ContentProperty(nameof(Spans))]
    public class FormattedString : BindableObject
    {
        public IList<Span> Spans { get; } = new List<Span>();
    }

    public class Span : BindableObject
    {
        public string? Text { get; set; }
    }

    public class TapGestureRecognizer : BindableObject
    {
        public event EventHandler? Tapped;

        public void SendTapped(View sender) => Tapped?.Invoke(sender, EventArgs.Empty);
    }

    public class Button : View
    {
        public static readonly BindableProperty CommandProperty = new(nameof(Command), typeof(ICommand));

        public string? Text { get; set; }

        public ICommand? Command
        {
            get => (ICommand?)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public event EventHandler? Clicked;

        /// <summary>A tap on the button: nothing while it is disabled.</summary>
        public void SendClicked()
        {
            if (!IsEnabled)
            {
                return;
            }
            Clicked?.Invoke(this, EventArgs.Empty);
            // The command gets a null parameter and IsEnabled never follows CanExecute in this
            // stub, while MAUI passes CommandParameter and disables a button whose command cannot
            // execute.
            if (Command?.CanExecute(null) == true)
            {
                Command.Execute(null);
            }
        }
    }

    public class RadioButton : View
    {
        public static readonly BindableProperty IsCheckedProperty = new(nameof(IsChecked), typeof(bool), false, twoWay: true);

        public object? Content { get; set; }
        public string? GroupName { get; set; }

        public bool IsChecked
        {
            get => (bool)GetValue(IsCheckedProperty)!;
            set => SetValue(IsCheckedProperty, value);
        }

        // A checked radio button unchecks the others of its group on the same page.
        protected override void OnPropertyChanged(string propertyName)
        {
            // Buttons with no GroupName count as one group across the whole page in this stub,
            // while MAUI groups those by their shared parent layout.
            if (propertyName != nameof(IsChecked) || !IsChecked)
            {
                return;
            }
            Element root = this;
            while (root.Parent != null)
            {
                root = root.Parent;
            }
            foreach (var other in root.Descendants().OfType<RadioButton>().Where(r => r != this && r.GroupName == GroupName))
            {
                other.IsChecked = false;
            }
        }
    }

    public class CheckedChangedEventArgs : EventArgs
    {
        public CheckedChangedEventArgs(bool value) => Value = value;

        public bool Value { get; }
    }

    public class CheckBox : View
    {
        public static readonly BindableProperty IsCheckedProperty = new(nameof(IsChecked), typeof(bool), false, twoWay: true);

        public bool IsChecked
        {
            get => (bool)GetValue(IsCheckedProperty)!;
            set => SetValue(IsCheckedProperty, value);
        }

        public event EventHandler<CheckedChangedEventArgs>? CheckedChanged;

        protected override void OnPropertyChanged(string propertyName)
        {
            if (propertyName == nameof(IsChecked))
            {
                CheckedChanged?.Invoke(this, new CheckedChangedEventArgs(IsChecked));
            }
        }
    }

    public class InputView : View
    {
        public static readonly BindableProperty TextProperty = new(nameof(Text), typeof(string), twoWay: true);

        public string? Text
        {
            get => (string?)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public string? Placeholder { get; set; }
        public Color? PlaceholderColor { get; set; }
    }

    public class Entry : InputView
    {
    }

    public class Editor : InputView
    {
    }

    public class Image : View
    {
    }

    public class BoxView : View
    {
    }

    public class ContentPresenter : View
    {
    }

    [ContentProperty(nameof(Content))]
    public class ControlTemplate : BindableObject
    {
        public object? Content { get; set; }
    }

    [ContentProperty(nameof(Setters))]
    public class Style : BindableObject
    {
        public IList<Setter> Setters { get; } = new List<Setter>();
    }

    public class Setter : BindableObject
    {
    }

    public class DataTemplate
    {
        private readonly Type _type;

        public DataTemplate(Type type) => _type = type;

        public object CreateContent() => Activator.CreateInstance(_type)!;
    }

    public interface INavigation
    {
    }

    public class Page : VisualElement
    {
        public static readonly BindableProperty TitleProperty = new(nameof(Title), typeof(string));

        public string? Title
        {
            get => (string?)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public INavigation Navigation { get; } = new PageNavigation();

        /// <summary>The popups open over this page, newest last.</summary>
        public IReadOnlyList<CommunityToolkit.Maui.Views.Popup> Popups => OpenPopups;

        internal List<CommunityToolkit.Maui.Views.Popup> OpenPopups { get; } = new();

        public Task DisplayAlert(string title, string message, string cancel) =>
            Phone.Current!.ShowAlert(title, message, cancel);

        private sealed class PageNavigation : INavigation
        {
        }
    }

    [ContentProperty(nameof(Content))]
    public class ContentPage : Page
    {
        private View? _content;

        public View? Content
        {
            get => _content;
            set => (_content = value)!.Parent = this;
        }
    }
}
