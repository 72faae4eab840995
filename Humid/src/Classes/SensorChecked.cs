/*
 * Result of one tag in one check: its EPC, wet flag and the check and location IDs it belongs to.
 */
using SQLite;

namespace com.humid
{
    public class SensorChecked
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public string EpcString { get; set; }
        public bool Wet { get; set; }
        public int CheckId { get; set; }
        public int LocationsId { get; set; }


    }
}
