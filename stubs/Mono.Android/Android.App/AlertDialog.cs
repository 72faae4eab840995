// Stand-in for Xamarin.Android's Mono.Android.dll: Android.App.AlertDialog and its Builder.
// Showing a dialog writes it to standard output.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/AlertDialog", DoNotGenerateAcw = true)]
	public class AlertDialog : Java.Lang.Object
	{
		AlertDialog (string message, string positiveText)
		{
			Message = message;
			PositiveText = positiveText;
		}

		public string Message { get; }
		public string PositiveText { get; }

		[Register ("android/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			string message;
			string positiveText;

			public Builder (Context context)
			{
			}

			public Builder SetMessage (string message)
			{
				this.message = message;
				return this;
			}

			/// <summary>
			/// The handler is dropped, so it is never called; Android calls it when the button is
			/// pressed.
			/// </summary>
			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				positiveText = text;
				return this;
			}

			public AlertDialog Show ()
			{
				Console.WriteLine ("dialog: " + message + " [" + positiveText + "]");
				return new AlertDialog (message, positiveText);
			}
		}
	}
}
