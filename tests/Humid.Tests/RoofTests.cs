using System.Linq;
using com.humid;
using Xunit;

namespace Humid.Tests
{
    public class RoofTests
    {
        const string Locations = "LocationsSQLite.db3";
        const string GPSLocations = "SensorGPSLocationSQLite.db3";

        /// <summary>
        /// Each use builds a new instance. The sensor rows seeded below use LocationID 1 for this
        /// roof.
        /// </summary>
        static Location Roof => new Location { Name = "Halle A", Street = "Hauptstrasse", StreetNumber = "1", Zipcode = "10115", City = "Berlin" };

        [Fact]
        public void NewRoofsAreSavedAndListedNewestFirst()
        {
            var output = new Phone().Run("tap Roof management",
                "tap New", "type Name Halle A", "type Street Hauptstrasse", "type Number 1", "type Zip code 10115", "type City Berlin", "tap Save", "back",
                "tap New", "type Name Halle B", "type Street Weg", "type Number 2", "type Zip code 20095", "type City Hamburg", "tap Save", "back");

            // Right after the first save, the page prints the stored count and opens the detail
            // view of the new roof.
            Assert.Contains("> tap Save\nAnzahl Locations:1\n== Roof ==\n  [toolbar] Help\n  Halle A\n  Street\n  Hauptstrasse\n", output);
            // Index 0 holds Halle B, the roof saved last, so the list shows the newest first.
            Assert.EndsWith("  0: Halle B | Weg 2, 20095 Hamburg\n  1: Halle A | Hauptstrasse 1, 10115 Berlin\n  [New]\n  [Edit]\n", output);
        }

        [Fact]
        public void SavingWithoutNameWarnsAndStoresNoEmptyName()
        {
            var phone = new Phone();
            // Tapping Edit with nothing selected raises the first alert, and OK dismisses it.
            // Typing the Name field with no text leaves the name empty before the save.
            var output = phone.Run("tap Roof management", "tap Edit", "tap OK", "tap New", "type Name", "tap Save");

            Assert.Contains("alert:  | Please select a roof first. [] [OK]", output);
            Assert.EndsWith("alert:  | Please enter a name for the roof. [] [OK]\n", output);
            // The warning alone is not enough, so the test also checks the database: no row may
            // hold an empty name.
            Assert.DoesNotContain(phone.Database(Locations).Table<Location>().ToList(), l => string.IsNullOrEmpty(l.Name));
        }

        [Fact]
        public void DeleteRemovesTheRoofAndItsSensorPositions()
        {
            // E2 belongs to LocationID 2, which is not a stored roof, so it must survive the
            // delete. This shows that only the deleted roof's positions go.
            var phone = new Phone().Store(Locations, Roof)
                .Store(GPSLocations, new SensorGPSLocation { EpcString = "E1", LocationID = 1 }, new SensorGPSLocation { EpcString = "E2", LocationID = 2 });
            var output = phone.Run("tap Roof management", "menu roofs 0 Delete");

            Assert.EndsWith("> menu roofs 0 Delete\n== Roofs ==\n  [toolbar] Help\n  [New]\n  [Edit]\n", output);
            Assert.Empty(phone.Database(Locations).Table<Location>().ToList());
            Assert.Equal(new[] { "E2" }, phone.Database(GPSLocations).Table<SensorGPSLocation>().Select(s => s.EpcString));
        }

        [Fact]
        public void OpeningARoofShowsItsAddressAndSensorCount()
        {
            var output = new Phone().Store(Locations, Roof)
                .Store("SensorSQLite.db3", new Sensor { EPCString = "E1", LocationID = 1, Lat = "1", Lon = "1" }, new Sensor { EPCString = "E2", LocationID = 1, Lat = "1", Lon = "1" })
                .Run("tap Roof management", "select roofs 0", "tap List");

            Assert.Contains("  Halle A\n  Street\n  Hauptstrasse\n  Number\n  1\n  Zip code\n  10115\n  City\n  Berlin\n  [Edit]\n  Sensors\n  2\n  [Record more sensors]\n", output);
            Assert.EndsWith("alert:  | Todo [] [OK]\n", output);
        }

        [Fact]
        public void SensorListShowsTheRoofsLocatedSensors()
        {
            var output = new Phone().Store(Locations, Roof)
                .Store(GPSLocations, new SensorGPSLocation { EpcString = "E2801160600002084F8D1C2A", Lat = "52.5", Lon = "13.5", Accuracy = "5", LocationID = 1 })
                .Run("tap Roof management", "select roofs 0", "tap Sensor list");

            // The list shows each sensor's EPC with its Lat and Lon. The stored Accuracy is not
            // printed.
            Assert.EndsWith("  0: E2801160600002084F8D1C2A | Lat:52.5 Lon:13.5\n", output);
        }
    }
}
