// Stand-in for Xamarin.Android's Mono.Android.dll (Android support library v7):
// Android.Support.V7.App.AppCompatActivity.
using System;
using Android.Runtime;

namespace Android.Support.V7.App
{
	/// <summary>
	/// Adds nothing to Activity here, whereas the support library's class brings SupportActionBar
	/// and SetSupportActionBar.
	/// </summary>
	[Register ("android/support/v7/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public class AppCompatActivity : Android.App.Activity
	{
		public AppCompatActivity ()
		{
		}

		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
