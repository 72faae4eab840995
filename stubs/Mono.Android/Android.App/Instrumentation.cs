// Stand-in for Xamarin.Android's Mono.Android.dll: Android.App.Instrumentation, through which the
// system drives an app: it creates the application and runs the activities' lifecycle, telling the
// application's IActivityLifecycleCallbacks as Android does. Activity.StartActivity and
// StartActivityForResult go to ExecStartActivity of the current instance; the stand-in phone puts
// its own subclass there.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Instrumentation", DoNotGenerateAcw = true)]
	public class Instrumentation : Java.Lang.Object
	{
		public static Instrumentation Current { get; set; } = new Instrumentation ();

		static Application.IActivityLifecycleCallbacks[] Callbacks ()
		{
			var app = Application.Current ?? Application.Context as Application;
			return app?.LifecycleCallbacks () ?? new Application.IActivityLifecycleCallbacks [0];
		}

		public virtual void CallApplicationOnCreate (Application app)
		{
			Application.Current = app;
			if (Application.Context == null)
				Application.Context = app;
			app.OnCreate ();
		}

		public virtual void CallActivityOnCreate (Activity activity, Bundle icicle)
		{
			activity.PerformCreate (icicle);
			foreach (var c in Callbacks ())
				c.OnActivityCreated (activity, icicle);
		}

		public virtual void CallActivityOnStart (Activity activity)
		{
			activity.PerformStart ();
			foreach (var c in Callbacks ())
				c.OnActivityStarted (activity);
		}

		public virtual void CallActivityOnResume (Activity activity)
		{
			activity.PerformResume ();
			foreach (var c in Callbacks ())
				c.OnActivityResumed (activity);
		}

		// Starts the activity the intent names, after the caller's current work on the UI thread:
		// creates it and runs OnCreate, OnStart and OnResume. requestCode is -1 for StartActivity.
		public virtual void ExecStartActivity (Context who, Intent intent, int requestCode)
		{
			var type = intent?.Component ?? throw new Java.Lang.Exception ("No Activity found to handle the intent.");
			UiThread.Post (() => {
				var activity = (Activity) Activator.CreateInstance (type);
				CallActivityOnCreate (activity, null);
				CallActivityOnStart (activity);
				CallActivityOnResume (activity);
			});
		}
	}
}
