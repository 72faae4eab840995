// Stand-in for Xamarin.Android's Mono.Android.dll: Android.Runtime.JNINativeWrapper.
using System;

namespace Android.Runtime
{
	public static class JNINativeWrapper
	{
		// The real one wraps the delegate for native registration; here it is used as it is.
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}
}
