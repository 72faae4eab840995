// Stands in for Xamarin.Forms' ListView, cells, DataTemplate, MenuItem and ToolbarItem (Xamarin.Forms.Core).
// ListView.TemplatedItems holds one cell per item (made from ItemTemplate, BindingContext = item) and follows
// ItemsSource and its INotifyCollectionChanged changes; NotifyRowTapped(index) is what a tap on a row does,
// MenuItem.Activate() what a tap on a menu or toolbar item does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Input;

namespace Xamarin.Forms
{
    public class DataTemplate
    {
        public DataTemplate() { }
        public DataTemplate(Type type) { LoadTemplate = () => Activator.CreateInstance(type); }
        public DataTemplate(Func<object> loadTemplate) { LoadTemplate = loadTemplate; }

        public Func<object> LoadTemplate { get; set; }

        public object CreateContent() => LoadTemplate?.Invoke();
    }

    public class MenuItem : Element
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(MenuItem));
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(MenuItem));
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(MenuItem));
        public static readonly BindableProperty IsEnabledProperty = BindableProperty.Create(nameof(IsEnabled), typeof(bool), typeof(MenuItem), true);

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
        public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
        public bool IsEnabled { get => (bool)GetValue(IsEnabledProperty); set => SetValue(IsEnabledProperty, value); }
        public FileImageSource Icon { get; set; }
        public bool IsDestructive { get; set; }

        public event EventHandler Clicked;

        public void Activate()
        {
            if (Command != null && IsEnabled)
                Command.Execute(CommandParameter);
            Clicked?.Invoke(this, EventArgs.Empty);
        }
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
        public bool HasContextActions => contextActions.Count > 0;
        public double Height { get; set; } = -1;
        public bool IsEnabled { get; set; } = true;

        public event EventHandler Tapped;

        protected virtual void OnTapped() => Tapped?.Invoke(this, EventArgs.Empty);
        internal void SendTapped() => OnTapped();
    }

    public class TextCell : Cell
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(TextCell));
        public static readonly BindableProperty DetailProperty = BindableProperty.Create(nameof(Detail), typeof(string), typeof(TextCell));
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(TextCell), Color.Default);
        public static readonly BindableProperty DetailColorProperty = BindableProperty.Create(nameof(DetailColor), typeof(Color), typeof(TextCell), Color.Default);

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public string Detail { get => (string)GetValue(DetailProperty); set => SetValue(DetailProperty, value); }
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        public Color DetailColor { get => (Color)GetValue(DetailColorProperty); set => SetValue(DetailColorProperty, value); }
    }

    [ContentProperty("View")]
    public class ViewCell : Cell
    {
        View view;

        public View View
        {
            get => view;
            set
            {
                if (view != null) view.Parent = null;
                view = value;
                if (view != null) view.Parent = this;
            }
        }

        public override IReadOnlyList<Element> LogicalChildren => view == null ? new Element[0] : new Element[] { view };
    }

    public class SelectedItemChangedEventArgs : EventArgs
    {
        public SelectedItemChangedEventArgs(object selectedItem) : this(selectedItem, -1) { }
        public SelectedItemChangedEventArgs(object selectedItem, int selectedItemIndex) { SelectedItem = selectedItem; SelectedItemIndex = selectedItemIndex; }
        public object SelectedItem { get; }
        public int SelectedItemIndex { get; }
    }

    public class ItemTappedEventArgs : EventArgs
    {
        public ItemTappedEventArgs(object group, object item) : this(group, item, -1) { }
        public ItemTappedEventArgs(object group, object item, int itemIndex) { Group = group; Item = item; ItemIndex = itemIndex; }
        public object Group { get; }
        public object Item { get; }
        public int ItemIndex { get; }
    }

    public class ListView : View
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(ListView), null,
            propertyChanged: (b, o, n) => ((ListView)b).OnItemsSourceChanged((IEnumerable)o, (IEnumerable)n));
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(ListView), null,
            propertyChanged: (b, o, n) => ((ListView)b).Rebuild(true));
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(ListView), null, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((ListView)b).OnSelectedItemChanged(n));

        readonly object gate = new object();
        List<Cell> cells = new List<Cell>();

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public Color SeparatorColor { get; set; } = Color.Default;
        public bool HasUnevenRows { get; set; }
        public int RowHeight { get; set; } = -1;

        public event EventHandler<SelectedItemChangedEventArgs> ItemSelected;
        public event EventHandler<ItemTappedEventArgs> ItemTapped;

        // One cell per item of ItemsSource, in order.
        public IReadOnlyList<Cell> TemplatedItems
        {
            get { lock (gate) return cells.ToArray(); }
        }

        // A tap on row `index`: selects its item (ItemSelected if it changed), then ItemTapped, as Forms does.
        public void NotifyRowTapped(int index)
        {
            var rows = TemplatedItems;
            if (index < 0 || index >= rows.Count)
                throw new ArgumentOutOfRangeException(nameof(index), $"the list has {rows.Count} rows");
            var cell = rows[index];
            var item = cell.BindingContext;
            SelectedItem = item;
            cell.SendTapped();
            ItemTapped?.Invoke(this, new ItemTappedEventArgs(null, item, index));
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

        void OnSelectedItemChanged(object item)
        {
            int index = -1, i = 0;
            var source = ItemsSource;
            if (source != null && item != null)
                foreach (var x in source)
                {
                    if (Equals(x, item)) { index = i; break; }
                    i++;
                }
            ItemSelected?.Invoke(this, new SelectedItemChangedEventArgs(item, index));
        }
    }
}
