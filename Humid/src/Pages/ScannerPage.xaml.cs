using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

using Foundation;
using SQLite;
using Plugin.Geolocator.Abstractions;
using Plugin.Geolocator;
using Plugin.CurrentActivity;
using Plugin.Share;
using Plugin.Share.Abstractions;
using System.Collections.ObjectModel;

#if __IOS__
using AVFoundation;
using CoreFoundation;
#endif

namespace com.humid
{
    [Foundation.Preserve(AllMembers = true)]
    public partial class ScannerPage : ContentPage,IRfidConnectionListener
    {
        private bool IsStarted { get; set; }
        public ListItem DryList { get; }
        public ListItem WetList { get; }
        private bool BeepingAllowed { get; set; }
        private bool IsLocating { get; set; }
        public string BusyDescription { get; set; } = LanguageResources.AppResources.ScannerPageConnecting;
        private Collection<SensorTag> locatedTags = new Collection<SensorTag>();
        public LocatePage locatePage;
        private AudioManager audioManager = new AudioManager();
        public double lat { get; set; } // The location of this device
        public double lon { get; set; }
        public string latString { get; set; }
        public string lonString { get; set; }
        public bool done { get; set; }
        public int totalSensors { get; set; }
        public int lastDisplayedQueueMessage;
        private System.Threading.Timer BeepTimer;
        public List<SensorTag> GPSlocatedTags = new List<SensorTag>();
        public IGeolocator locator = CrossGeolocator.Current;

        public bool TagsHasFoundTags
        {
            get
            {
                return TagManager.GetInstance().Tags.Count > 0;
            }
        }

        public void updateGPSPosition(Position position)
        {
            lat = position.Latitude;
            lon = position.Longitude;
            latString = "Lat: " + position.Latitude.ToString() + "time: " + position.Timestamp.ToString();
            lonString = "Lon: " + position.Longitude.ToString();
        }
        protected override void OnAppearing()
        {
            IConnection reader = DependencyService.Get<IConnection>();
            TagManager tagManager = TagManager.GetInstance();

            DryList.Count = tagManager.CountDry;
            WetList.Count = tagManager.CountWet;
       
            InitBeepTimer();

            BeepingAllowed = true;

            //always scan here
            reader.ScanAndReadTags(true);
            IsLocating = false;
        }

        protected override void OnDisappearing()
        {
            if (!IsLocating)
            {
                if (IsStarted)
                {
                    ToggleScan();
                }
            }
        }

        public void StartScanning()
        {
            if (!IsStarted)
            {
                ToggleScan();
            }
        }

        private void Info_Activated(object sender, EventArgs e)
        {
            Navigation.PushAsync(new WebPage());
        }

        private async void Share_Activated(object sender, EventArgs e)
        {
            ShareMessage message = new ShareMessage();
            message.Text = "Hum-Id Bericht " + DateTime.Now.ToLongDateString() + ":\nGesamt: " + (DryList.Count + WetList.Count) + "\nNass:   " + WetList.Count;
            message.Title = "Hum-Id Bericht";
            await CrossShare.Current.Share(message, null);
        }

        public ScannerPage()
        {
            UsingResxLocalization.TranslateExtension translate = new UsingResxLocalization.TranslateExtension();

            DryList = new ListItem()
            {
                Name = translate.GetText("TagDry"),
                LeftIcon = ImageSource.FromFile("tag_dry")
            };
            WetList = new ListItem()
            {
                Name = translate.GetText("TagWet"),
                LeftIcon = ImageSource.FromFile("tag_wet")
            };

            GPSlocatedTags = new List<SensorTag>();

            BindingContext = this;

            //get GPS updates, combine these results with items as they are read. Storage of items can be local until done.
            locator.DesiredAccuracy = 1; //Not supported on Windows Universal Apps. 
            lat = 0;
            lon = 0;
            // subscribe for future updates
            locator.PositionChanged += (sender, e) =>
            {
                Position p = e.Position;
                updateGPSPosition(p); // use them also live while scanning
            };
            if (!locator.IsListening)
                locator.StartListeningAsync(TimeSpan.FromSeconds(3), 0, true);

            SetTotalSensorNumber();
            done = false;
            InitializeComponent();
        }

        public async Task<bool> SetTotalSensorNumber()
        {
            totalSensors = (await App.DatabaseSensor.GetAllItemsForLocation(App.CurrentLocation)).Count;
            
            return true;
        }

