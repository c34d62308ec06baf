// Stand-in for Microsoft.Maui's hosting and its Android part (the android workload can't be had here):
// MauiApp and its builder, MauiApplication and MauiAppCompatActivity, and the Android types that the app names.
using Android.OS;
using Android.Runtime;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Hosting;

namespace Microsoft.Maui.Hosting
{
    public sealed class MauiApp
    {
        internal MauiApp(Func<Application> createApplication) => CreateApplication = createApplication;

        internal Func<Application> CreateApplication { get; }

        public static MauiAppBuilder CreateBuilder() => new();
    }

    public sealed class MauiAppBuilder
    {
        internal Func<Application>? CreateApplication { get; set; }

        public MauiApp Build() => new(CreateApplication!);
    }
}

namespace Microsoft.Maui.Controls.Hosting
{
    public static class AppHostBuilderExtensions
    {
        public static MauiAppBuilder UseMauiApp<TApp>(this MauiAppBuilder builder) where TApp : Application, new()
        {
            builder.CreateApplication = () => new TApp();
            return builder;
        }
    }
}

namespace Microsoft.Maui
{
    public abstract class MauiApplication
    {
        protected MauiApplication(IntPtr handle, JniHandleOwnership ownership)
        {
        }

        public static MauiApplication Current { get; private set; } = null!;

        internal MauiApp? App { get; private set; }

        protected abstract MauiApp CreateMauiApp();

        public virtual void OnCreate()
        {
            Current = this;
            App = CreateMauiApp();
        }
    }

    /// <summary>On create, makes the app's Application (whose constructor sets its MainPage): the window shows it.</summary>
    public class MauiAppCompatActivity : Android.App.Activity
    {
        /// <summary>
        /// Only runs the Application factory; MAUI's activity also calls the base OnCreate and sets
        /// up the window for the app's page.
        /// </summary>
        protected internal override void OnCreate(Bundle? savedInstanceState) => MauiApplication.Current.App!.CreateApplication();
    }
}

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string? Theme { get; set; }
        public bool MainLauncher { get; set; }
    }

    public abstract class Activity
    {
        protected internal abstract void OnCreate(Bundle? savedInstanceState);
    }

    /// <summary>What Android does to start an activity.</summary>
    public class Instrumentation
    {
        public void CallActivityOnCreate(Activity activity, Bundle? icicle) => activity.OnCreate(icicle);
    }
}

namespace Android.OS
{
    public sealed class Bundle
    {
    }
}

namespace Android.Runtime
{
    public enum JniHandleOwnership { DoNotTransfer = 0 }

    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}
