/*
 * Shows or edits one roof location and loads its stored sensor positions into the shared TagStore
 * and TagManager singletons before the user moves on to the setup or check pages. The constructor
 * picks a blank edit form for roofId -1 or a read-only display for an existing id, then binds the
 * LocationData object. init runs from the constructor and again on every OnAppearing with
 * App.CurrentLocation, reading the location, its GPS area points and its sensors from the
 * databases. Setup and check set App.CurrentMode to 4 or 5, which changes what the next init puts
 * into TagManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Globalization;


namespace com.humid
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LocationPage : ContentPage
    {
        public int RoofId { get; set; }
        /// <summary>
        /// Shared by the constructor, init and the edit handler; as BindingContext it is what the
        /// form fields read and write.
        /// </summary>
        public LocationData data = new LocationData();

        public LocationPage(int roofId)
        {
            RoofId = roofId;
            data.Id = roofId;
            // -1 marks a new location. App.CurrentLocation becomes 0 rather than -1, so the init
            // call in OnAppearing looks up id 0.
            if (RoofId == -1)
            {
                data.Header = LanguageResources.AppResources.LocationPageHeader;
                data.Street = "";
                data.StreetNumber = "";
                data.Zipcode = "";
                data.City = "";
                data.SensorCount = 0;
                App.CurrentLocation = 0;
                data.EditDialogVisible = true;
                data.DisplayDialogVisible = false;
            }
            else
            {
                App.CurrentLocation = roofId;
                // init is async void, so the constructor does not wait for it; data may still be
                // filling after BindingContext and InitializeComponent have run.
                init(roofId);
                data.EditDialogVisible = false;
                data.DisplayDialogVisible = true;
            }
            // Binding is set before InitializeComponent, so the XAML bindings resolve against data
            // when they are created.
            BindingContext = data;
            InitializeComponent();
        }


        protected override void OnAppearing()
        {
            // Reloads on every appearance, which picks up an id saved by the edit button and
            // restores the tag lists after returning from setup or check.
            init(App.CurrentLocation);
            
            // check if there is an existing connection and disconnect it. 
            IConnection con = DependencyService.Get<IConnection>();
            if (con != null)
            {
                con.Disconnect();
            }



        }

        /// <summary>
        /// load data from database and push to the page
        /// </summary>
        async void init( int locationId)
        {
            TagManager tags = TagManager.GetInstance();
            TagStore tagstore = TagStore.GetInstance();


            // load Location from DB

            Location location = await App.DatabaseLocations.GetItemAsync(locationId);
            // An unknown id returns before any tag list is touched, so tags from an earlier load
            // stay in place.
            if (location == null)
            {
                return;
            }
            data.Name = location.Name;

            data.Header = LanguageResources.AppResources.LocationPageHeader + " " + location.Name;
            data.Street = location.Street;
            data.StreetNumber = location.StreetNumber;
            data.Zipcode = location.Zipcode;
            data.City = location.City;


            List<SensorGPSLocation> arealist = await App.DatabaseSensorGPSLocation.GetAllItemsForLocation(locationId);
            // Cleared on every load of an existing location, even when no area points are
            // returned.
            tagstore.GPSlocatedTags.Clear();
            if (arealist != null)
            {
                // In setup mode (4) the tags already in TagManager are kept; in every other mode
                // they are replaced by the area points. SensorCount comes from the area points
                // except in modes 4 and 5, where the sensor list sets it further down.
                if (App.CurrentMode != 4)
                {
                    tags.clearTags();
                }
                if (App.CurrentMode != 4 && App.CurrentMode != 5)
                {
                    data.SensorCount = arealist.Count;
                }

                for (int i = 0; i < arealist.Count; i++)
                {
                    // Each area point becomes a SensorTagLocal keyed by its EPC string, with the
                    // ASCII bytes of that string as its id. Numbers are parsed with the current
                    // culture, so "12.5" gives 12.5 under en-US.
                    SensorTagLocal tag = new SensorTagLocal(arealist[i].EpcString, Encoding.ASCII.GetBytes(arealist[i].EpcString), 0, 0, -49, 'A', DateTime.Now, 0, 0,(float.Parse(arealist[i].Accuracy, CultureInfo.CurrentCulture.NumberFormat)));
                    tag.Lat = float.Parse(arealist[i].Lat, CultureInfo.CurrentCulture.NumberFormat);
                    tag.Lon =  float.Parse(arealist[i].Lon, CultureInfo.CurrentCulture.NumberFormat);
                    // Called once Lat and Lon are set on the tag.
                    tag.InitLocation();

                    // Areakoordinate: Durchschnitt laden.
                    tag.AccuracyAverage2 = float.Parse(arealist[i].Accuracy, CultureInfo.CurrentCulture.NumberFormat);
                    tag.Accuracy = float.Parse(arealist[i].Accuracy, CultureInfo.CurrentCulture.NumberFormat);
                    tagstore.GPSlocatedTags.Add(tag);

                    if (App.CurrentMode != 4)
                    {
                        tags.Tags.Add(tag);
                    }
                }
            }
            else
            {
                if (App.CurrentMode != 4 && App.CurrentMode != 5)
                {
                    data.SensorCount = 0;
                }
            }

            // load Sensors from DB

            List<Sensor> sensorlist = await App.DatabaseSensor.GetAllItemsForLocation(locationId);
            // In setup and check modes the count shown is the number of stored sensors rather than
            // area points.
            if (App.CurrentMode == 4 || App.CurrentMode == 5)
            {
                data.SensorCount = sensorlist.Count;
            }


            UsingResxLocalization.TranslateExtension translator = new UsingResxLocalization.TranslateExtension();
            // The label text asks for a first recording when no sensors exist and for more sensors
            // otherwise.
            if (sensorlist == null || sensorlist.Count == 0)
            {
                RecordLabel.Text = translator.GetText("RecordSensors"); 
            }
            else
            {
                RecordLabel.Text = translator.GetText("RecordMoreSensors"); 

                // clear tags
                tags.clearTags();

                for (int i = 0; i < sensorlist.Count; i++)
                {
                    SensorTagLocal tag = new SensorTagLocal(sensorlist[i].EPCString, Encoding.ASCII.GetBytes(sensorlist[i].EPCString), 0, 0, -49, 'A', DateTime.Now, 0, 0, (float)sensorlist[i].Accuracy);
                    tag.Lat = float.Parse(sensorlist[i].Lat, CultureInfo.CurrentCulture.NumberFormat);
                    tag.Lon = float.Parse(sensorlist[i].Lon, CultureInfo.CurrentCulture.NumberFormat);
                    tag.InitLocation();
                    tag.AccuracyAverage2 = sensorlist[i].Accuracy;
                    tag.Accuracy = sensorlist[i].Accuracy;
                    // Stored sensors count as already read, carrying their saved wetness value.
                    tag.hasReadHumidity = true;
                    tag.wetness = sensorlist[i].wet;
                    if (App.CurrentMode == 4 || App.CurrentMode == 5)
                    {
                        tags.Tags.Add(tag);
                    }






                }
                Console.WriteLine("Test");


            }
        }
        private void Info_Activated(object sender, EventArgs e)
        {           
                 Navigation.PushAsync(new WebPage());
        }
        private void Handle_Clicked_SensorList(object sender, EventArgs e)
        {
            Navigation.PushAsync(new SensorListPage());

        }

        async void Handle_Clicked_Edit(object sender, EventArgs e)
        {
            // One button both saves and switches views. In edit mode the name is required before
            // saving; display mode only toggles.
            if (data.EditDialogVisible)
            {
                if (data.Name == "" || data.Name == null)
                {
                    UsingResxLocalization.TranslateExtension translator = new UsingResxLocalization.TranslateExtension();
                    await DisplayAlert("", translator.GetText("LocationPageNoNameWarning"), translator.GetText("LocationsPageOK"));
                    return;
                }
                Location location = new Location();
                location.ID = data.Id;
                location.Name = data.Name;
                location.Street = data.Street;
                location.StreetNumber = data.StreetNumber;
                location.Zipcode = data.Zipcode;
                location.City = data.City;
                location.Note = "";
                if (location.ID == -1)
                {
                    // Saving with -1 is avoided by using 0.
                    location.ID = 0;  // otherwise it will not work
                }


                int returnValue = await App.DatabaseLocations.SaveItemAsync(location);
                // The id is read back after the save, so App.CurrentLocation and the next init
                // point at the stored record.
                data.Id = location.ID;
                App.CurrentLocation = location.ID;

            await App.DatabaseLocations.GetAllItems();
                System.Console.WriteLine("Anzahl Locations:" + returnValue.ToString());

            }
            // The display flag is toggled first and the edit flag set to its opposite, so exactly
            // one of the two dialogs is visible.
            data.DisplayDialogVisible = ! data.DisplayDialogVisible;
            data.EditDialogVisible = ! data.DisplayDialogVisible;
        }

        private void Handle_Clicked_Setup(object sender, EventArgs e)
        {
            // Mode 4 makes the next init keep TagManager's tags and fill them from stored sensors.
            App.CurrentMode = 4;
            IConnection con = DependencyService.Get<IConnection>();
            // Failures while clearing the connection's id buffer are written to the console and do
            // not stop navigation.
            try { con.ClearIdBuffer() ; }
            catch (Exception ex)
            {
                Console.Write(ex);
            }
            TagStore sg = TagStore.GetInstance();

            if (sg.GPSlocatedTags.Count > 0 )
            {
                // The first stored area point seeds the GPS manager's position, using its averaged
                // accuracy.
                GPSManager.GetInstance().UpdateGPSPositionManual(sg.GPSlocatedTags[0].Lat, sg.GPSlocatedTags[0].Lon, 0, sg.GPSlocatedTags[0].AccuracyAverage2);

            }


                Navigation.PushAsync(new ConnectPage());
        }
        private void Handle_Clicked_Check(object sender, EventArgs e)
        {
            IConnection con = DependencyService.Get<IConnection>();
            if (con != null)
            {
                try { con.ClearIdBuffer(); }
                catch (Exception ex)
                {
                    Console.Write(ex);
                }
            }
            // Mode 5 makes the next init take SensorCount and TagManager's contents from the
            // stored sensors.
            App.CurrentMode = 5; // Check


            Navigation.PushAsync(new ChecksPage());
        }
        private void Handle_Clicked_List(object sender, EventArgs e)
        {
            DisplayAlert("", "Todo", "OK");
        }
        private void Handle_Clicked_Plan(object sender, EventArgs e)
        {
            DisplayAlert("", "Todo", "OK");
        }

    }
}
