/*
 * Runs the quick scan against a simulated phone whose Bluetooth state and tag sightings come from
 * world lines, and asserts on the screens after each step. A wet tag leads to the locate page, and
 * appending a trigger line to the world file during the run sends the phone back to the scanner.
 */
using System.IO;
using com.humid;
using Xunit;

namespace Humid.Tests
{
    public class ScanTests
    {
        const string Dry = "tag E2801160600002084F8D1C2A -70 0001";
        const string Wet = "tag E2801160600002084F8D1C2B -55 8000";

        [Fact]
        public void QuickScanCountsDryAndWetAndSharesTheSummary()
        {
            var phone = new Phone("bluetooth on", Dry, Wet);
            var output = phone.Run("tap Quick scan", "wait 3", "tap Quick scan", "wait 2", "back", "tap Stop", "tap Share report");

            // Only output after Stop is checked, so counts from screens still scanning cannot
            // satisfy the assertions.
            var stopped = output.Substring(output.IndexOf("> tap Stop"));
            Assert.Contains("  Total\n  2 sensors found, 2 read\n  Dry\n  1\n  Wet\n  1\n", stopped);
            Assert.Contains("Gesamt: 2\nNass:   1", stopped.Substring(stopped.IndexOf("> tap Share report")));
            // A quick scan reports only; nothing is saved to the sensor table.
            Assert.Empty(phone.Database("SensorSQLite.db3").Table<Sensor>().ToList());
        }

        [Fact]
        public void BluetoothOffShowsNotActiveAndNoScanButton()
        {
            var output = new Phone("bluetooth off", Dry).Run("tap Quick scan", "wait 3");

            var page = output.Substring(output.LastIndexOf("== Connection =="));
            Assert.Contains("Bluetooth not active", page);
            Assert.DoesNotContain("[Quick scan]", page);
        }

        [Fact]
        public void WetTagOpensLocatePageWhichFollowsTheTraceAndTheTriggerCloses()
        {
            var phone = new Phone("bluetooth on", Wet);
            // Send returns without waiting, so the test can act while the locate page is still
            // showing.
            phone.Send("tap Quick scan", "wait 3", "tap Quick scan", "wait 1").WaitFor("> wait 1");
            phone.WaitFor("== Locate ==\n  E2801160600002084F8D1C2B\n  58 %\n");

            // Appending to the world file while the phone runs injects the trigger mid-session.
            File.AppendAllText(phone.World, "trigger\n");
            var output = phone.Run("wait 1");

            Assert.StartsWith("== Scanner ==", output.Substring(output.LastIndexOf("== ")));
        }
    }
}
