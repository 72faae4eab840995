// Stands in for Xamarin.Forms' pages, navigation and Application (Xamarin.Forms.Core): Page (Title,
// ToolbarItems, OnAppearing/OnDisappearing, DisplayAlert through MessagingCenter as Forms does), ContentPage,
// NavigationPage with INavigation (push/pop/remove; the page shown gets OnAppearing, the page hidden
// OnDisappearing), the modal stack, and Application (Current, MainPage, OnStart/OnSleep/OnResume).
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public interface INavigation
    {
        IReadOnlyList<Page> NavigationStack { get; }
        IReadOnlyList<Page> ModalStack { get; }
        Task<Page> PopAsync();
        Task<Page> PopModalAsync();
        Task PushAsync(Page page);
        void RemovePage(Page page);
    }

    public class Page : VisualElement
    {
        public const string AlertSignalName = "Xamarin.SendAlert";

        readonly ElementCollection<ToolbarItem> toolbarItems;
        bool hasAppeared;

        public Page() { toolbarItems = new ElementCollection<ToolbarItem>(this); }

        public string Title { get; set; }
        public IList<ToolbarItem> ToolbarItems => toolbarItems;

        // True while the page is on screen (between SendAppearing and SendDisappearing).
        public bool HasAppeared => hasAppeared;

        protected virtual void OnAppearing() { }
        protected virtual void OnDisappearing() { }

        /// <summary>
        /// Only OnAppearing runs. This stub has no Appearing event, which Xamarin.Forms raises
        /// along with it.
        /// </summary>
        public virtual void SendAppearing()
        {
            if (hasAppeared) return;
            hasAppeared = true;
            OnAppearing();
        }

        public virtual void SendDisappearing()
        {
            if (!hasAppeared) return;
            hasAppeared = false;
            OnDisappearing();
        }

        public Task DisplayAlert(string title, string message, string cancel) => DisplayAlert(title, message, null, cancel);

        /// <summary>
        /// cancel is not checked here, unlike Xamarin.Forms, which throws ArgumentNullException
        /// when cancel is null or empty.
        /// </summary>
        public Task<bool> DisplayAlert(string title, string message, string accept, string cancel)
        {
            var args = new AlertArguments(title, message, accept, cancel);
            MessagingCenter.Send<Page, AlertArguments>(this, AlertSignalName, args);
            return args.Result.Task;
        }
    }

    [ContentProperty("Content")]
    public class ContentPage : Page
    {
        public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(View), null,
            propertyChanged: (b, o, n) => { if (o is View old) old.Parent = null; if (n is View v) v.Parent = (Element)b; });

        public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }

        public override IReadOnlyList<Element> LogicalChildren => Content == null ? new Element[0] : new Element[] { Content };
    }

    public class NavigationPage : Page
    {
        public static readonly BindableProperty BackButtonTitleProperty = BindableProperty.Create("BackButtonTitle", typeof(string));

        readonly List<Page> stack = new List<Page>();

        public NavigationPage(Page root)
        {
            stack.Add(root);
            root.Parent = this;
        }

        public Color BarBackgroundColor { get; set; } = Color.Default;

        public Page CurrentPage { get { lock (stack) return stack.Count == 0 ? null : stack[stack.Count - 1]; } }
        internal IReadOnlyList<Page> Stack { get { lock (stack) return stack.ToArray(); } }

        public static void SetBackButtonTitle(BindableObject page, string value) => page.SetValue(BackButtonTitleProperty, value);

        public override void SendAppearing()
        {
            base.SendAppearing();
            CurrentPage?.SendAppearing();
        }

        public override void SendDisappearing()
        {
            CurrentPage?.SendDisappearing();
            base.SendDisappearing();
        }

        public Task PushAsync(Page page)
        {
            if (page == null) throw new ArgumentNullException(nameof(page));
            Page hidden;
            lock (stack)
            {
                // This stub refuses only a page already on this stack and reparents any other
                // page. Xamarin.Forms also refuses a page that already has a parent. It completes
                // the push asynchronously, while this stub finishes synchronously.
                if (stack.Contains(page)) throw new InvalidOperationException("Page must not already be in the navigation stack");
                hidden = CurrentPage;
                stack.Add(page);
            }
            page.Parent = this;
            if (HasAppeared)
            {
                hidden?.SendDisappearing();
                page.SendAppearing();
            }
            return Task.CompletedTask;
        }

        public Task<Page> PopAsync()
        {
            Page popped;
            lock (stack)
            {
                if (stack.Count <= 1) return Task.FromResult<Page>(null);
                popped = stack[stack.Count - 1];
                stack.RemoveAt(stack.Count - 1);
            }
            popped.SendDisappearing();
            if (HasAppeared) CurrentPage.SendAppearing();
            popped.Parent = null;
            return Task.FromResult(popped);
        }

        internal void RemovePage(Page page)
        {
            lock (stack)
            {
                if (!stack.Contains(page)) throw new ArgumentException("Page to remove must be contained on this Navigation Page");
                if (page == stack[0] && stack.Count == 1) throw new InvalidOperationException("Cannot remove root page when it is also the currently displayed page.");
            }
            if (page == CurrentPage)
            {
                PopAsync();
                return;
            }
            lock (stack) stack.Remove(page);
            page.Parent = null;
        }
    }

    // What `element.Navigation` is: the NavigationPage the element is in, and the application's modal stack.
    sealed class NavigationProxy : INavigation
    {
        readonly Element owner;

        public NavigationProxy(Element owner) { this.owner = owner; }

        NavigationPage NavPage
        {
            get
            {
                for (var e = owner; e != null; e = e.Parent)
                    if (e is NavigationPage nav) return nav;
                return null;
            }
        }

        NavigationPage RequireNavPage => NavPage ?? throw new InvalidOperationException("PushAsync is not supported globally on Android, please use a NavigationPage.");

        static Application App => Application.Current ?? throw new InvalidOperationException("There is no Application");

        public IReadOnlyList<Page> NavigationStack => NavPage?.Stack ?? (owner is Page p ? new[] { p } : new Page[0]);
        public IReadOnlyList<Page> ModalStack => Application.Current?.ModalPages ?? new Page[0];

        // A page taken off its NavigationPage keeps a navigation of its own with nothing on it: popping does
        // nothing. Only a page shown with no NavigationPage at all has none.
        bool Shown
        {
            get
            {
                var e = owner;
                while (e.Parent != null) e = e.Parent;
                return e is Application;
            }
        }

        public Task<Page> PopAsync() => NavPage == null && !Shown ? Task.FromResult<Page>(null) : RequireNavPage.PopAsync();
        public Task<Page> PopModalAsync() => App.PopModal();
        public Task PushAsync(Page page) => RequireNavPage.PushAsync(page);
        public void RemovePage(Page page) => RequireNavPage.RemovePage(page);
    }

    public class Application : Element
    {
        static Application current;
        Page mainPage;
        bool shown;
        readonly List<Page> modal = new List<Page>();

        public Application()
        {
            current = this;
        }

        public static Application Current
        {
            get => current;
            set => current = value;
        }

        public Page MainPage
        {
            get => mainPage;
            // null is accepted here, unlike Xamarin.Forms, where setting MainPage to null throws
            // ArgumentNullException.
            set
            {
                if (ReferenceEquals(mainPage, value)) return;
                var old = mainPage;
                if (shown) old?.SendDisappearing();
                if (old != null) old.Parent = null;
                mainPage = value;
                if (mainPage != null) mainPage.Parent = this;
                if (shown) mainPage?.SendAppearing();
            }
        }

        internal IReadOnlyList<Page> ModalPages { get { lock (modal) return modal.ToArray(); } }

        // The page on top: the last modal page, else the MainPage (for a NavigationPage, see its CurrentPage).
        public Page TopPage { get { lock (modal) return modal.Count > 0 ? modal[modal.Count - 1] : mainPage; } }

        protected virtual void OnStart() { }
        protected virtual void OnSleep() { }
        protected virtual void OnResume() { }

        public void SendStart() => OnStart();

        // The platform shows the MainPage (FormsAppCompatActivity.LoadApplication does this).
        public void ShowMainPage()
        {
            shown = true;
            TopPage?.SendAppearing();
        }

        /// <summary>
        /// Nothing in this stub adds to the modal list, because there is no PushModalAsync as there
        /// is on Xamarin.Forms' INavigation. PopModal therefore always ends in the empty-stack
        /// exception.
        /// </summary>
        internal Task<Page> PopModal()
        {
            Page popped;
            lock (modal)
            {
                if (modal.Count == 0) throw new InvalidOperationException("PopModalAsync failed because modal stack is currently empty.");
                popped = modal[modal.Count - 1];
                modal.RemoveAt(modal.Count - 1);
            }
            popped.SendDisappearing();
            if (shown) TopPage?.SendAppearing();
            popped.Parent = null;
            return Task.FromResult(popped);
        }
    }
}
