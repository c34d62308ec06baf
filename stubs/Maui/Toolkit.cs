// Stand-in for CommunityToolkit.Maui (not served here): the popup shown over a page until Close().
using Microsoft.Maui.Controls;
using Microsoft.Maui.Hosting;

namespace CommunityToolkit.Maui
{
    public static class AppBuilderExtensions
    {
        /// <summary>
        /// Returns the builder unchanged, whereas the toolkit's method registers its handlers and
        /// services.
        /// </summary>
        public static MauiAppBuilder UseMauiCommunityToolkit(this MauiAppBuilder builder) => builder;
    }
}

namespace CommunityToolkit.Maui.Views
{
    [ContentProperty(nameof(Content))]
    public class Popup : Element
    {
        private readonly TaskCompletionSource<object?> _closed = new();
        private View? _content;
        private Page? _owner;

        public View? Content
        {
            get => _content;
            set => (_content = value)!.Parent = this;
        }

        public void Close()
        {
            _owner?.OpenPopups.Remove(this);
            _closed.TrySetResult(null);
        }

        internal Task<object?> Show(Page owner)
        {
            _owner = owner;
            owner.OpenPopups.Add(this);
            return _closed.Task;
        }
    }

    public static class PopupExtensions
    {
        public static Task<object?> ShowPopupAsync(this Page page, Popup popup) => popup.Show(page);
    }
}
