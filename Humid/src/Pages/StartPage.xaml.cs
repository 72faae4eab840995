/*
 * Drives the start screen. It binds a SensorData object, keeps its GPS fields current and switches
 * sensor collection on or off. Button presses and the locator's PositionChanged event both pass
 * positions to updateGPSPosition, which also records a start point once. Each time the page
 * appears it touches the database, stops any tag scan and disconnects before subscribing to
 * position changes.
 */
using System;
using Xamarin.Forms;
using Plugin.Geolocator;
using Plugin.Geolocator.Abstractions;
using Newtonsoft.Json;

namespace com.humid
{
	public partial class StartPage : ContentPage
	{
		
		private SensorData data;

        public StartPage ()
		{
			// SensorData is created inactive and set as the binding context before the XAML is
			// loaded.
			data = new SensorData();
			data.SensorDataActive = false;
			data.ShowDebugOptions = App.ShowDebugOptions;
			BindingContext = data;

			InitializeComponent ();
		}

        public async void Aktuallisieren_Clicked(object sender, EventArgs e)
        {
            try
            {
                // Waits up to ten seconds for a fix; a timeout or locator error is only logged and
                // leaves data unchanged.
                var position = await data.locator.GetPositionAsync(TimeSpan.FromSeconds(10), null, true);

                updateGPSPosition(position);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        public void updateGPSPosition(Position position)
        {
            // A position in the same whole second as the last accepted one is dropped.
            if(position.Timestamp.ToUnixTimeSeconds() == data.lastGPSTimestamp.ToUnixTimeSeconds())
            {
                return;
            }

            data.lastGPSTimestamp = position.Timestamp;

            data.Latitude = Math.Round(position.Latitude, 10);
            data.Longitude = Math.Round(position.Longitude, 10);

            // The start point counts as unset while both coordinates lie within 0.000001 of zero;
            // once set it is not replaced.
            if (Math.Abs(data.GPSStartpointLatitude) < 0.000001 && Math.Abs(data.GPSStartpointLongitude) < 0.000001)
            {
                // Scales the gap between the stored rounded and raw coordinates by 11126700; the
                // start point is recorded only when both gaps stay below 0.00001.
                var latMetersSinceStart = Math.Round(data.Latitude - position.Latitude, 10) * 11126700;
                var longMetersSinceStart = Math.Round(data.Longitude - position.Longitude, 10) * 11126700;

                if (Math.Abs(latMetersSinceStart) < 0.00001 && Math.Abs(longMetersSinceStart) < 0.00001)
                {
                    data.GPSStartpointLatitude = position.Latitude;
                    data.GPSStartpointLongitude = position.Longitude;
                }
            }
        }

        protected async override void OnAppearing()
        {
            try
            {
                //database stuff
                await App.Database.GetItemsAsync();
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }

            //this is for disconnecting in case we were scanning
            var nurs = DependencyService.Get<IConnection>();
            nurs.ScanAndReadTags(false);
            nurs.Disconnect();

            data.locator.PositionChanged += (object sender, PositionEventArgs e) => {
                updateGPSPosition(e.Position);
            };
        }

		async void Handle_Sensor_Clicked (object sender, EventArgs e) 
		{
			// The flag flips before the position request, so start or stop runs only after that
			// wait ends.
			data.SensorDataActive = !data.SensorDataActive;

            try
            {
                var position = await data.locator.GetPositionAsync(TimeSpan.FromSeconds(10), null, true);

                updateGPSPosition(position);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }

            if (data.SensorDataActive) 
			{
				data.start();
			} 
			else 
			{
				data.stop();
			}
		}

		void Handle_Clicked (object sender, EventArgs e) 
		{
			// App.CurrentMode is set before navigating: 3 here, 0 for the locations page.
			App.CurrentMode = 3;
			Navigation.PushAsync(new ConnectPage());
		}

		void Handle_Clicked_Roofmanagement (object sender, EventArgs e) 
		{
            App.CurrentMode = 0;
            Navigation.PushAsync(new LocationsPage());
		}

		void Handle_Clicked_Delete (object sender, EventArgs e) {
			App.Database.DeleteAllItems ();
		}

		void Info_Activated(object sender, EventArgs e)
        {
            App.ShouldWriteToDatabase = !App.ShouldWriteToDatabase;
			Navigation.PushAsync (new WebPage());
        }
    }
}
