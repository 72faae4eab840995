// Stand-in for Xamarin.Android's Mono.Android.dll: Android.App.Activity, implemented in managed
// code. Its lifecycle is driven from outside through Android.App.Instrumentation, as on Android.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Context
	{
		public Activity ()
		{
		}

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The lifecycle methods are empty here. On Android, the base OnCreate, OnStart and
		/// OnResume do framework work, and an override that skips calling them makes Android throw
		/// SuperNotCalledException.
		/// </summary>
		[Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
		protected virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		[Register ("onStart", "()V", "GetOnStartHandler")]
		protected virtual void OnStart ()
		{
		}

		[Register ("onResume", "()V", "GetOnResumeHandler")]
		protected virtual void OnResume ()
		{
		}

		[Register ("onActivityResult", "(IILandroid/content/Intent;)V", "GetOnActivityResult_IILandroid_content_Intent_Handler")]
		protected virtual void OnActivityResult (int requestCode, [GeneratedEnum] Result resultCode, Intent data)
		{
		}

		[Register ("onRequestPermissionsResult", "(I[Ljava/lang/String;[I)V", "GetOnRequestPermissionsResult_IarrayLjava_lang_String_arrayIHandler")]
		public virtual void OnRequestPermissionsResult (int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
		{
		}

		[Register ("runOnUiThread", "(Ljava/lang/Runnable;)V", "")]
		public void RunOnUiThread (Java.Lang.IRunnable action)
		{
			UiThread.Run (action.Run);
		}

		public void RunOnUiThread (Action action)
		{
			UiThread.Run (action);
		}

		[Register ("startActivity", "(Landroid/content/Intent;)V", "GetStartActivity_Landroid_content_Intent_Handler")]
		public virtual void StartActivity (Intent intent)
		{
			Instrumentation.Current.ExecStartActivity (this, intent, -1);
		}

		[Register ("startActivityForResult", "(Landroid/content/Intent;I)V", "GetStartActivityForResult_Landroid_content_Intent_IHandler")]
		public virtual void StartActivityForResult (Intent intent, int requestCode)
		{
			Instrumentation.Current.ExecStartActivity (this, intent, requestCode);
		}

		internal void PerformCreate (Bundle savedInstanceState)
		{
			OnCreate (savedInstanceState);
		}

		internal void PerformStart ()
		{
			OnStart ();
		}

		internal void PerformResume ()
		{
			OnResume ();
		}
	}
}
