/*
 * Holds the app's global state and lazily opens six SQLite-backed stores, each in its own file
 * under the local application data folder. The constructor builds the navigation root, and every
 * static property creates its store on first read and hands back that same instance afterward. The
 * public static fields carry the current location, mode, round and check between pages. One of the
 * stores, SensorGPSLocationDatabase, reads CurrentLocation when it saves. If creating a store
 * throws, the error goes to the console and the property returns null; the next read tries again.
 */
using System;
using System.IO;
using System.Collections.Generic;

using Xamarin.Forms;

using Plugin.SimpleAudioPlayer;
using Xamarin.Forms.Internals;
using System.Diagnostics.Contracts;
using Xamarin.Forms.Xaml;

namespace com.humid
{
	public partial class App : Application
	{

        // App Variables
        public static bool ShouldWriteToDatabase = false;
        public static bool ShowSingleTag = false;
        public static bool ShowDebugOptions = false;
        /// <summary>
        /// SensorGPSLocationDatabase.SaveItemAsync matches existing rows by this value, not by the
        /// saved item's LocationID. Set it to the location being worked on before saving GPS
        /// positions.
        /// </summary>
        public static int CurrentLocation = 0;
        public static int CurrentMode = 0;
        public static int CurrentRound = 0;
        public static int CurrentCheck = 0;
        /// <summary>
        /// storeMessage only appends to this list; nothing here removes entries.
        /// </summary>
        public static List<string> messageQueue = new List<string>();
        public static int lastDisplayedQueueMessage = 0;

        /// <summary>
        /// These stay null until the matching property is first read. A failed creation leaves them
        /// null.
        /// </summary>
        private static SensorPointsDatabase database;
        private static LocationsDatabase databaseLocations;
        private static SensorGPSLocationDatabase databaseSensorGPSLocation;
        private static SensorDatabase databaseSensor;
        private static CheckDatabase databaseCheck;
        private static SensorCheckedDatabase databaseSensorChecked;


        public App()
        {
            InitializeComponent();
            // Wrapping StartPage in a NavigationPage gives later pages a navigation stack and a
            // shared bar, coloured from the hex value.
            MainPage = new NavigationPage( new StartPage() ) {
                BarBackgroundColor = Color.FromHex("A9C600")
            };
        }

        protected override void OnStart()
        {
            // Handle when your app starts
        }

        protected override void OnSleep()
        {
            // Handle when your app sleeps
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
        }
        public static void storeMessage(string Message)
        {
            messageQueue.Add(Message);
        }

        /// <summary>
        /// Lazy getter. On first read it builds the path, for example LocalApplicationData combined
        /// with "SensorDataSQLite.db3". It then constructs the store, whose constructor blocks
        /// until its table exists. Later reads skip the null check and return the cached instance.
        /// </summary>
        public static SensorPointsDatabase Database
        {
            get
            {
                try
                {
                    if (database == null)
                    {
                        database = new SensorPointsDatabase(
                        Path.Combine( Environment.GetFolderPath(
                        Environment.SpecialFolder.LocalApplicationData),
                        "SensorDataSQLite.db3" ));
                    }
                }  catch( Exception ex ) {
                    // The exception is swallowed, so callers get null and must cope with it. The
                    // field is still null, so the next read retries creation.
                    Console.WriteLine( ex );
                }

                return database;
            }
        }
        /// <summary>
        /// Same lazy pattern as Database, backed by "LocationsSQLite.db3".
        /// </summary>
        public static LocationsDatabase DatabaseLocations
        {
            get
            {
                try
                {
                    if (databaseLocations == null)
                    {
                        databaseLocations = new LocationsDatabase(
                            Path.Combine(Environment.GetFolderPath(
                            Environment.SpecialFolder.LocalApplicationData),
                            "LocationsSQLite.db3"));
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }

                return databaseLocations;
            }
        }
        /// <summary>
        /// Same lazy pattern, backed by "SensorGPSLocationSQLite.db3".
        /// </summary>
        public static SensorGPSLocationDatabase DatabaseSensorGPSLocation
        {
            get
            {
                try
                {
                    if (databaseSensorGPSLocation == null)
                    {
                        databaseSensorGPSLocation = new SensorGPSLocationDatabase(
                            Path.Combine(Environment.GetFolderPath(
                            Environment.SpecialFolder.LocalApplicationData),
                            "SensorGPSLocationSQLite.db3"));
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }

                return databaseSensorGPSLocation;
            }
        }
        /// <summary>
        /// Same lazy pattern, backed by "SensorSQLite.db3".
        /// </summary>
        public static SensorDatabase DatabaseSensor
        {
            get
            {
                try
                {
                    if (databaseSensor == null)
                    {
                        databaseSensor = new SensorDatabase(
                            Path.Combine(Environment.GetFolderPath(
                            Environment.SpecialFolder.LocalApplicationData),
                            "SensorSQLite.db3"));
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }

                return databaseSensor;
            }
        }
        /// <summary>
        /// Same lazy pattern, backed by "CheckSQLite.db3".
        /// </summary>
        public static CheckDatabase DatabaseCheck
        {
            get
            {
                try
                {
                    if (databaseCheck == null)
                    {
                        databaseCheck = new CheckDatabase(
                            Path.Combine(Environment.GetFolderPath(
                            Environment.SpecialFolder.LocalApplicationData),
                            "CheckSQLite.db3"));
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }

                return databaseCheck;
            }
        }
        /// <summary>
        /// Same lazy pattern, backed by "SensorCheckedSQLite.db3".
        /// </summary>
        public static SensorCheckedDatabase DatabaseSensorChecked
        {
            get
            {
                try
                {
                    if (databaseSensorChecked == null)
                    {
                        databaseSensorChecked = new SensorCheckedDatabase(
                            Path.Combine(Environment.GetFolderPath(
                            Environment.SpecialFolder.LocalApplicationData),
                            "SensorCheckedSQLite.db3"));
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }

                return databaseSensorChecked;
            }
        }
    }
}