        public async Task<bool> AskReset(Page page)
        {
            if (App.CurrentMode == 4 || App.CurrentMode == 5)
            {
                return true;
            }

            TagManager tagManager = TagManager.GetInstance();
            UsingResxLocalization.TranslateExtension translate = new UsingResxLocalization.TranslateExtension();

            if ((WetList.Count > 0) || (DryList.Count > 0))
            {
                if (await page.DisplayAlert(translate.GetText("ScannerResetScanTitle"), translate.GetText("ScannerResetScanBody"), translate.GetText("ButtonYes"), translate.GetText("ButtonNo")))
                {
                    ResetWetOrDryDisplay();
                    locatedTags.Clear();
                    tagManager.Tags.Clear();
                    GPSlocatedTags.Clear();
                    WetList.Count = 0;
                    DryList.Count = 0;
                    BeepingAllowed = true;
                    ScannerDetails.Text = translate.GetText("ScannerStatusCountFound").Replace("%i", "0"); 
                    IConnection reader = DependencyService.Get<IConnection>();
                    try
                    {
                        reader.ClearIdBuffer();
                    }
                    catch (Exception ex)
                    {
                        Console.Write(ex);
                    }

                    return true;
                }
            }

            return false;
        }

        private void ResetWetOrDryDisplay()
        {
            Background.BackgroundColor = new Color(0, 0, 0);
            StartScanBtn.BackgroundColor = Color.FromHex("A9C600");
            StartScanBtn.TextColor = Color.White;
        }

        public async void ToggleScan()
        {
            UsingResxLocalization.TranslateExtension translate = new UsingResxLocalization.TranslateExtension();

            IConnection connection = DependencyService.Get<IConnection>();

            if (!IsStarted)
            {
                await AskReset(this);
                if (!connection.IsConnected)
                {
                    connection.Connect();
                }
                else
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
                connection.ScanAndReadTags(true);
                Console.WriteLine("Starting scanner");
                ScannerStatus.Text = translate.GetText("ScannerStatusSearching");//"Searching for sensors";
                StartScanBtn.Text = translate.GetText("ScannerButtonStop");
                ScanImg.Source = ImageSource.FromFile("scan_on");
                IsStarted = true;
                TagManager.GetInstance().readTags = true;
            }
            else
            {
                TagManager.GetInstance().readTags = false;
                connection.ScanAndReadTags(false);
                IsStarted = false;
                try
                {
                    ScannerStatus.Text = translate.GetText("ScannerStatusTotal");
                }
                catch
                {
                }
                StartScanBtn.Text = translate.GetText("ScannerButtonScanAgain");
                ShareButton.IsVisible = true;
                Console.WriteLine("Stopping scanner");
                ScanImg.Source = ImageSource.FromFile("scan_off");
                ResetWetOrDryDisplay();
            }
        }

        private void Handle_Clicked(object sender, EventArgs e)
        {
            if (App.CurrentMode == 4 || App.CurrentMode == 5)
            {
                IConnection connection = DependencyService.Get<IConnection>();
                connection.Disconnect();
                Navigation.RemovePage(Navigation.NavigationStack[Navigation.NavigationStack.Count - 2]);
                Navigation.PopAsync();
                return;
            }
            ToggleScan();
        }


        public void LocateTag(SensorTag tag)
        {
            if (!locatedTags.Contains(tag))
            {
                if (automaticLocation.IsToggled)
                {
                    locatePage = new LocatePage(tag, audioManager);
                    IConnection reader = DependencyService.Get<IConnection>();
                    reader.ScanAndReadTags(false);
                    IsLocating = true;
                    Device.BeginInvokeOnMainThread(() => Navigation.PushAsync(locatePage));
                    NavigationPage.SetBackButtonTitle(this, "Zurück");

                }
            }
        }

        /// <summary>
        /// Called when the connection with the reader fails or is lost
        /// </summary>
        public void OnDisconnected()
        {

        }

        /// <summary>
        /// Called when the reader successfully connects
        /// </summary>
        public void OnConnected(string deviceName)
        {
            IConnection reader = DependencyService.Get<IConnection>();
            reader.ScanAndReadTags(true);
        }

        public void OnLocated(int scaledRssi)
        {
            if (locatePage != null)
            {
                if (IsLocating)
                {
                    locatePage.OnLocated(scaledRssi);
                }
            }
        }

        public void OnTriggerPulled()
        {
            if (locatePage != null)
            {
                Navigation.PopAsync();
                locatePage = null;
            }
        }
        public void InitBeepTimer()
        {
            BeepTimer = new System.Threading.Timer(Beeptimer_Tick, null, 0, 250);
        }

        public async void CheckDone()
        {
            BeepTimer.Dispose();
            UsingResxLocalization.TranslateExtension translate = new UsingResxLocalization.TranslateExtension();

            await DisplayAlert(translate.GetText("ScannerPageCheckCompleted"), translate.GetText("ScannerPageCheckCompletedBody"), translate.GetText("ScannerPageBack"));
            Handle_Clicked(null, null);
        }

         void Beeptimer_Tick(Object stateInfo)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                UsingResxLocalization.TranslateExtension translate = new UsingResxLocalization.TranslateExtension();

                if ((App.CurrentMode == 5) && ((DryList.Count + WetList.Count) >= totalSensors) && (totalSensors > 0))
                {
                    BeepTimer.Dispose();
                }
                if (lastDisplayedQueueMessage < App.messageQueue.Count)
                {
                    ScannerStatus.Text = App.messageQueue[App.messageQueue.Count - 1];
                }
                TagManager tagManager = TagManager.GetInstance();

