// Stand-in for Microsoft.Maui.Essentials (its net10.0 build only throws): preferences kept in a file, and the
// photo picker, email composer and share sheet handed to the phone (Maui.Stub.Phone, which stubs/Device is).
using Maui.Stub;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Storage;

namespace Maui.Stub
{
    /// <summary>The phone's side of what the app asks of the device: stubs/Device answers it.</summary>
    public interface IPhone
    {
        Task ShowAlert(string title, string message, string cancel);

        /// <summary>The path of the photo that the user chose or took; null when cancelled.</summary>
        Task<string?> ChoosePhoto(bool capture);

        Task ComposeEmail(EmailMessage message);

        Task Share(ShareRequestBase request);
    }

    public static class Phone
    {
        public static IPhone? Current { get; set; }
    }
}

namespace Microsoft.Maui.ApplicationModel
{
    public class FeatureNotSupportedException : NotSupportedException
    {
        public FeatureNotSupportedException(string? message = null) : base(message)
        {
        }
    }

    public class PermissionException : UnauthorizedAccessException
    {
        public PermissionException(string message) : base(message)
        {
        }
    }
}

namespace Microsoft.Maui.Storage
{
    /// <summary>Kept in preferences.txt under the app's folder of the user's data folder ($XDG_DATA_HOME).</summary>
    public static class Preferences
    {
        /// <summary>
        /// Only bool values are handled in this stub; MAUI's Preferences also has overloads for
        /// string, int, long, double, float and DateTime.
        /// </summary>
        public static bool Get(string key, bool defaultValue) =>
            Read().TryGetValue(key, out var value) ? bool.Parse(value) : defaultValue;

        public static void Set(string key, bool value)
        {
            var values = Read();
            values[key] = value.ToString();
            File.WriteAllLines(FilePath(), values.Select(v => $"{v.Key}={v.Value}"));
        }

        private static Dictionary<string, string> Read() =>
            File.Exists(FilePath()) ? File.ReadAllLines(FilePath()).Select(l => l.Split('=', 2)).ToDictionary(p => p[0], p => p[1]) : new();

        private static string FilePath()
        {
            // This needs Application.Current, whose assembly name names the folder, so it fails
            // before an Application exists; MAUI's Preferences do not depend on the Application.
            var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                Controls.Application.Current!.GetType().Assembly.GetName().Name!);
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, "preferences.txt");
        }
    }

    public class FileResult
    {
        public FileResult(string fullPath) => FullPath = fullPath;

        public string FullPath { get; }
    }
}

namespace Microsoft.Maui.Media
{
    public static class MediaPicker
    {
        /// <summary>
        /// Takes no MediaPickerOptions in this stub, unlike MAUI's picker methods.
        /// </summary>
        public static Task<FileResult?> PickPhotoAsync() => Choose(false);

        public static Task<FileResult?> CapturePhotoAsync() => Choose(true);

        private static async Task<FileResult?> Choose(bool capture) =>
            await Phone.Current!.ChoosePhoto(capture) is { } path ? new FileResult(path) : null;
    }
}

namespace Microsoft.Maui.ApplicationModel.Communication
{
    public static class Email
    {
        public static Task ComposeAsync(EmailMessage message) => Phone.Current!.ComposeEmail(message);
    }

    public class EmailMessage
    {
        public string? Subject { get; set; }
        public string? Body { get; set; }
        public List<string> To { get; set; } = new();
        public List<EmailAttachment> Attachments { get; set; } = new();
    }

    public class EmailAttachment
    {
        public EmailAttachment(string fullPath) => FullPath = fullPath;

        public string FullPath { get; }
    }
}

namespace Microsoft.Maui.ApplicationModel.DataTransfer
{
    public static class Share
    {
        public static Task RequestAsync(ShareTextRequest request) => Phone.Current!.Share(request);

        public static Task RequestAsync(ShareFileRequest request) => Phone.Current!.Share(request);
    }

    public abstract class ShareRequestBase
    {
        public string? Title { get; set; }
    }

    public class ShareTextRequest : ShareRequestBase
    {
        public string? Text { get; set; }
    }

    public class ShareFileRequest : ShareRequestBase
    {
        public ShareFile? File { get; set; }
    }

    public class ShareFile
    {
        public ShareFile(string fullPath) => FullPath = fullPath;

        public string FullPath { get; }
    }
}
