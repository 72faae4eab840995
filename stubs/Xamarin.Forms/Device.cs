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
        public const string macOS = "macOS";
        public const string GTK = "GTK";
        public const string Tizen = "Tizen";
        public const string WPF = "WPF";

        static readonly HashSet<Timer> timers = new HashSet<Timer>();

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

        // Calls back on the UI thread after each interval, for as long as the callback returns true.
        public static void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => BeginInvokeOnMainThread(() =>
            {
                bool again;
                try
                {
                    again = callback();
                }
                catch
                {
                    Stop(timer);
                    throw;
                }
                if (again) timer.Change(interval, Timeout.InfiniteTimeSpan);
                else Stop(timer);
            }), null, Timeout.Infinite, Timeout.Infinite);
            lock (timers) timers.Add(timer);
            timer.Change(interval, Timeout.InfiniteTimeSpan);
        }

        static void Stop(Timer timer)
        {
            lock (timers) timers.Remove(timer);
            timer.Dispose();
        }

        // Xamarin.Forms' Android sizes, in scaled pixels.
        public static double GetNamedSize(NamedSize size, Type targetElementType)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Body: return 16;
                case NamedSize.Header: return 96;
                case NamedSize.Title: return 24;
                case NamedSize.Subtitle: return 16;
                case NamedSize.Caption: return 12;
                default: return 14;
            }
        }

        public static double GetNamedSize(NamedSize size, Element targetElement) => GetNamedSize(size, targetElement?.GetType());
        public static double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => GetNamedSize(size, targetElementType);
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class DependencyAttribute : Attribute
    {
        public DependencyAttribute(Type implementorType) { Implementor = implementorType; }
        public Type Implementor { get; }
    }

    public enum DependencyFetchTarget { GlobalInstance, NewInstance }

    // Finds implementations named by [assembly: Dependency(typeof(X))] in the loaded assemblies, or registered;
    // one instance per implementing type.
    public static class DependencyService
    {
        static readonly object gate = new object();
        static readonly List<(Type contract, Type impl)> registered = new List<(Type, Type)>();
        static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();
        static readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();

        public static T Get<T>(DependencyFetchTarget fetchTarget = DependencyFetchTarget.GlobalInstance) where T : class
        {
            Type impl;
            lock (gate)
            {
                Scan();
                impl = registered.Where(r => r.contract == typeof(T) || (r.contract == null && typeof(T).IsAssignableFrom(r.impl)))
                    .Select(r => r.impl).FirstOrDefault();
                if (impl == null) return null;
                if (fetchTarget == DependencyFetchTarget.GlobalInstance && instances.TryGetValue(impl, out var existing))
                    return (T)existing;
            }
            var made = Activator.CreateInstance(impl, true);
            if (fetchTarget == DependencyFetchTarget.NewInstance) return (T)made;
            lock (gate)
            {
                if (instances.TryGetValue(impl, out var raced)) return (T)raced;
                instances[impl] = made;
            }
            return (T)made;
        }

        public static void Register<T>() where T : class
        {
            lock (gate) registered.Add((null, typeof(T)));
        }

        public static void Register<T, TImpl>() where T : class where TImpl : class, T
        {
            lock (gate) registered.Add((typeof(T), typeof(TImpl)));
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
                    registered.Add((null, attribute.Implementor));
            }
        }
    }

    public static class MessagingCenter
    {
        sealed class Subscription
        {
            public object Subscriber;
            public string Message;
            public Type SenderType;
            public Type ArgsType;
            public object Source;
            public Action<object, object> Callback;
        }

        static readonly List<Subscription> subscriptions = new List<Subscription>();

        public static void Send<TSender, TArgs>(TSender sender, string message, TArgs args) where TSender : class
            => Deliver(sender, message, typeof(TArgs), args);

        public static void Send<TSender>(TSender sender, string message) where TSender : class
            => Deliver(sender, message, null, null);

        public static void Subscribe<TSender, TArgs>(object subscriber, string message, Action<TSender, TArgs> callback, TSender source = null) where TSender : class
            => Add(subscriber, message, typeof(TSender), typeof(TArgs), source, (s, a) => callback((TSender)s, (TArgs)a));

        public static void Subscribe<TSender>(object subscriber, string message, Action<TSender> callback, TSender source = null) where TSender : class
            => Add(subscriber, message, typeof(TSender), null, source, (s, a) => callback((TSender)s));

        public static void Unsubscribe<TSender, TArgs>(object subscriber, string message) where TSender : class
            => Remove(subscriber, message, typeof(TSender), typeof(TArgs));

        public static void Unsubscribe<TSender>(object subscriber, string message) where TSender : class
            => Remove(subscriber, message, typeof(TSender), null);

        static void Add(object subscriber, string message, Type senderType, Type argsType, object source, Action<object, object> callback)
        {
            if (subscriber == null) throw new ArgumentNullException(nameof(subscriber));
            lock (subscriptions)
                subscriptions.Add(new Subscription { Subscriber = subscriber, Message = message, SenderType = senderType, ArgsType = argsType, Source = source, Callback = callback });
        }

        static void Remove(object subscriber, string message, Type senderType, Type argsType)
        {
            lock (subscriptions)
                subscriptions.RemoveAll(s => ReferenceEquals(s.Subscriber, subscriber) && s.Message == message && s.SenderType == senderType && s.ArgsType == argsType);
        }

        static void Deliver(object sender, string message, Type argsType, object args)
        {
            if (sender == null) throw new ArgumentNullException(nameof(sender));
            Subscription[] matching;
            lock (subscriptions)
                matching = subscriptions.Where(s => s.Message == message && s.ArgsType == argsType && s.SenderType.IsInstanceOfType(sender)
                    && (s.Source == null || ReferenceEquals(s.Source, sender))).ToArray();
            foreach (var s in matching)
                s.Callback(sender, args);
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
