/*
 * Drives a simulated phone through scripted taps and waits, then checks the rendered screen text
 * and the SQLite tables it leaves behind. Each Phone is built from world lines such as a GPS fix
 * or a tag sighting, and the helper methods seed its databases with a roof, its sensors and a
 * finished check. The recording, checking, report and deletion tests each start from those seeds
 * and assert on the final screen, which is found with LastIndexOf.
 */
using System;
using System.IO;
using System.Linq;
using com.humid;
using Xunit;

namespace Humid.Tests
{
    public class CheckTests
    {
        /// <summary>
        /// Each tag line gives an EPC, a signal strength and a word; the -70 reappears as a stored
        /// Rssi below, and the 8000 word is the one counted wet.
        /// </summary>
        const string Dry = "tag E2801160600002084F8D1C2A -70 0001";
        const string Wet = "tag E2801160600002084F8D1C2B -55 8000";
        const string Checked = "SensorCheckedSQLite.db3";

        static Phone Roof(params string[] world) => new Phone(world)
            .Store("LocationsSQLite.db3", new Location { Name = "Halle A", Street = "Hauptstrasse", StreetNumber = "1", Zipcode = "10115", City = "Berlin" });

        static Phone RoofWithTwoSensors(params string[] world) => Roof(world)
            .Store("SensorSQLite.db3", new Sensor { EPCString = "E2801160600002084F8D1C2A", LocationID = 1, Lat = "1", Lon = "1" },
                new Sensor { EPCString = "E2801160600002084F8D1C2B", LocationID = 1, Lat = "1", Lon = "1" });

        /// <summary>
        /// The second wet row is stored twice, so the report tests show that three rows still yield
        /// 2 / 2 checked and one wet sensor.
        /// </summary>
        static Phone WithCheck(Phone phone) => phone
            .Store("CheckSQLite.db3", new Check { locationId = 1, date = new DateTime(2026, 12, 1) })
            .Store(Checked, new SensorChecked { EpcString = "E2801160600002084F8D1C2A", CheckId = 1, LocationsId = 1 },
                new SensorChecked { EpcString = "E2801160600002084F8D1C2B", Wet = true, CheckId = 1, LocationsId = 1 },
                new SensorChecked { EpcString = "E2801160600002084F8D1C2B", Wet = true, CheckId = 1, LocationsId = 1 });

        [Fact]
        public void RecordingStoresTheFoundSensorsWithThePhonesPosition()
        {
            // The roof has no registered sensors, so both readable tags get recorded; the GPS fix
            // supplies 52.5, 13.5 with accuracy 5.
            var phone = Roof("gps 52.5 13.5 5", Dry, "tag E2801160600002084F8D1C2C -60 0000");
            var output = phone.Run("tap Roof management", "select roofs 0", "tap Record sensors", "wait 3", "tap Record sensors", "wait 2", "tap Stop");

            // Slicing from the last roof heading reads the screen after Stop rather than an
            // earlier render.
            Assert.Contains("  Sensors\n  2\n  [Record more sensors]\n", output.Substring(output.LastIndexOf("== Roof ==")));
            var sensors = phone.Database("SensorSQLite.db3").Table<Sensor>().ToList();
            // Every stored sensor takes the phone's fix as text plus location 1, the roof selected
            // first.
            Assert.All(sensors, s => Assert.Equal(("52.5", "13.5", 1), (s.Lat, s.Lon, s.LocationID)));
            Assert.Equal(new[] { -70.0, -60.0 }, sensors.Select(s => s.Rssi).OrderBy(r => r));
            // The fix is also logged once per sensor, with latitude and accuracy kept as strings.
            Assert.Equal(2, phone.Database("SensorGPSLocationSQLite.db3").Table<SensorGPSLocation>().Count(s => s.Lat == "52.5" && s.Accuracy == "5"));
        }

        [Fact]
        public void CheckOfTheRegisteredSensorsSavesThemAndCompletes()
        {
            // The third wet tag is not registered; the saved rows below prove it is ignored and
            // only the two roof sensors are checked.
            var phone = RoofWithTwoSensors(Dry, Wet, "tag E2801160600002084F8D1C2D -60 8000");
            var output = phone.Run("tap Roof management", "select roofs 0", "tap Checks", "tap New check", "wait 3", "tap Check sensors", "wait 2", "tap Back", "back", "back");

            // The registered wet tag opens the locate page, and once both sensors are read the
            // completion alert appears there.
            Assert.Contains("== Locate ==\n  E2801160600002084F8D1C2B\n  58 %\n  alert: Check completed | All registered sensors have been read. [] [Back]", output);
            Assert.DoesNotContain("uncaught", output);
            Assert.Contains(" / Halle A | 2 / 2 (registered / checked)\n", output.Substring(output.LastIndexOf("== Checks ==")));
            var saved = phone.Database(Checked).Table<SensorChecked>().ToList();
            Assert.Equal(new[] { ("E2801160600002084F8D1C2A", false), ("E2801160600002084F8D1C2B", true) }, saved.Select(s => (s.EpcString, s.Wet)).OrderBy(s => s));
        }

        [Fact]
        public void ReportShowsTheChecksFiguresAndSharesItsPdf()
        {
            var phone = WithCheck(RoofWithTwoSensors());
            // Tapping Report before selecting a check must raise the alert, which OK dismisses
            // before the real selection.
            var output = phone.Run("tap Roof management", "select roofs 0", "tap Checks", "tap Report", "tap OK", "select checks 0", "tap Report", "tap Send report");

            Assert.Contains("alert:  | Please select a check first. [] [OK]", output);
            Assert.Contains("  0: 12/01/2026 00:00:00 / Halle A | 2 / 2 (registered / checked)\n", output);
            Assert.Contains("  Total sensors\n  2\n  Dry sensors\n  1\n  Wet sensors\n  1\n", output);
            // The PDF name comes from the check date with unpadded month and day, here 2026-12-1,
            // under the phone's sdcard folder.
            var pdf = Path.Combine(phone.Data, "sdcard/Report_2026-12-1.pdf");
            Assert.Contains("share file: " + pdf, output);
            Assert.True(new FileInfo(pdf).Length > 0);

            // A location with only a name and no address fields must still produce a shareable
            // report.
            var nameOnly = WithCheck(new Phone().Store("LocationsSQLite.db3", new Location { Name = "Halle B" }));
            Assert.Contains("share file: ", nameOnly.Run("tap Roof management", "select roofs 0", "tap Checks", "select checks 0", "tap Report", "tap Send report"));
        }

        [Fact]
        public void DeletingACheckRemovesItAndItsCheckedSensors()
        {
            var phone = WithCheck(RoofWithTwoSensors());
            var output = phone.Run("tap Roof management", "select roofs 0", "tap Checks", "menu checks 0 Delete");

            // The page ending right after the buttons means the check list rendered no rows.
            Assert.EndsWith("== Checks ==\n  [toolbar] Help\n  [New check]\n  [Continue check]\n  [Report]\n", output);
            Assert.Empty(phone.Database(Checked).Table<SensorChecked>().ToList());
        }
    }
}
