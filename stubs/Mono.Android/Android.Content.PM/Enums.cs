// Stand-in for Xamarin.Android's Mono.Android.dll: Android.Content.PM.Permission, ConfigChanges, ScreenOrientation.
using System;

namespace Android.Content.PM
{
	public enum Permission
	{
		Denied = -1,
		Granted = 0,
	}

	[Flags]
	public enum ConfigChanges
	{
		Orientation = 128,
		ScreenSize = 1024,
	}

	public enum ScreenOrientation
	{
		Portrait = 1,
	}
}
