// Stands in for Plugin.CurrentActivity: CrossCurrentActivity.Current.Activity, which the app's
// MainApplication keeps up to date from its activity lifecycle callbacks.
using System;
using System.Threading;
using Android.App;

namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Activity Activity { get; set; }
    }

    public static class CrossCurrentActivity
    {
        static readonly Lazy<ICurrentActivity> implementation = new Lazy<ICurrentActivity>(() => new CurrentActivityImplementation(), LazyThreadSafetyMode.PublicationOnly);

        public static ICurrentActivity Current => implementation.Value;
    }

    sealed class CurrentActivityImplementation : ICurrentActivity
    {
        public Activity Activity { get; set; }
    }
}
