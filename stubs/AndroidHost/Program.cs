// Stand-in for the Android phone: the program's start here. It does Android's part (creates
// MainApplication, starts the MainLauncher activity, runs UI work on its one UI thread) and plays
// the touch screen: it reads commands from standard input and prints the current page after each.
//   tap <text or x:Name>          button, toolbar item or an open alert's button
//   type <x:Name or caption> <text>
//   select <x:Name> <row>         list row
//   menu <x:Name> <row> <item>    a list row's context action
//   back                          the back button (cancels an open alert)
//   wait <seconds>                let the phone run
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace AndroidHost
{
    // The one UI thread: everything posted to it runs in order on the thread that pumps it.
    public class UiThread : SynchronizationContext
    {
        readonly BlockingCollection<(SendOrPostCallback, object)> queue = new BlockingCollection<(SendOrPostCallback, object)>();

        public override void Post(SendOrPostCallback d, object state) => queue.Add((d, state));

        public override void Send(SendOrPostCallback d, object state) => d(state);

        public override SynchronizationContext CreateCopy() => this;

        // Runs posted work until the time is up.
        public void Pump(TimeSpan time)
        {
            // Queued work runs only while Pump is called, and only on the thread that calls it, so
            // nothing posted moves between commands; an Android UI thread's looper takes work from
            // its queue all the time.
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (true)
            {
                var left = time - watch.Elapsed;
                if (left <= TimeSpan.Zero || !queue.TryTake(out var item, left))
                    return;
                try
                {
                    item.Item1(item.Item2);
                }
                catch (Exception e)
                {
                    Console.WriteLine("phone: uncaught " + e);
                }
            }
        }
    }

    // Android's side of starting activities.
    class Phone : Instrumentation
    {
        public override void ExecStartActivity(Context who, Intent intent, int requestCode)
        {
            // The requestCode and the calling context are ignored and every start just queues
            // Launch of the intent's component, whereas Android passes a requestCode back to the
            // caller's OnActivityResult when the started activity finishes.
            Android.App.Application.SynchronizationContext.Post(_ => Launch(intent.Component), null);
        }

        public void Launch(Type type)
        {
            var activity = (Activity)Activator.CreateInstance(type);
            CallActivityOnCreate(activity, null);
            CallActivityOnStart(activity);
            CallActivityOnResume(activity);
        }
    }

    public static class Program
    {
        static readonly List<AlertArguments> alerts = new List<AlertArguments>();

        // Android's part: the app's process starts, then its MainLauncher activity.
        public static UiThread Start()
        {
            // the app's own data folder exists on a phone
            System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData, System.Environment.SpecialFolderOption.Create);
            var ui = new UiThread();
            SynchronizationContext.SetSynchronizationContext(ui);
            Android.App.Application.SynchronizationContext = ui;
            var phone = new Phone();
            Instrumentation.Current = phone;
            // Alerts that Xamarin.Forms pages raise are caught here and kept in a list rather than
            // shown: Do answers them from tap and back, and Print lists them, whereas
            // Xamarin.Forms on Android shows each one as a dialog.
            MessagingCenter.Subscribe<Page, AlertArguments>(alerts, Page.AlertSignalName, (page, alert) => alerts.Add(alert));

            var appAssembly = typeof(com.humid.App).Assembly;
            var application = (Android.App.Application)Activator.CreateInstance(
                appAssembly.GetTypes().First(t => typeof(Android.App.Application).IsAssignableFrom(t)),
                IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
            Android.App.Application.Context = application;
            phone.CallApplicationOnCreate(application);
            phone.Launch(appAssembly.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true));
            return ui;
        }

        static void Main()
        {
            var ui = Start();
            Settle();
            Print();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                Console.WriteLine("> " + line);
                try
                {
                    Do(line, ui);
                }
                catch (Exception e)
                {
                    Console.WriteLine("phone: " + e.Message);
                }
                Settle();
                Print();
            }

            // Each command gets a fixed 700 ms of UI work, and anything queued for later shows
            // only after a wait command; on a phone, time keeps running between touches.
            void Settle() => ui.Pump(TimeSpan.FromMilliseconds(700));
        }

        public static Page Current
        {
            get
            {
                var main = Xamarin.Forms.Application.Current?.MainPage;
                if (main == null)
                    return null;
                if (main.Navigation.ModalStack.Count > 0)
                    return main.Navigation.ModalStack.Last();
                return main is NavigationPage navigation ? navigation.CurrentPage : main;
            }
        }

        static void Do(string line, UiThread ui)
        {
            var words = line.Split(' ', 2);
            var rest = words.Length > 1 ? words[1] : "";
            var page = Current;
            // An open alert is modal: only its buttons can be tapped, and back cancels it.
            var alert = alerts.LastOrDefault();
            if (alert != null && words[0] != "wait")
            {
                if (words[0] == "back" || (words[0] == "tap" && (rest == alert.Accept || rest == alert.Cancel)))
                {
                    alerts.Remove(alert);
                    alert.SetResult(words[0] == "tap" && rest == alert.Accept);
                    return;
                }
                throw new InvalidOperationException("an alert is open: " + alert.Title + " | " + alert.Message);
            }
            switch (words[0])
            {
                case "tap":
                    var toolbarItem = page.ToolbarItems.FirstOrDefault(t => t.Text == rest || t.Name == rest);
                    if (toolbarItem != null)
                    {
                        toolbarItem.Activate();
                        return;
                    }
                    if (Named(page, rest) is Switch toggle)
                    {
                        toggle.IsToggled = !toggle.IsToggled;
                        return;
                    }
                    var button = Visible(page).OfType<Button>().FirstOrDefault(b => b.Text == rest || Named(page, rest) == b)
                        ?? throw new InvalidOperationException("nothing to tap: " + rest);
                    button.SendClicked();
                    return;
                case "type":
                    foreach (var entry in Visible(page).OfType<Entry>())
                        foreach (var key in new[] { entry.StyleId, Caption(page, entry) })
                            if (key != null && (rest + " ").StartsWith(key + " "))
                            {
                                entry.Text = rest.Substring(key.Length).Trim();
                                return;
                            }
                    throw new InvalidOperationException("no entry for " + rest);
                case "select":
                    var select = rest.Split(' ');
                    var list = (ListView)Named(page, select[0]);
                    list.SelectedItem = list.TemplatedItems[int.Parse(select[1])].BindingContext;
                    return;
                case "menu":
                    var menu = rest.Split(' ', 3);
                    var cell = ((ListView)Named(page, menu[0])).TemplatedItems[int.Parse(menu[1])];
                    cell.ContextActions.First(m => m.Text == menu[2]).Activate();
                    return;
                case "back":
                    if (page.Navigation.ModalStack.Count > 0)
                        page.Navigation.PopModalAsync();
                    else
                        page.Navigation.PopAsync();
                    return;
                case "wait":
                    ui.Pump(TimeSpan.FromSeconds(double.Parse(rest, System.Globalization.CultureInfo.InvariantCulture)));
                    return;
            }
            throw new InvalidOperationException("unknown command: " + words[0]);
        }

        static object Named(Page page, string name)
        {
            try
            {
                return page.FindByName<object>(name);
            }
            catch (Exception)
            {
                return null;
            }
        }

        // What a person sees: the visible elements in screen order.
        static IEnumerable<Element> Visible(Element element)
        {
            foreach (var child in element.LogicalChildren)
            {
                if (child is VisualElement visual && !visual.IsVisible)
                    continue;
                yield return child;
                foreach (var below in Visible(child))
                    yield return below;
            }
        }

        // The label that stands before an entry is its caption.
        static string Caption(Page page, Entry entry)
        {
            Label caption = null;
            foreach (var element in Visible(page))
            {
                if (element == entry)
                    return caption?.Text;
                if (element is Label label)
                    caption = label;
            }
            return null;
        }

        static void Print()
        {
            var page = Current;
            if (page == null)
            {
                Console.WriteLine("[no page]");
                return;
            }
            Console.WriteLine("== " + page.Title + " ==");
            foreach (var item in page.ToolbarItems)
                Console.WriteLine("  [toolbar] " + item.Text);
            foreach (var element in Visible(page))
            {
                switch (element)
                {
                    case Label label when !string.IsNullOrWhiteSpace(label.Text):
                        Console.WriteLine("  " + label.Text);
                        break;
                    case Button button:
                        Console.WriteLine("  [" + button.Text + "]");
                        break;
                    case Entry entry:
                        Console.WriteLine("  " + Caption(page, entry) + ": <" + entry.Text + ">");
                        break;
                    case Switch toggle:
                        Console.WriteLine("  " + toggle.StyleId + ": " + (toggle.IsToggled ? "on" : "off"));
                        break;
                    case WebView web:
                        Console.WriteLine("  web: " + (web.Source as UrlWebViewSource)?.Url);
                        break;
                    case ListView list:
                        var cells = list.TemplatedItems;
                        for (int i = 0; i < cells.Count; i++)
                            Console.WriteLine("  " + i + ": " + (cells[i] is TextCell text ? text.Text + " | " + text.Detail : cells[i].BindingContext));
                        break;
                }
            }
            foreach (var alert in alerts)
                Console.WriteLine("  alert: " + alert.Title + " | " + alert.Message + " [" + alert.Accept + "] [" + alert.Cancel + "]");
        }
    }
}
