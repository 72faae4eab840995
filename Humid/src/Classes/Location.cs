/*
 * Address and note record for one site that sensors and checks refer to by ID.
 */
using SQLite;

namespace com.humid
{
    public class Location
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public string Name { get; set; }
        public string Street { get; set; }
        public string StreetNumber { get; set; }
        public string Zipcode { get; set; }
        public string City { get; set; }
        public string Note { get; set; }

    }
}
