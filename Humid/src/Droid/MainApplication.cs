/*
 * Keeps the CurrentActivity plugin pointed at the activity in the foreground. The application
 * registers itself for activity lifecycle callbacks on create and unregisters on terminate. The
 * created, started and resumed callbacks store the activity, and the other callbacks do nothing.
 */
using System;
using Android.App;
using Android.Runtime;
using Android.OS;

using Plugin.CurrentActivity;

namespace com.humid.Droid
{
	public class MainApplication : Android.App.Application, Android.App.Application.IActivityLifecycleCallbacks
	{
		/// <summary>
		/// JNI constructor that Android uses to wrap the native application instance.
		/// </summary>
		public MainApplication(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) 
		{

		}

		public override void OnCreate()
		{
			base.OnCreate();
			RegisterActivityLifecycleCallbacks(this);
		}

		public override void OnTerminate()
		{
			base.OnTerminate();
			UnregisterActivityLifecycleCallbacks(this);
		}

		public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
		{
			CrossCurrentActivity.Current.Activity = activity;
		}

		public void OnActivityDestroyed(Activity activity)
		{
		}

		public void OnActivityPaused(Activity activity)
		{
		}

		public void OnActivityResumed(Activity activity)
		{
			CrossCurrentActivity.Current.Activity = activity;
		}

		public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
		{
		}

		public void OnActivityStarted(Activity activity)
		{
			CrossCurrentActivity.Current.Activity = activity;
		}

		public void OnActivityStopped(Activity activity)
		{
		}

	}
}
