/*
 * Persisted state of one tag at one location: its EPC, wet flag, position, signal strength and
 * whether humidity was read.
 */
using SQLite;

namespace com.humid
{
    public class Sensor
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string EPCString { get; set; }
        public bool wet { get; set; }
        public int LocationID { get; set; }
        /// <summary>
        /// Latitude and longitude are stored as strings here, unlike the doubles in SensorPoint.
        /// </summary>
        public string Lat { get; set; }
        public string Lon { get; set; }
        public double Rssi { get; set; }
        public double Accuracy { get; set; }
        public bool HasReadHumidity { get; set; }
    }
}
