// Stand-in for Xamarin.Android's Mono.Android.dll: Android.App.Application. Besides the app
// context it holds the UI thread: the SynchronizationContext that the stand-in phone runs.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : Android.Content.Context
	{
		readonly List<IActivityLifecycleCallbacks> callbacks = new List<IActivityLifecycleCallbacks> ();

		public Application ()
		{
		}

		// Android makes the app's Application through this constructor.
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
			if (Handle == IntPtr.Zero)
				BindSelf (JNIEnv.RegisterSelf (this));
		}

		/// <summary>
		/// Settable in this stub, and CallApplicationOnCreate fills it when it is null. In
		/// Xamarin.Android, Application.Context is read-only and the runtime supplies it.
		/// </summary>
		public static Android.Content.Context Context { get; set; }

		// The UI thread; activities' RunOnUiThread and the framework's callbacks run on it.
		public static System.Threading.SynchronizationContext SynchronizationContext { get; set; }

		// The application that Instrumentation.CallApplicationOnCreate started.
		internal static Application Current { get; set; }

		[Register ("onCreate", "()V", "GetOnCreateHandler")]
		public virtual void OnCreate ()
		{
		}

		[Register ("onTerminate", "()V", "GetOnTerminateHandler")]
		public virtual void OnTerminate ()
		{
		}

		[Register ("registerActivityLifecycleCallbacks", "(Landroid/app/Application$ActivityLifecycleCallbacks;)V", "")]
		public void RegisterActivityLifecycleCallbacks (IActivityLifecycleCallbacks callback)
		{
			lock (callbacks)
				callbacks.Add (callback);
		}

		[Register ("unregisterActivityLifecycleCallbacks", "(Landroid/app/Application$ActivityLifecycleCallbacks;)V", "")]
		public void UnregisterActivityLifecycleCallbacks (IActivityLifecycleCallbacks callback)
		{
			lock (callbacks)
				callbacks.Remove (callback);
		}

		internal IActivityLifecycleCallbacks[] LifecycleCallbacks ()
		{
			lock (callbacks)
				return callbacks.ToArray ();
		}

		[Register ("android/app/Application$ActivityLifecycleCallbacks", "", "")]
		public interface IActivityLifecycleCallbacks : IJavaObject
		{
			void OnActivityCreated (Activity activity, Bundle savedInstanceState);
			void OnActivityDestroyed (Activity activity);
			void OnActivityPaused (Activity activity);
			void OnActivityResumed (Activity activity);
			void OnActivitySaveInstanceState (Activity activity, Bundle outState);
			void OnActivityStarted (Activity activity);
			void OnActivityStopped (Activity activity);
		}
	}
}
