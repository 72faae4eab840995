/*
 * Shows the saved locations as a list of roof entries and opens a detail page to create, edit or
 * view one. Each time the page appears, it reloads the shared static Locations collection from the
 * locations database. The list view is bound to that same collection, so clearing and refilling it
 * updates the screen. Creating, deleting and selecting a location first clear the tag manager's
 * tags; the edit button does not.
 */
using System;

using Xamarin.Forms;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace com.humid
{
    public partial class LocationsPage : ContentPage
    {
        /// <summary>
        /// Static, so every LocationsPage instance binds to and refills this same collection.
        /// </summary>
        public static ObservableCollection<Roofs> Locations = new ObservableCollection<Roofs>();

        protected override void OnAppearing()
        {
            initLocations();
        }
        async private void initLocations ()
        {  
            // Cleared before the query is awaited, so the list stays empty when the database
            // returns null.
            Locations.Clear();
            List<Location> roofs = await App.DatabaseLocations.GetAllItemsSortedByIdDesc();

            if (roofs == null)
                return;

            for (int i = 0; i < roofs.Count; i++)
            {
                Location location = roofs[i];
                Roofs roof = new Roofs();

                roof.Id = location.ID;
                roof.Name = location.Name;
                // For example, street "Main", number "5", zipcode "1234" and city "Town" give
                // "Main 5, 1234 Town".
                roof.Address = location.Street + " " + location.StreetNumber + ", "
                    + location.Zipcode + " " + location.City;
                
                Locations.Add(roof);
            }
        }

        public LocationsPage()
        {
            InitializeComponent();

            roofs.ItemsSource = Locations;
        }

        private void Info_Activated(object sender, EventArgs e)
        {
            Navigation.PushAsync(new WebPage());
        }


        async void Handle_Clicked_New_Location(object sender, EventArgs e)
        {
            TagManager.GetInstance().clearTags();

            Location location = new Location();
            // A new location is named after the current local date and time.
            location.Name = DateTime.Now.ToLocalTime().ToString();
            // Saved before the page is built, because the page is then given location.ID.
            await App.DatabaseLocations.SaveItemAsync(location);

            LocationPage page = new LocationPage(location.ID);
            // Opens the new location in edit mode instead of display mode.
            page.data.EditDialogVisible = true;
            page.data.DisplayDialogVisible = false;
            await Navigation.PushAsync(page);  
        }
        void Handle_Clicked_Edit_Location(object sender, EventArgs e)
        {
            UsingResxLocalization.TranslateExtension te = new UsingResxLocalization.TranslateExtension();
            Roofs tmp_roof = (Roofs)roofs.SelectedItem;

            // A missing selection and a selection not found in the collection both show the same
            // warning.
            if (tmp_roof == null)
            {
                DisplayAlert("", te.GetText("LocationsPageNoSelectionWarning"), te.GetText("LocationsPageOK"));
                return;
            }

            int roof_pos = Locations.IndexOf(tmp_roof);
            if (roof_pos < 0        // what should never happen
                )
            {
                DisplayAlert("", te.GetText("LocationsPageNoSelectionWarning"), te.GetText("LocationsPageOK"));
                return;
            }

            App.CurrentLocation = (Locations)[roof_pos].Id;
            LocationPage org_page = new LocationPage(tmp_roof.Id);
            org_page.RoofId = roof_pos;

            Navigation.PushAsync(org_page);
        }

        public async void OnDelete(object sender, EventArgs e)
        {
            TagManager.GetInstance().clearTags();

            var menuItem = (MenuItem)sender;
            if (menuItem == null)
                return;
            // CommandParameter is cast to an int location id, and ids below 1 are ignored.
            var id = (int)menuItem.CommandParameter;
            if (id < 1)
                return;

            Location location = await App.DatabaseLocations.GetItemAsync(id);
            if (location != null)
            {
                await App.DatabaseLocations.DeleteItemAsync(location);
                // After the location itself is removed, its sensor GPS records are deleted by
                // location id, and the cached GPS-located tags are cleared.
                await App.DatabaseSensorGPSLocation.DeleteItemAsyncByLocation(location.ID);
                TagStore.GetInstance().GPSlocatedTags.Clear();
            }
            // The list is reloaded even if no location with that id was found.
            initLocations();
        }

        public async void HandleItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var tmp_roof = (Roofs)e.SelectedItem;

            TagManager.GetInstance().clearTags();
            // The selected item is null when the selection is cleared, and then nothing is opened.
            if (tmp_roof != null)
            {
                int id=tmp_roof.Id;
                App.CurrentLocation = id;
                LocationPage org_page = new LocationPage(id);
                org_page.RoofId = id;

                App.CurrentMode = 4;
                await Navigation.PushAsync(org_page);

            }
        }

    }

}
