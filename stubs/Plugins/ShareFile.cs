// Stands in for Plugin.ShareFile (Plugin.ShareFile + Plugin.ShareFile.Abstractions): ShareLocalFile writes
// `share file: <path>` to standard output instead of opening Android's share sheet; a path naming no file is
// reported on standard error and shares nothing.
using System;
using System.IO;
using System.Threading;
using Plugin.ShareFile.Abstractions;

namespace Plugin.ShareFile.Abstractions
{
    public interface IShareFile
    {
        void ShareLocalFile(string localFilePath, string title);
    }
}

namespace Plugin.ShareFile
{
    public static class CrossShareFile
    {
        static readonly Lazy<IShareFile> implementation = new Lazy<IShareFile>(() => new ShareFileImplementation(), LazyThreadSafetyMode.PublicationOnly);

        public static IShareFile Current => implementation.Value;
    }

    sealed class ShareFileImplementation : IShareFile
    {
        public void ShareLocalFile(string localFilePath, string title)
        {
            if (string.IsNullOrWhiteSpace(localFilePath))
            {
                Console.Error.WriteLine("Plugin.ShareFile: ShareLocalFile Warning: localFilePath null or empty");
                return;
            }
            if (!File.Exists(localFilePath))
            {
                Console.Error.WriteLine("Plugin.ShareFile: ShareLocalFile: no file at " + localFilePath);
                return;
            }
            Console.WriteLine("share file: " + localFilePath);
        }
    }
}
