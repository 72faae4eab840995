/*
 * Hosts the Xamarin.Forms app on Android and owns the AndroidConnection that drives the RFID
 * reader. OnCreate publishes the activity and the connection through static accessors before Forms
 * starts. It then asks for location and storage permissions and loads the App and the maps. When
 * the device picker returns, OnActivityResult builds a device spec from the returned string and
 * passes it to the connection. Every result clears the scanning flag, so a new scan can be
 * started.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Content.Res;
using Android.Icu.Util;

using static Android.App.Application;
using Android.Support.V4.App;
using Android.Support.V4.Content;

using Xamarin.Forms;
using Java.Util;
using Android.Preferences;

namespace com.humid.Droid
{
    [Activity(Label = "Scanner.Droid", Icon = "@drawable/ic_launcher", Theme = "@style/MyTheme", MainLauncher = false,
              ConfigurationChanges = ConfigChanges.ScreenSize
                    | ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait, RoundIcon = "@drawable/ic_round_launcher")]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        /// <summary>
        /// Set in OnCreate. Both static accessors read it, and CurrentConnection dereferences it,
        /// so they throw a null reference exception if used before the activity is created.
        /// </summary>
        private static MainActivity _instance;
        public static MainActivity CurrentInstance { get { return _instance; } }
        public static Api.AndroidConnection CurrentConnection { get { return _instance.connection; } }
        /// <summary>
        /// Request code sent with every permission request below.
        /// </summary>
        const int APP_PERMISSION_REQ_CODE = 41;
        private Api.AndroidConnection connection;

        /// <summary>
        /// Runs the same permission check as OnCreate.
        /// </summary>
        public void OnActivityResumed(Android.App.Activity activity)
        {
            RequestPermissions();
        }

        public void RequestPermissions()
        {
            // All four permissions are requested if any one of them is missing. The explanatory
            // dialog comes first only when Android reports that at least one permission warrants a
            // rationale, and in that case the request is sent from its Ok button.
            if (ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.AccessCoarseLocation) != Android.Content.PM.Permission.Granted ||
           ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.AccessFineLocation) != Android.Content.PM.Permission.Granted ||
           ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.ReadExternalStorage) != Android.Content.PM.Permission.Granted ||
           ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.WriteExternalStorage) != Android.Content.PM.Permission.Granted)
            {
                if (ActivityCompat.ShouldShowRequestPermissionRationale(this, Android.Manifest.Permission.AccessCoarseLocation) ||
                    ActivityCompat.ShouldShowRequestPermissionRationale(this, Android.Manifest.Permission.AccessFineLocation) ||
                    ActivityCompat.ShouldShowRequestPermissionRationale(this, Android.Manifest.Permission.ReadExternalStorage) ||
                    ActivityCompat.ShouldShowRequestPermissionRationale(this, Android.Manifest.Permission.WriteExternalStorage)
                    )
                {
                    new AlertDialog.Builder(this)
                                .SetMessage("Die folgenden Berechtigungen werden benötigt um eine Verbindung zum RFID-Scanner aufzubauen.")
                                .SetPositiveButton("Ok", (sender, e) =>
                                {
                                    ActivityCompat.RequestPermissions(this, new string[] {
                Android.Manifest.Permission.AccessCoarseLocation,
                Android.Manifest.Permission.AccessFineLocation,
                 Android.Manifest.Permission.ReadExternalStorage,
                  Android.Manifest.Permission.WriteExternalStorage}, APP_PERMISSION_REQ_CODE);

                                }).Show();
                }
                else
                {
                    ActivityCompat.RequestPermissions(this, new string[] {
                    Android.Manifest.Permission.AccessCoarseLocation,
                    Android.Manifest.Permission.AccessFineLocation,
                     Android.Manifest.Permission.ReadExternalStorage,
                      Android.Manifest.Permission.WriteExternalStorage
                  }, APP_PERMISSION_REQ_CODE);
                }
            }

        }

        protected override void OnCreate(Bundle bundle)
        {


            // Must be set before anything reads CurrentInstance or CurrentConnection. That
            // includes the Forms app loaded below and the dependency services that forward to the
            // connection.
            _instance = this;
            connection = new Api.AndroidConnection();

            // These layout resources are assigned before base.OnCreate, which uses them to build
            // the tab bar and toolbar.
            TabLayoutResource = Resource.Layout.Tabbar;
            ToolbarResource = Resource.Layout.Toolbar;

            base.OnCreate(bundle);

            Forms.Init(this, bundle);
            this.RequestPermissions();
            LoadApplication(new App());

            Xamarin.FormsMaps.Init(this, bundle);
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            // Handles the result of the device-list activity that AndroidConnection.ScanAndConnect
            // starts. A missing intent, or any result code other than 1, is treated as no device
            // chosen.
            if (requestCode == 32778)
            {
                if (data == null || (int)resultCode != 1)
                {
                    connection.IsScanning = false;
                    return;
                }
                else
                {
                    // The picker returns the chosen device as a spec string under SPECSTR, which
                    // NurDeviceSpec parses. Connect(spec) stores the spec and opens a transport to
                    // that device.
                    String specStr = data.GetStringExtra("SPECSTR");
                    Com.Soltalin.Nurapi.NurDeviceSpec spec = new Com.Soltalin.Nurapi.NurDeviceSpec(specStr);

                    connection.Connect(spec);
                }

            }
            // Cleared for every request code, so ScanAndConnect can launch the picker again.
            connection.IsScanning = false;
            base.OnActivityResult(requestCode, resultCode, data);
        }
    }
}
