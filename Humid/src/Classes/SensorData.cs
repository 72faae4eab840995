/*
 * Plain holder of flags and coordinates, with start and stop wrappers around Plugin.Geolocator
 * listening. It keeps no fix itself, since nothing here copies positions into Latitude or
 * Longitude.
 */
using System;
using Plugin.Geolocator;
using Plugin.Geolocator.Abstractions;

namespace com.humid
{
    public class SensorData
    {
        public IGeolocator locator = CrossGeolocator.Current;

        public bool SensorDataActive { get; set; }
        public bool ShowDebugOptions { get; set; }

        public DateTimeOffset lastGPSTimestamp { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double GPSStartpointLatitude { get; set; }
        public double GPSStartpointLongitude { get; set; }

        public void start()
        {
            if (!locator.IsListening)
            {
                // Not awaited, so start returns before listening has begun: 3 s minimum interval,
                // no distance threshold, heading included.
                locator.StartListeningAsync(TimeSpan.FromSeconds(3), 0, true);
            }
        }

        public void stop()
        {
            locator.StopListeningAsync();
        }
    }
}
