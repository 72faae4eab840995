/*
 * Shows a list of GPS-located sensor tags, one row per entry in the shared TagStore, each with its
 * EPC string and averaged latitude and longitude; the rows are rebuilt each time the page appears.
 */
using System;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.CurrentActivity;
using Xamarin.Forms.Maps;

namespace com.humid
{
    public class LocalSensor
    {
        public string Text { get; set; }
        public string Detail { get; set; }
        public int Id { get; set; }

        public LocalSensor()
        {
        }
    }

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SensorListPage : ContentPage
    {

        public SensorListPage()
        {
            InitializeComponent();
            // Binding once is enough because the static collection is only cleared and refilled,
            // never replaced, and ObservableCollection notifies the list of each change.
            sensors.ItemsSource = LocalSensors;
        }



        protected override void OnAppearing ()
        {
            // Running on every appearance refreshes positions after returning from WebPage.
            initSensorList();
        }



        /// <summary>
        /// As async void it is not awaited, so rows appear after the database lookup completes.
        /// </summary>
        public async void initSensorList()
        {
            TagStore tagStore = TagStore.GetInstance();

            var locationMain = await App.DatabaseLocations.GetItemAsync(App.CurrentLocation);
            string location = locationMain.Name;


            // Clearing first stops rows duplicating across repeated appearances.
            LocalSensors.Clear();

            for (int i = 0; i < tagStore.GPSlocatedTags.Count; i++)     // One line per sensor
            {
                // Id is the tag's index, so the third tag gets Id 2.
                var sensorItem = new LocalSensor
                {
                    Id = i,
                    Text = tagStore.GPSlocatedTags[i].EpcString,
                    Detail = "Lat:" + tagStore.GPSlocatedTags[i].LatAverage2.ToString() + " Lon:" + tagStore.GPSlocatedTags[i].LonAverage2.ToString()
                };
                LocalSensors.Add(sensorItem);
            };



        }

        void Info_Activated(object sender, EventArgs e)
        {
            Navigation.PushAsync(new WebPage());
        }

        /// <summary>
        /// Static, so every page instance shares the same rows.
        /// </summary>
        public static ObservableCollection<LocalSensor> LocalSensors = new ObservableCollection<LocalSensor>();
    }
}