                if (DryList.Count < tagManager.CountDry && (!audioManager.IsBeepDryPlaying()))
                {
                    audioManager.BeepDry();
                }
                DryList.Count = tagManager.CountDry;

                if (WetList.Count < tagManager.CountWet && (!audioManager.IsBeepDryPlaying()))
                {
                    audioManager.BeepWet();
                }
                WetList.Count = tagManager.CountWet;

                int totalCount = tagManager.Count;
                int readCount = tagManager.CountRead;

                // Update wet/dry bg color, main button colors, beeping, find wet tags
                if (WetList.Count > 0)
                {
                    Background.BackgroundColor = Color.FromHex("E55400"); // Dark orange
                    StartScanBtn.BackgroundColor = Color.White;
                    StartScanBtn.TextColor = Color.FromHex("E55400");

                    for (int i = 0; i < tagManager.Tags.Count; i++)
                    {
                        SensorTag testTag = tagManager.Tags[i];
                        if (testTag.IsWet && !locatedTags.Contains(testTag))
                        {
                            // Only one tag per time to focus on
                            if (automaticLocation.IsToggled && !IsLocating) // only one at the same time
                            {
                                LocateTag(testTag);
                                locatedTags.Add(testTag);
                                break;
                            }
                        }
                    }
                }
                else
                {
                    Background.BackgroundColor = Color.FromHex("A9C600"); // Green 
                    StartScanBtn.BackgroundColor = Color.White;
                    StartScanBtn.TextColor = Color.FromHex("A9C600");
                }

                if (App.CurrentMode == 5)
                {
                    string labeltext = readCount.ToString() + translate.GetText("ScannerPageOf") + totalSensors.ToString() + translate.GetText("ScannerPageSensorsRead");
                    ScannerDetails.Text = labeltext;
                    SaveTags(); //flush tags while they are read
                }
                else
                {
                    if (totalCount == 1)
                    {
                        string labeltext = translate.GetText("ScannerPageOneSensorFound");
                        if (readCount == 1)
                        {
                            labeltext += translate.GetText("ScannerPageOneSensorRead");
                        }
                        else
                        {
                            labeltext += translate.GetText("ScannerPageNoSensorRead");
                        }
                        ScannerDetails.Text = labeltext;
                    }
                    else
                    {
                        string labeltext = totalCount.ToString() + translate.GetText("ScannerPageFoundSensors") + readCount.ToString() + translate.GetText("ScannerPageReadSensors");
                        ScannerDetails.Text = labeltext;
                    }
                }

                if ((App.CurrentMode == 5) && ((DryList.Count + WetList.Count) >= totalSensors) && (totalSensors > 0))
                {
                    BeepTimer.Dispose();
                    if (!done)
                    {
                        CheckDone();
                        done = true;
                    }
                }
            });
        }

        private async Task SaveTags()
        {
            GPSManager gpsManager = GPSManager.GetInstance();
            TagStore tagStore = TagStore.GetInstance();
            TagManager tagManager = TagManager.GetInstance();

            for (int iteratorGPSlocatedTags = 0; iteratorGPSlocatedTags < tagManager.Tags.Count; iteratorGPSlocatedTags++)
            {
                if (tagManager.Tags[iteratorGPSlocatedTags].hasReadHumidity == false)
                {
                    // HINT: we do not save items without the additional meta data: humidity
                    continue;
                }
                SensorTagLocal newTag = new SensorTagLocal(
                                tagManager.Tags[iteratorGPSlocatedTags].EpcString,
                                tagManager.Tags[iteratorGPSlocatedTags].Epc,
                                tagManager.Tags[iteratorGPSlocatedTags].AntennaId,
                                tagManager.Tags[iteratorGPSlocatedTags].Frequency,
                                tagManager.Tags[iteratorGPSlocatedTags].Rssi,
                                tagManager.Tags[iteratorGPSlocatedTags].ScaledRssi,
                                tagManager.Tags[iteratorGPSlocatedTags].FirstFound,
                                tagManager.Tags[iteratorGPSlocatedTags].Channel,
                                gpsManager.AgeInSeconds,
                                (float)gpsManager.GPSAccuracy);
                newTag.Timestamp = tagManager.Tags[iteratorGPSlocatedTags].Timestamp;
                newTag.wetness = tagManager.Tags[iteratorGPSlocatedTags].wetness;

                newTag.Lat = gpsManager.Lat;
                newTag.Lon = gpsManager.Lon;
                newTag.Accuracy = gpsManager.GPSAccuracy;
                newTag.GPSAccuracy = (float)gpsManager.GPSAccuracy;
                newTag.InitLocation();
                newTag.AccuracyAverage2 = gpsManager.GPSAccuracy;

                await tagStore.reportTagForChecking(newTag);
            }
        }
    }

}
