// Stands in for Xamarin.Forms.Platform.Android (Forms.Init, FormsAppCompatActivity.LoadApplication,
// ButtonRenderer) and Xamarin.Forms.Maps(.Android) (Xamarin.FormsMaps.Init, the Xamarin.Forms.Maps namespace).
using System;
using Android.App;
using Android.Content;
using Android.OS;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static void Init(Context activity, Bundle bundle) { }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : global::Android.Support.V7.App.AppCompatActivity
    {
        public static int TabLayoutResource { get; set; }
        public static int ToolbarResource { get; set; }

        // Makes the application current, starts it and shows its MainPage (OnAppearing of the page on top).
        protected void LoadApplication(Application application)
        {
            if (application == null) throw new ArgumentNullException(nameof(application));
            Application.Current = application;
            application.SendStart();
            application.ShowMainPage();
        }
    }

    public class ButtonRenderer
    {
    }
}

namespace Xamarin.Forms.Maps
{
    public enum MapType { }
}

namespace Xamarin
{
    public static class FormsMaps
    {
        public static void Init(Activity activity, Bundle bundle) { }
    }
}
