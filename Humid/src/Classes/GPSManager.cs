/*
 * Holds one shared copy of the phone's latest position, filled by Plugin.Geolocator. The private
 * constructor subscribes to PositionChanged and then calls Start, which asks for a one-off fix and
 * then turns on continuous listening. Every later update therefore flows through UpdateGPSPosition
 * into the read-only properties. UpdateGPSPositionManual overwrites the same state from outside,
 * and AgeInSeconds measures against whichever timestamp was written last.
 */
using System;
using Plugin.Geolocator;
using Plugin.Geolocator.Abstractions;

namespace com.humid
{
    /// <summary>
    /// Keeps the phone's last GPS position, for the sensors found while scanning.
    /// </summary>
    public class GPSManager
    {
        private static GPSManager instance;
        private IGeolocator locator = CrossGeolocator.Current;
        /// <summary>
        /// Set to construction time, so before any fix AgeInSeconds counts from the first
        /// GetInstance call while Lat and Lon still read 0.
        /// </summary>
        private DateTimeOffset lastUpdate = DateTimeOffset.Now;

        public double Lat { get; private set; }
        public double Lon { get; private set; }
        public double GPSAccuracy { get; private set; }
        public double GPSHeading { get; private set; }
        public double CompassHeading { get; private set; }

        /// <summary>
        /// Truncates toward zero: a timestamp 90.7 s old gives 90.
        /// </summary>
        public int AgeInSeconds => (int)(DateTimeOffset.Now - lastUpdate).TotalSeconds;

        private GPSManager()
        {
            locator.PositionChanged += (sender, e) => UpdateGPSPosition(e.Position);
            // Start is async void, so the constructor, and with it GetInstance, returns before any
            // fix has arrived.
            Start();
        }

        public static GPSManager GetInstance()
        {
            if (instance == null)
            {
                instance = new GPSManager();
            }

            return instance;
        }

        private async void Start()
        {
            try
            {
                // The two steps sit in separate try blocks, so a timeout of this 10 s one-shot fix
                // is only logged and listening still starts below.
                UpdateGPSPosition(await locator.GetPositionAsync(TimeSpan.FromSeconds(10), null, true));
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
            try
            {
                if (!locator.IsListening)
                {
                    await locator.StartListeningAsync(TimeSpan.FromSeconds(3), 0, true);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        private void UpdateGPSPosition(Position position)
        {
            if (position == null)
            {
                return;
            }
            Lat = position.Latitude;
            Lon = position.Longitude;
            GPSAccuracy = position.Accuracy;
            GPSHeading = position.Heading;
            // Stores the fix's own timestamp, not the time it arrived here.
            lastUpdate = position.Timestamp;
        }

        public void UpdateGPSPositionManual(double lat, double lon, int ageInSeconds, double accuracy)
        {
            Lat = lat;
            Lon = lon;
            GPSAccuracy = accuracy;
            // Backdates the timestamp so AgeInSeconds reads ageInSeconds at once: 30 gives 30 now
            // and 40 ten seconds later. Heading is left as it was.
            lastUpdate = DateTimeOffset.Now.AddSeconds(-ageInSeconds);
        }
    }
}
