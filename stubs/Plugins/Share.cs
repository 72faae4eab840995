// Stands in for Plugin.Share (Plugin.Share + Plugin.Share.Abstractions): CrossShare.Current.Share writes
// `share: <title> <text>` (and the url, if any) to standard output instead of opening Android's share sheet.
using System;
using System.Threading;
using System.Threading.Tasks;
using Plugin.Share.Abstractions;

namespace Plugin.Share.Abstractions
{
    public class ShareMessage
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public string Url { get; set; }
    }

    public class ShareOptions
    {
        public string ChooserTitle { get; set; }
    }

    public interface IShare
    {
        Task<bool> Share(ShareMessage message, ShareOptions options = null);
    }
}

namespace Plugin.Share
{
    public static class CrossShare
    {
        static readonly Lazy<IShare> implementation = new Lazy<IShare>(() => new ShareImplementation(), LazyThreadSafetyMode.PublicationOnly);

        public static bool IsSupported => true;
        public static IShare Current => implementation.Value;
    }

    sealed class ShareImplementation : IShare
    {
        public Task<bool> Share(ShareMessage message, ShareOptions options = null)
        {
            if (message == null) throw new ArgumentNullException(nameof(message));
            var line = "share: " + message.Title + " " + message.Text;
            if (!string.IsNullOrEmpty(message.Url)) line += " " + message.Url;
            Console.WriteLine(line);
            return Task.FromResult(true);
        }
    }
}
