/*
 * Launcher activity shown with the splash theme; each time it resumes, it starts MainActivity.
 * NoHistory keeps it off the back stack, so pressing back from MainActivity does not return to it.
 */
using Android.Content;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Widget;
using Android.OS;
using Android.Views;
using Android.Graphics;
using Android.Content.Res;
using static Android.App.Application;
using static Android.Content.Res.Resources;
using Android.Net;
using Android.App;
using Android.Content.PM;

namespace com.humid.Droid
{
    [Activity(MainLauncher = true, Icon = "@drawable/ic_launcher", RoundIcon = "@drawable/ic_round_launcher", Theme = "@style/SplashTheme", NoHistory = true, Label = "Hum-Id Schnellcheck")]
    public class SplashActivity : AppCompatActivity
    {
        protected override void OnResume()
        {
            base.OnResume();

            StartActivity(new Intent(global::Android.App.Application.Context, typeof(MainActivity)));
        }
    }
}
