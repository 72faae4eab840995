// Stand-in for Xamarin.Android's Mono.Android.dll: the UI thread (Android's main looper) is the
// SynchronizationContext that the stand-in phone puts in Application.SynchronizationContext.
using System;

namespace Android.App
{
	static class UiThread
	{
		// As Activity.runOnUiThread: at once when already on the UI thread, else queued to it.
		// Without a UI thread (no phone), the action runs at once.
		public static void Run (Action action)
		{
			var ui = Application.SynchronizationContext;
			if (ui == null || System.Threading.SynchronizationContext.Current == ui)
				action ();
			else
				ui.Post (_ => action (), null);
		}

		// As Handler.post on the main looper: always queued (at once when there is no UI thread).
		public static void Post (Action action)
		{
			var ui = Application.SynchronizationContext;
			if (ui == null)
				action ();
			else
				ui.Post (_ => action (), null);
		}
	}
}
