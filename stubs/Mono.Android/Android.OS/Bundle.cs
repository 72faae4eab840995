// Stand-in for Xamarin.Android's Mono.Android.dll: Android.OS.Bundle (the saved state handed to
// OnCreate; the app only passes it on).
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object
	{
	}
}
