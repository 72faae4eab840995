// Stand-in for Xamarin.Android's Mono.Android.dll: Android.Runtime.GeneratedEnumAttribute and PreserveAttribute.
using System;

namespace Android.Runtime
{
	// Marks an int parameter or return that the binding turned into an enum.
	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute
	{
	}

	// Tells the linker to keep a type or member (nothing is linked here).
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Constructor |
		AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event |
		AttributeTargets.Interface | AttributeTargets.Delegate)]
	public sealed class PreserveAttribute : Attribute
	{
		public bool AllMembers;
		public bool Conditional;
	}
}
