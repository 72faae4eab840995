using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using SQLite;

namespace Humid.Tests
{
    // The app from its start on the stand-in phone (stubs/AndroidHost), in a process of its own
    // with its own world file and data folder.
    public sealed class Phone
    {
        /// <summary>
        /// This climbs from tests/Humid.Tests/bin/&lt;config&gt;/net10.0 to the repository root and
        /// picks the host built with the same configuration as the tests.
        /// </summary>
        static readonly string Host = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../../stubs/AndroidHost/bin",
            new DirectoryInfo(AppContext.BaseDirectory).Parent.Name, "net10.0/AndroidHost.dll"));

        readonly string dir = Directory.CreateTempSubdirectory("humid").FullName;
        readonly StringBuilder output = new StringBuilder();
        Process process;

        public Phone(params string[] world)
        {
            // HUMID_WORLD points at this file and the reader reads it anew on every look, so
            // rewriting it changes the world mid-run.
            File.WriteAllLines(World, world);
        }

        public string World => Path.Combine(dir, "world.txt");

        /// <summary>
        /// This matches the XDG_DATA_HOME given to the app, so Store and Database reach the app's
        /// own files.
        /// </summary>
        public string Data => Path.Combine(dir, ".local/share");

        public string Output
        {
            get { lock (output) return output.ToString(); }
        }

        // Starts the app and sends the commands.
        public Phone Send(params string[] commands)
        {
            if (process == null)
            {
                // Error output is read so the app never blocks on a full pipe, but it does not go
                // into Output.
                var start = new ProcessStartInfo("dotnet", "\"" + Host + "\"") { RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
                start.Environment["HOME"] = dir;
                start.Environment["XDG_DATA_HOME"] = Data;
                start.Environment["HUMID_WORLD"] = World;
                process = Process.Start(start);
                // The handler is attached before reading starts so no early line is lost; lines
                // arrive on another thread, hence the lock.
                process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (output) output.AppendLine(e.Data); };
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
            }
            foreach (var command in commands)
                process.StandardInput.WriteLine(command);
            return this;
        }

        // Waits until the phone has printed the text.
        public Phone WaitFor(string text)
        {
            var watch = Stopwatch.StartNew();
            while (!Output.Contains(text))
            {
                // A 60 s limit; the exception carries everything printed so far.
                if (watch.Elapsed > TimeSpan.FromSeconds(60))
                    throw new TimeoutException(text + " not seen in:\n" + Output);
                Thread.Sleep(50);
            }
            return this;
        }

        // Sends the commands, closes the input and returns all the phone printed.
        public string Run(params string[] commands)
        {
            Send(commands);
            // Closing the input ends the command list; an app still running after 120 s is killed.
            process.StandardInput.Close();
            if (!process.WaitForExit(120000))
                process.Kill();
            // The parameterless wait also waits until the redirected output has been read to the
            // end, so Output is complete.
            process.WaitForExit();
            return Output;
        }

        // Rows the app finds in one of its databases when it starts.
        public Phone Store<T>(string database, params T[] rows)
        {
            // SQLite does not create missing folders. Call this before Send, since the app reads
            // the databases when it starts.
            Directory.CreateDirectory(Data);
            using (var db = Database(database))
            {
                db.CreateTable<T>();
                db.InsertAll(rows);
            }
            return this;
        }

        // What the app stored in one of its databases.
        public SQLiteConnection Database(string name) => new SQLiteConnection(Path.Combine(Data, name));
    }
}
