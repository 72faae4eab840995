using System;
using SQLite;

namespace com.humid
{
    /// <summary>
    /// One inspection of a location: the linked location, when it took place and a free-text plan.
    /// The ID is assigned by SQLite on insert.
    /// </summary>
    public class Check
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public int locationId { get; set; }
        public DateTime date { get; set; }
        public string plan { get; set; }
 
    }
}
