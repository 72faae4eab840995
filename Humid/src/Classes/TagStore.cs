/*
 * Singleton holding two in-memory tag lists. The check list is filled either from SensorChecked
 * records through AddCheckedSensor, which saves nothing, or from live reads through
 * reportTagForChecking. The second path also saves a new row under App.CurrentCheck and
 * App.CurrentLocation. clearCheckedTags empties the list for the next check.
 */
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

namespace com.humid
{
    /// <summary>
    /// The located sensors of the current roof and the sensors checked in the current check.
    /// </summary>
    public class TagStore
    {
        private static TagStore instance;

        public List<SensorTag> GPSlocatedTags = new List<SensorTag>();
        public List<SensorTag> tagsCurrentCheck = new List<SensorTag>();

        public static TagStore GetInstance()
        {
            if (instance == null)
            {
                instance = new TagStore();
            }

            return instance;
        }

        public void clearCheckedTags()
        {
            tagsCurrentCheck.Clear();
        }

        public Task AddCheckedSensor(SensorChecked sensor)
        {
            // Builds the tag from the record's EPC string, with its ASCII bytes as the byte form.
            // The remaining arguments are fixed constants.
            SensorTagLocal tag = new SensorTagLocal(sensor.EpcString, Encoding.ASCII.GetBytes(sensor.EpcString), 0, 0u, -49, 'A', System.DateTime.Now, 0, 0, 10f);
            tag.hasReadHumidity = true;
            tag.wetness = sensor.Wet;
            tagsCurrentCheck.Add(tag);
            return Task.CompletedTask;
        }

        public async Task reportTagForChecking(SensorTagLocal tag)
        {
            // The tag is added before the await, so a repeat report during the save is already
            // filtered. A tag already listed returns without writing a second row.
            if (tagsCurrentCheck.Contains(tag))
            {
                return;
            }
            tagsCurrentCheck.Add(tag);

            SensorChecked sensorChecked = new SensorChecked();
            sensorChecked.EpcString = tag.EpcString;
            sensorChecked.Wet = tag.IsWet;
            sensorChecked.CheckId = App.CurrentCheck;
            sensorChecked.LocationsId = App.CurrentLocation;

            await App.DatabaseSensorChecked.SaveItemAsync(sensorChecked);
        }
    }
}
