// Stands in for Plugin.Share (Plugin.Share + Plugin.Share.Abstractions): CrossShare.Current.Share writes
// `share: <title> <text>` to standard output instead of opening Android's share sheet.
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
    }

    /// <summary>
    /// This stub's ShareOptions is empty, unlike Plugin.Share's, which carries a chooser title;
    /// Share ignores whatever options it gets.
    /// </summary>
    public class ShareOptions
    {
    }

    public interface IShare
    {
        Task<bool> Share(ShareMessage message, ShareOptions options);
    }
}

namespace Plugin.Share
{
    public static class CrossShare
    {
        static readonly Lazy<IShare> implementation = new Lazy<IShare>(() => new ShareImplementation(), LazyThreadSafetyMode.PublicationOnly);

        public static IShare Current => implementation.Value;
    }

    sealed class ShareImplementation : IShare
    {
        public Task<bool> Share(ShareMessage message, ShareOptions options)
        {
            if (message == null) throw new ArgumentNullException(nameof(message));
            Console.WriteLine("share: " + message.Title + " " + message.Text);
            return Task.FromResult(true);
        }
    }
}
