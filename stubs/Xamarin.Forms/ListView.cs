// Stands in for Xamarin.Forms' ListView, cells, DataTemplate, MenuItem and ToolbarItem (Xamarin.Forms.Core).
// ListView.TemplatedItems holds one cell per item (made from ItemTemplate, BindingContext = item) and follows
// ItemsSource and its INotifyCollectionChanged changes; MenuItem.Activate() is what a tap on a menu or toolbar item does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Xamarin.Forms
{
    public class DataTemplate
    {
        public Func<object> LoadTemplate { get; set; }

        /// <summary>
        /// A missing LoadTemplate gives null here. Xamarin.Forms throws InvalidOperationException
        /// instead.
        /// </summary>
        public object CreateContent() => LoadTemplate?.Invoke();
    }

    public class MenuItem : Element
    {
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object));

        public string Text { get; set; }
        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
        public bool IsDestructive { get; set; }

        public event EventHandler Clicked;

        /// <summary>
        /// Only Clicked is raised. This stub has no Command, which Xamarin.Forms' MenuItem executes
        /// with CommandParameter on activation.
        /// </summary>
        public void Activate() => Clicked?.Invoke(this, EventArgs.Empty);
    }

    public class ToolbarItem : MenuItem
    {
        public string Name { get; set; }
        public ToolbarItemOrder Order { get; set; }
        public int Priority { get; set; }

        [Obsolete("Activated is obsolete; use Clicked")]
        public event EventHandler Activated { add => Clicked += value; remove => Clicked -= value; }
    }

    public abstract class Cell : Element
    {
        readonly ElementCollection<MenuItem> contextActions;

        protected Cell() { contextActions = new ElementCollection<MenuItem>(this); }

        public IList<MenuItem> ContextActions => contextActions;
    }

    public class TextCell : Cell
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string));
        public static readonly BindableProperty DetailProperty = BindableProperty.Create(nameof(Detail), typeof(string));

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public string Detail { get => (string)GetValue(DetailProperty); set => SetValue(DetailProperty, value); }
        public Color TextColor { get; set; } = Color.Default;
        public Color DetailColor { get; set; } = Color.Default;
    }

    public class SelectedItemChangedEventArgs : EventArgs
    {
        public SelectedItemChangedEventArgs(object selectedItem) { SelectedItem = selectedItem; }
        public object SelectedItem { get; }
    }

    public class ListView : View
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), null,
            propertyChanged: (b, o, n) => ((ListView)b).OnItemsSourceChanged((IEnumerable)o, (IEnumerable)n));
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), null,
            propertyChanged: (b, o, n) => ((ListView)b).Rebuild(true));
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), null,
            propertyChanged: (b, o, n) => ((ListView)b).OnSelectedItemChanged(n));

        readonly object gate = new object();
        List<Cell> cells = new List<Cell>();

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public Color SeparatorColor { get; set; } = Color.Default;

        public event EventHandler<SelectedItemChangedEventArgs> ItemSelected;

        // One cell per item of ItemsSource, in order.
        public IReadOnlyList<Cell> TemplatedItems
        {
            get { lock (gate) return cells.ToArray(); }
        }

        void OnItemsSourceChanged(IEnumerable oldSource, IEnumerable newSource)
        {
            if (oldSource is INotifyCollectionChanged oldIncc) oldIncc.CollectionChanged -= OnCollectionChanged;
            if (newSource is INotifyCollectionChanged newIncc) newIncc.CollectionChanged += OnCollectionChanged;
            Rebuild(false);
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => Rebuild(false);

        void Rebuild(bool templateChanged)
        {
            var items = new List<object>();
            var source = ItemsSource;
            if (source != null)
                lock (gate)
                    foreach (var item in source) items.Add(item);

            List<Cell> old;
            lock (gate) old = cells;
            var fresh = new List<Cell>();
            foreach (var item in items)
            {
                var reused = templateChanged ? null : old.Find(c => ReferenceEquals(c.BindingContext, item) && !fresh.Contains(c));
                fresh.Add(reused ?? CreateCell(item));
            }
            lock (gate) cells = fresh;
            foreach (var c in old)
                if (!fresh.Contains(c)) c.Parent = null;
        }

        Cell CreateCell(object item)
        {
            Cell cell;
            if (ItemTemplate == null)
                cell = new TextCell { Text = item?.ToString() };
            else
                cell = ItemTemplate.CreateContent() as Cell
                    ?? throw new InvalidOperationException("ItemTemplate must make a Cell");
            cell.BindingContext = item;
            cell.Parent = this;
            return cell;
        }

        void OnSelectedItemChanged(object item) => ItemSelected?.Invoke(this, new SelectedItemChangedEventArgs(item));
    }
}
