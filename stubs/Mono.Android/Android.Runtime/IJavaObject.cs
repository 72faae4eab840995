// Stand-in for Xamarin.Android's Mono.Android.dll: Android.Runtime.IJavaObject.
using System;

namespace Android.Runtime
{
	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}
}
