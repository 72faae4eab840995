// Stand-in for Xamarin.Android's Mono.Android.dll: Java.Lang.Long (a boxed long on the Java side).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Java.Lang.Object
	{
		public Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
