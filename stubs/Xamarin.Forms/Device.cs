// Stands in for Xamarin.Forms' Device, DependencyService, MessagingCenter and Internals.AlertArguments
// (Xamarin.Forms.Core). The UI thread is the stand-in phone's: Android.App.Application.SynchronizationContext.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.Forms
{
    public static class Device
    {
        public const string iOS = "iOS";
        public const string Android = "Android";
        public const string UWP = "UWP";

        /// <summary>
        /// RuntimePlatform is always Android in this stub, while Xamarin.Forms reports the platform
        /// the app is actually running on.
        /// </summary>
        public static string RuntimePlatform => Android;

        static SynchronizationContext UiContext => global::Android.App.Application.SynchronizationContext;

        // Queues the action on the UI thread; without one (no stand-in phone running) it runs at once.
        public static void BeginInvokeOnMainThread(Action action)
        {
            var context = UiContext;
            if (context == null)
                action();
            else
                context.Post(_ => action(), null);
        }

        // Xamarin.Forms' Android sizes, in scaled pixels.
        public static double GetNamedSize(NamedSize size, Type targetElementType)
        {
            // targetElementType is ignored, and Micro, Small and Default all give 14.
            // Xamarin.Forms on Android gives Micro a smaller size and can choose Default by the
            // element type.
            switch (size)
            {
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                default: return 14;
            }
        }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class DependencyAttribute : Attribute
    {
        public DependencyAttribute(Type implementorType) { Implementor = implementorType; }
        public Type Implementor { get; }
    }

    // Finds implementations named by [assembly: Dependency(typeof(X))] in the loaded assemblies;
    // one instance per implementing type.
    public static class DependencyService
    {
        static readonly object gate = new object();
        static readonly List<Type> registered = new List<Type>();
        static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();
        static readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();

        public static T Get<T>() where T : class
        {
            Type impl;
            lock (gate)
            {
                Scan();
                impl = registered.FirstOrDefault(r => typeof(T).IsAssignableFrom(r));
                if (impl == null) return null;
                if (instances.TryGetValue(impl, out var existing))
                    return (T)existing;
            }
            var made = Activator.CreateInstance(impl, true);
            lock (gate)
            {
                if (instances.TryGetValue(impl, out var raced)) return (T)raced;
                instances[impl] = made;
            }
            return (T)made;
        }

        static void Scan()
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.IsDynamic || !scanned.Add(assembly)) continue;
                DependencyAttribute[] found;
                try
                {
                    found = assembly.GetCustomAttributes<DependencyAttribute>().ToArray();
                }
                catch (Exception)
                {
                    continue;
                }
                foreach (var attribute in found)
                    registered.Add(attribute.Implementor);
            }
        }
    }

    public static class MessagingCenter
    {
        sealed class Subscription
        {
            public string Message;
            public Type SenderType;
            public Type ArgsType;
            public Action<object, object> Callback;
        }

        static readonly List<Subscription> subscriptions = new List<Subscription>();

        /// <summary>
        /// This stub matches a subscription whenever the sender is an instance of its TSender.
        /// Xamarin.Forms matches only the exact TSender the subscriber named. The stub also never
        /// records the subscriber and has no Unsubscribe, so a subscription lasts for the whole
        /// process.
        /// </summary>
        public static void Send<TSender, TArgs>(TSender sender, string message, TArgs args) where TSender : class
        {
            if (sender == null) throw new ArgumentNullException(nameof(sender));
            Subscription[] matching;
            lock (subscriptions)
                matching = subscriptions.Where(s => s.Message == message && s.ArgsType == typeof(TArgs) && s.SenderType.IsInstanceOfType(sender)).ToArray();
            foreach (var s in matching)
                s.Callback(sender, args);
        }

        public static void Subscribe<TSender, TArgs>(object subscriber, string message, Action<TSender, TArgs> callback) where TSender : class
        {
            if (subscriber == null) throw new ArgumentNullException(nameof(subscriber));
            lock (subscriptions)
                subscriptions.Add(new Subscription { Message = message, SenderType = typeof(TSender), ArgsType = typeof(TArgs), Callback = (s, a) => callback((TSender)s, (TArgs)a) });
        }
    }
}

namespace Xamarin.Forms.Internals
{
    // What Page.DisplayAlert sends (MessagingCenter, Page.AlertSignalName); the platform shows it and answers with SetResult.
    public class AlertArguments
    {
        public AlertArguments(string title, string message, string accept, string cancel)
        {
            Title = title;
            Message = message;
            Accept = accept;
            Cancel = cancel;
            Result = new TaskCompletionSource<bool>();
        }

        public string Title { get; }
        public string Message { get; }
        public string Accept { get; }
        public string Cancel { get; }
        public TaskCompletionSource<bool> Result { get; }

        public void SetResult(bool result) => Result.TrySetResult(result);
    }
}
