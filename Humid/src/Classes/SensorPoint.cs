/*
 * Defines a plain data record that sqlite-net maps to a table, one row per object, with no logic
 * of its own.
 */
using System;
using SQLite;

namespace com.humid
{
    public class SensorPoint
    {
        /// <summary>
        /// SQLite assigns ID when a row is inserted, so an object not yet inserted keeps the
        /// default 0.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string EpcString { get; set; }
        public byte AntennaId { get; set; }
        public uint Frequency { get; set; }
        public short Rssi { get; set; }
        public string ScaledRssi { get; set; }
        public DateTime FirstFound { get; set; }
        public byte Channel { get; set; }
        /// <summary>
        /// The raw and averaged coordinates are stored independently, and nothing here keeps them
        /// consistent.
        /// </summary>
        public double lat { get; set; }
        public double lon { get; set; }
        public double latAverage { get; set; }
        public double lonAverage { get; set; }
        public double accuracy { get; set; }    
        public double Weight { get; set; }
        public int GPSAgeInSeconds { get; set; }
        public float GPSAccuracy { get; set; }
        public double GPSHeading { get; set; }
        public double CompassHeading { get; set; }
        public bool IsLocation { get; set; }
        public bool Done { get; set; }
    }
}
