// Stands in for Plugin.Geolocator (James Montemagno's Xam.Plugin.Geolocator): CrossGeolocator.Current and its
// abstractions. The phone's fixes are the `gps <lat> <lon> <accuracy-m>` lines of the world file (HUMID_WORLD),
// reported in turn (each GetPositionAsync and each listening tick takes the next; the last one repeats).
// Without a gps line there is no fix: GetPositionAsync waits out its timeout and is cancelled, as on Android,
// and listening reports nothing. While listening, a fix comes about once a second (timer thread), raised on
// the UI thread (Android.App.Application.SynchronizationContext) as Android's looper delivers it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Plugin.Geolocator.Abstractions;

namespace Plugin.Geolocator.Abstractions
{
    public class Position
    {
        public DateTimeOffset Timestamp { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Accuracy { get; set; }
        public double Heading { get; set; }
    }

    public class PositionEventArgs : EventArgs
    {
        public PositionEventArgs(Position position) { Position = position ?? throw new ArgumentNullException(nameof(position)); }
        public Position Position { get; private set; }
    }

    public interface IGeolocator
    {
        event EventHandler<PositionEventArgs> PositionChanged;
        double DesiredAccuracy { get; set; }
        bool IsListening { get; }
        Task<Position> GetPositionAsync(TimeSpan? timeout, CancellationToken? token, bool includeHeading);
        Task<bool> StartListeningAsync(TimeSpan minimumTime, double minimumDistance, bool includeHeading);
        Task<bool> StopListeningAsync();
    }
}

namespace Plugin.Geolocator
{
    public static class CrossGeolocator
    {
        static readonly Lazy<IGeolocator> implementation = new Lazy<IGeolocator>(() => new GeolocatorImplementation(), LazyThreadSafetyMode.PublicationOnly);

        public static IGeolocator Current => implementation.Value;
    }

    sealed class GeolocatorImplementation : IGeolocator
    {
        readonly object gate = new object();
        readonly List<Position> fixes = WorldFixes();
        int next;
        Position last;
        Timer listener;

        public event EventHandler<PositionEventArgs> PositionChanged;

        public double DesiredAccuracy { get; set; } = 100;
        public bool IsListening { get { lock (gate) return listener != null; } }

        // `gps <lat> <lon> <accuracy-m>` lines of the world file, in order.
        static List<Position> WorldFixes()
        {
            var list = new List<Position>();
            var path = Environment.GetEnvironmentVariable("HUMID_WORLD");
            if (string.IsNullOrEmpty(path)) return list;
            foreach (var rawLine in File.ReadAllLines(path))
            {
                var line = rawLine;
                int hash = line.IndexOf('#');
                if (hash >= 0) line = line.Substring(0, hash);
                var words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words[0] != "gps") continue;
                if (words.Length < 4)
                    throw new FormatException($"{path}: '{rawLine.Trim()}': expected gps <lat> <lon> <accuracy-m>");
                var inv = CultureInfo.InvariantCulture;
                list.Add(new Position
                {
                    Latitude = double.Parse(words[1], inv),
                    Longitude = double.Parse(words[2], inv),
                    Accuracy = double.Parse(words[3], inv)
                });
            }
            return list;
        }

        // The next fix of the world file (the last one repeats), or null when the phone has none.
        Position NextFix(bool includeHeading)
        {
            lock (gate)
            {
                if (fixes.Count == 0) return null;
                var world = fixes[Math.Min(next, fixes.Count - 1)];
                var fix = new Position { Timestamp = DateTimeOffset.UtcNow, Latitude = world.Latitude, Longitude = world.Longitude, Accuracy = world.Accuracy };
                next++;
                if (includeHeading && last != null && (last.Latitude != fix.Latitude || last.Longitude != fix.Longitude))
                    fix.Heading = Bearing(last, fix);
                else if (includeHeading && last != null)
                    fix.Heading = last.Heading;
                last = fix;
                return fix;
            }
        }

        static double Bearing(Position from, Position to)
        {
            double rad = Math.PI / 180, lat1 = from.Latitude * rad, lat2 = to.Latitude * rad, dLon = (to.Longitude - from.Longitude) * rad;
            double y = Math.Sin(dLon) * Math.Cos(lat2);
            double x = Math.Cos(lat1) * Math.Sin(lat2) - Math.Sin(lat1) * Math.Cos(lat2) * Math.Cos(dLon);
            return (Math.Atan2(y, x) / rad + 360) % 360;
        }

        public Task<Position> GetPositionAsync(TimeSpan? timeout, CancellationToken? token, bool includeHeading)
        {
            var fix = NextFix(includeHeading);
            if (fix != null) return Task.FromResult(fix);
            return NoFix(timeout, token ?? CancellationToken.None);
        }

        static async Task<Position> NoFix(TimeSpan? timeout, CancellationToken token)
        {
            await Task.Delay(timeout ?? Timeout.InfiniteTimeSpan, token);
            throw new TaskCanceledException("No GPS fix within the timeout");
        }

        public Task<bool> StartListeningAsync(TimeSpan minimumTime, double minimumDistance, bool includeHeading)
        {
            lock (gate)
            {
                if (listener != null) throw new InvalidOperationException("This Geolocator is already listening");
                listener = new Timer(_ =>
                {
                    var fix = NextFix(includeHeading);
                    if (fix == null) return;
                    // Android delivers location updates on the looper that asked for them: the UI thread.
                    var ui = global::Android.App.Application.SynchronizationContext;
                    if (ui == null) PositionChanged?.Invoke(this, new PositionEventArgs(fix));
                    else ui.Post(state => PositionChanged?.Invoke(this, new PositionEventArgs(fix)), null);
                }, null, TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(1));
            }
            return Task.FromResult(true);
        }

        public Task<bool> StopListeningAsync()
        {
            lock (gate)
            {
                listener?.Dispose();
                listener = null;
            }
            return Task.FromResult(true);
        }
    }
}
