// Stand-in for Xamarin.Android's Mono.Android.dll: Android.Content.Intent. The extras are kept
// in a dictionary; Intent(Context, Type) keeps the activity type to start.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		readonly Dictionary<string, object> extras = new Dictionary<string, object> ();

		[Register (".ctor", "()V", "")]
		public Intent ()
		{
		}

		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/Class;)V", "")]
		public Intent (Context packageContext, Type type)
		{
			// packageContext is ignored; Android builds the component's package from it.
			Component = type;
		}

		// The activity class the intent names (Android: its component).
		public Type Component { get; }

		[Register ("putExtra", "(Ljava/lang/String;Ljava/lang/String;)Landroid/content/Intent;", "")]
		public Intent PutExtra (string name, string value)
		{
			lock (extras)
				extras [name] = value;
			return this;
		}

		[Register ("getStringExtra", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public string GetStringExtra (string name)
		{
			lock (extras)
				return extras.TryGetValue (name, out var value) ? value as string : null;
		}
	}
}
