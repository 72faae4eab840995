/*
 * Stored GPS fix of one tag at one location, with accuracy and round number.
 */
using SQLite;

namespace com.humid
{
    public class SensorGPSLocation
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public string EpcString { get; set; }

        public string Lat { get; set; }
        public string Lon { get; set; }

        /// <summary>
        /// Accuracy is kept as a string, like Lat and Lon.
        /// </summary>
        public string Accuracy { get; set; }

        public int LocationID { get; set; }

        public int Round { get; set; }

    }
}
