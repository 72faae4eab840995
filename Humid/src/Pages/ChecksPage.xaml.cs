/*
 * Lists the saved checks for the current location and lets the user open a check's report, start a
 * new check, continue a selected one or delete one. initChecksList refills the static LocalChecks
 * collection, which the list view is bound to, from the database each time the page appears, and
 * it removes duplicate sensor rows for each check along the way. The report and continue handlers
 * set App.CurrentCheck from the selection and empty the TagStore and TagManager. They then reload
 * that check's sensors before navigating. The new and continue paths also set App.CurrentMode to 5
 * and push ConnectPage.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using System.Collections.ObjectModel;
using UsingResxLocalization;
using Xamarin.Forms.Xaml;

namespace com.humid
{
    public partial class ChecksPage : ContentPage
    {
		/// <summary>
		/// Static, so every ChecksPage instance shares one collection. It is bound once in the
		/// constructor and then cleared and refilled in place by initChecksList.
		/// </summary>
		public static ObservableCollection<LocalCheck> LocalChecks = new ObservableCollection<LocalCheck>();
		
		public ChecksPage()
		{
            InitializeComponent();
          
            // Because the list stays bound to this same collection, the later Clear and Add calls
            // update what is shown without rebinding.
            checks.ItemsSource = LocalChecks;

		}

        protected override void OnAppearing()
        {
            // Rebuilding on every appearance makes checks that were created or deleted on other
            // pages show up when the user returns.
            initChecksList();
        }

        /// <summary>
        /// The method is async void, so callers cannot await it. OnAppearing and OnDelete go on
        /// before the list has been refilled.
        /// </summary>
        public async void initChecksList()
        
        {
          
            TagStore tagStore = TagStore.GetInstance();
            // By default this counts GPS-located tags. In modes 4 and 5 it is replaced by the
            // database count of sensors stored for the location.
            int numberOfSensorsForThisLocation = tagStore.GPSlocatedTags.Count;

            if ((App.CurrentMode == 4)||(App.CurrentMode == 5))
            {
                numberOfSensorsForThisLocation = (await App.DatabaseSensor.GetAllItemsForLocation(App.CurrentLocation)).Count;
            }
          
            
            Location currentLocation = await App.DatabaseLocations.GetItemAsync(App.CurrentLocation);
            string locationName = currentLocation.Name;
            // The list is cleared only after the location lookup. If the check query returns null,
            // the list stays empty.
            LocalChecks.Clear();
            List<Check> allDataPoints = await App.DatabaseCheck.GetAllItemsByLocationSortedByIdDesc(App.CurrentLocation);
			
			if (allDataPoints == null)
			{
				// then we have no datapoints, return
				return;
			}
			
			// Check for duplicates
			for (int i = 0; i < allDataPoints.Count; i ++)
			{
				// This holds indices into checkedSensorsWithDuplicates, and the first row for each
				// EPC is kept. With EPCs A,B,A,A, j=0 adds 2 and 3 and j=2 adds 3 again, giving
				// [2,3,3].
				List<int> duplicates = new List<int>();
				
				// get all sensors for this check
				List<SensorChecked> checkedSensorsWithDuplicates = await App.DatabaseSensorChecked.GetAllItemsByLocationAndCheck(App.CurrentLocation, allDataPoints[i].ID);
				
				// check all sensors for duplicates
				for (int j = 0; j < checkedSensorsWithDuplicates.Count; j++)
				{
					for (int k = j+1; k < checkedSensorsWithDuplicates.Count; k++)
					{
						if (checkedSensorsWithDuplicates[j].EpcString == checkedSensorsWithDuplicates[k].EpcString)
						{
							// save duplicates for deletion
							duplicates.Add(k);
						}
					}
				}
				
				// delete all duplicates for this check;
				for (int l = 0; l < duplicates.Count; l++)
				{
					 // Indices refer to the list read before any deletion, so they stay valid
					 // while rows are removed.
					 await App.DatabaseSensorChecked.DeleteItemAsync(checkedSensorsWithDuplicates[duplicates[l]]);
				}
				
				// and now get all again
				List<SensorChecked> resultSensorsWithoutDuplicates = await App.DatabaseSensorChecked.GetAllItemsByLocationAndCheck(App.CurrentLocation, allDataPoints[i].ID);
				int numberSensorsCheckedThisLocation= 0;
                if (resultSensorsWithoutDuplicates!=null)
                { 
				numberSensorsCheckedThisLocation = resultSensorsWithoutDuplicates.Count;
                }

                Check check = allDataPoints[i];
                LocalCheck checkItem = new LocalCheck();

                checkItem.Id = check.ID;
                // The label joins the check's date and the location name, for example "<date> /
                // Office".
                checkItem.Text = check.date.ToString() + " / " + locationName;
                TranslateExtension ff = new TranslateExtension();


                
                // The detail shows registered versus checked sensors followed by a localized
                // suffix. For example, 12 registered and 9 checked gives "12 / 9" plus that text.
                checkItem.Detail = numberOfSensorsForThisLocation.ToString() + " / " + numberSensorsCheckedThisLocation.ToString()+ff.GetText("ChecksPageSensorsRegisteredVSChecked");
                
                // Rows are added in the query's order, which is sorted by descending ID.
                LocalChecks.Add(checkItem);
			}
		
		}

        private void Info_Activated(object sender, EventArgs e)
        {
            // The info toolbar item opens WebPage.
            Navigation.PushAsync(new WebPage());
        }


        // Clicking on check report
        private async void Handle_Clicked_Check_Report(object sender, System.EventArgs e)
        {



            TranslateExtension tex = new TranslateExtension();

            // first check that a check is selected
            LocalCheck checkType = (LocalCheck)checks.SelectedItem;
            if (checkType == null)
            {
                await DisplayAlert("", tex.GetText("ChecksPageNoSelectionWarning"), tex.GetText("ChecksPageOK"));
                return;
            }


            // This second guard requires the selected item to still be in the collection, because
            // the collection is rebuilt on each appearance.
            int selectedCheckIn = LocalChecks.IndexOf(checkType);
            if (selectedCheckIn == -1)
            {
                await DisplayAlert("", tex.GetText("ChecksPageNoSelectionWarning"), tex.GetText("ChecksPageOK"));
                return;
            }








            // The stored check is fetched by the row's Id, and its ID becomes the check that later
            // pages work with.
            App.CurrentCheck = (await App.DatabaseCheck.GetItemAsync(LocalChecks[selectedCheckIn].Id)).ID;


            //Clear the TagStore
            TagStore tagStore = TagStore.GetInstance();
            // The checked tags are emptied and then refilled only with this check's sensors, so
            // ReportPage starts from this check alone.
            tagStore.clearCheckedTags();

            //Restart Inventroy
            TagManager tagManager = TagManager.GetInstance();
            tagManager.clearTags();

            // Sensors are read for both the current location and the selected check.
            List<SensorChecked> checkedSensors = await App.DatabaseSensorChecked.GetAllItemsByLocationAndCheck(App.CurrentLocation,App.CurrentCheck);


            for (int i=0;i<checkedSensors.Count;i++)
            {
                await tagStore.AddCheckedSensor(checkedSensors[i]);
            }
            ReportPage reportPage = new ReportPage();




            await Navigation.PushAsync(reportPage);


        }

        // Clicking on new check
        private async void Handle_Clicked_New_Check(object sender, System.EventArgs e)
        {


            IConnection connection = DependencyService.Get<IConnection>();
            // When no IConnection service is registered, the buffer clear is skipped. Exceptions
            // from ClearIdBuffer are written to the console and ignored.
            if(connection != null)
            { 
                
                  try
                {
                    connection.ClearIdBuffer();
                }
                catch (Exception ex)
                {
                    Console.Write(ex);
                }
            }

        
            

            //First we create a new Check
            var newCheck = new Check();

            // The new check is stamped with local time and the current location. App.CurrentCheck
            // is read from newCheck.ID only after the save has completed.
            newCheck.date = DateTime.Now;
            newCheck.locationId = App.CurrentLocation;

            // and we save it
            await App.DatabaseCheck.SaveItemAsync(newCheck);

            // save it as "thisCheck"
            App.CurrentCheck = newCheck.ID;


            //Clear the TagStore
            TagStore tagStore = TagStore.GetInstance();
            // Both tag stores are emptied so the new check begins with no checked sensors.
            tagStore.clearCheckedTags();

            //Restart Inventroy
            TagManager tagManager = TagManager.GetInstance();
            tagManager.clearTags();

            // and we change mode
            App.CurrentMode = 5;
            // Mode 5 is set before ConnectPage is created and pushed.
            ConnectPage page = new ConnectPage();
            await Navigation.PushAsync(page);


        }

        // Clicking on continue check
        private async void Handle_Clicked_Continue_Check(object sender, System.EventArgs e)
        {

            IConnection connection = DependencyService.Get<IConnection>();
            // The buffer is cleared before the selection is validated, so it is cleared even when
            // the handler then returns with a warning.
            try
            {
                connection.ClearIdBuffer();
            }
            catch (Exception ex)
            {
                Console.Write(ex);
            }

            TranslateExtension tex = new TranslateExtension();

            // first check that a check is selected
            LocalCheck checkType = (LocalCheck)checks.SelectedItem;
            if (checkType == null)
            {
                await DisplayAlert("", tex.GetText("ChecksPageNoSelectionWarning"), tex.GetText("ChecksPageOK"));
                return;
            }


            int selectedCheckIn = LocalChecks.IndexOf(checkType);
            if (selectedCheckIn == -1)
            {
                await DisplayAlert("", tex.GetText("ChecksPageNoSelectionWarning"), tex.GetText("ChecksPageOK"));
                return;
            }






            
            App.CurrentCheck = (await App.DatabaseCheck.GetItemAsync(LocalChecks[selectedCheckIn].Id)).ID;


            //Clear the TagStore
            TagStore tagStore = TagStore.GetInstance();
            tagStore.clearCheckedTags();
            // Unlike the report path, this also empties tagsCurrentCheck before the saved sensors
            // are reloaded.
            tagStore.tagsCurrentCheck.Clear();


            //Restart Inventroy
            TagManager tagManager = TagManager.GetInstance();
            tagManager.clearTags();

            List<SensorChecked> checkedSensors = await App.DatabaseSensorChecked.GetAllItemsByLocationAndCheck(App.CurrentLocation, App.CurrentCheck);


            for (int i = 0; i < checkedSensors.Count; i++)
            {
                await tagStore.AddCheckedSensor(checkedSensors[i]);
                // Each saved sensor is rebuilt as a SensorTagLocal keyed by its EPC string, with
                // the ASCII bytes of that string as its data. TagManager.Tags therefore starts out
                // holding the sensors already checked.
                SensorTagLocal sensorTag = new SensorTagLocal(checkedSensors[i].EpcString, System.Text.Encoding.ASCII.GetBytes(checkedSensors[i].EpcString), 0, 0u, -49, 'A', DateTime.Now, 0, 0, 10f);
                sensorTag.Lat = 0;
                sensorTag.Lon = 0;
                // Lat and Lon are zeroed before InitLocation is called, and accuracy is set to 10
                // afterwards.
                sensorTag.InitLocation();
                sensorTag.AccuracyAverage2 = 10;
                sensorTag.Accuracy = 10;
                sensorTag.hasReadHumidity = true;
                // hasReadHumidity is set and wetness is copied from the saved row, so these tags
                // carry their earlier reading.
                sensorTag.wetness = checkedSensors[i].Wet;
                tagManager.Tags.Add(sensorTag);
            }

            App.CurrentMode = 5;
            ConnectPage page = new ConnectPage();
            // This is the same mode and page as a new check, but with the tag stores preloaded.
            await Navigation.PushAsync(page);


        }

        /// <summary>
		/// Called when [delete].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		public async void OnDelete (object sender, EventArgs e)
		{
			// A null sender yields null here and returns. A sender of another type throws at the
			// cast.
			MenuItem mi = ((MenuItem)sender);
			if (mi == null)
			{
				return;
			}

			// CommandParameter must be a boxed int check ID, otherwise the unboxing throws.
			int id = (int) mi.CommandParameter;
        

            

            // now we can delete sensorChecked belonging to this check
            Check savedCheck = await App.DatabaseCheck.GetItemAsync(id);

            if (savedCheck != null)
            {
                // The check's sensor rows are deleted before the check itself.
                await App.DatabaseSensorChecked.DeleteItemAsyncByLocationAndCheck(App.CurrentLocation, savedCheck.ID);

                //Kill the TagStore



                TagStore tagStore = TagStore.GetInstance();

                tagStore.clearCheckedTags();
                await App.DatabaseCheck.DeleteItemAsync(savedCheck);
            }

            //Restart Inventroy
            TagManager tagManager = TagManager.GetInstance();
            // TagManager is cleared even when no check with that ID was found.
            tagManager.clearTags();
            // The list is rebuilt without awaiting, so the buffer clear below runs before the
            // refill finishes.
            this.initChecksList();
            IConnection dependency = DependencyService.Get<IConnection>();
            try
            {
                dependency.ClearIdBuffer();
            }
            catch (Exception ex)
            {
                Console.Write(ex);
            }
        }

		/// <summary>
		/// Handles the item selected.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="SelectedItemChangedEventArgs"/> instance containing the event data.</param>
		public async void HandleItemSelected (object sender, SelectedItemChangedEventArgs e)
		{
        }
	}
}
