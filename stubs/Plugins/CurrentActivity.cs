// Stands in for Plugin.CurrentActivity: CrossCurrentActivity.Current.Activity, which the app's
// MainApplication keeps up to date from its activity lifecycle callbacks.
using System;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;

namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Activity Activity { get; set; }
        Context AppContext { get; }
        void Init(Activity activity, Bundle bundle);
    }

    public static class CrossCurrentActivity
    {
        static readonly Lazy<ICurrentActivity> implementation = new Lazy<ICurrentActivity>(() => new CurrentActivityImplementation(), LazyThreadSafetyMode.PublicationOnly);

        public static bool IsSupported => true;
        public static ICurrentActivity Current => implementation.Value;
    }

    sealed class CurrentActivityImplementation : ICurrentActivity
    {
        public Activity Activity { get; set; }
        public Context AppContext => Application.Context;
        public void Init(Activity activity, Bundle bundle) => Activity = activity;
    }
}
