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
        public static bool IsInitialized { get; private set; }

        [Obsolete("Context is obsolete; use a local context instead")]
        public static Context Context { get; private set; }

        public static void Init(Context activity, Bundle bundle)
        {
#pragma warning disable CS0618
            Context = activity;
#pragma warning restore CS0618
            IsInitialized = true;
        }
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
        public ButtonRenderer() { }
        public ButtonRenderer(Context context) { }
        public Button Element { get; internal set; }
    }
}

namespace Xamarin.Forms.Maps
{
    public enum MapType { Street, Satellite, Hybrid }
}

namespace Xamarin
{
    public static class FormsMaps
    {
        public static bool IsInitialized { get; private set; }

        public static void Init(Activity activity, Bundle bundle)
        {
            IsInitialized = true;
        }
    }
}
