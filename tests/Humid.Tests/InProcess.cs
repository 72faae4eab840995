using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using Xunit;

namespace Humid.Tests
{
    // Tests that run the app's classes in this process share its statics: one at a time,
    // with a data folder of their own.
    [CollectionDefinition("in-process", DisableParallelization = true)]
    public class InProcess
    {
        /// <summary>
        /// This runs before any test in the assembly, so the first static the app touches already
        /// sees the temporary HOME.
        /// </summary>
        [ModuleInitializer]
        internal static void UseOwnDataFolder()
        {
            var dir = Directory.CreateTempSubdirectory("humid").FullName;
            Environment.SetEnvironmentVariable("HOME", dir);
            // On Linux, .NET takes LocalApplicationData from XDG_DATA_HOME, so the app's databases
            // land in this folder.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateDirectory(Path.Combine(dir, "data")).FullName);
        }

        public static void Until(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            // This gives up after 20 s without failing, so the caller must check the condition
            // again.
            while (!condition() && watch.Elapsed < TimeSpan.FromSeconds(20))
                Thread.Sleep(20);
        }
    }
}
