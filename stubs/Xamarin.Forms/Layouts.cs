// Stands in for Xamarin.Forms' VisualElement, View and layouts (Xamarin.Forms.Core): StackLayout, Grid
// (row/column definitions, attached Row/Column/ColumnSpan), RelativeLayout (constraints are kept,
// nothing is measured), Frame.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms.Xaml;

namespace Xamarin.Forms
{
    public class VisualElement : Element
    {
        public static readonly BindableProperty IsVisibleProperty = BindableProperty.Create(nameof(IsVisible), typeof(bool), true);
        public static readonly BindableProperty IsEnabledProperty = BindableProperty.Create(nameof(IsEnabled), typeof(bool), true);

        NavigationProxy navigation;

        public bool IsVisible { get => (bool)GetValue(IsVisibleProperty); set => SetValue(IsVisibleProperty, value); }
        public bool IsEnabled { get => (bool)GetValue(IsEnabledProperty); set => SetValue(IsEnabledProperty, value); }
        public Color BackgroundColor { get; set; } = Color.Default;
        public double Opacity { get; set; } = 1;
        public double WidthRequest { get; set; } = -1;
        public double HeightRequest { get; set; } = -1;

        // Nothing is laid out here: sizes stay unknown (-1), as in Forms before the first layout pass.
        public double Width => -1;
        public double Height => -1;

        public INavigation Navigation => navigation ?? (navigation = new NavigationProxy(this));
    }

    public class View : VisualElement
    {
        public Thickness Margin { get; set; }
        public LayoutOptions HorizontalOptions { get; set; } = LayoutOptions.Fill;
        public LayoutOptions VerticalOptions { get; set; } = LayoutOptions.Fill;
    }

    public abstract class Layout : View
    {
        public Thickness Padding { get; set; }
    }

    [ContentProperty("Children")]
    public abstract class Layout<T> : Layout where T : View
    {
        readonly ElementCollection<T> children;

        protected Layout() { children = new ElementCollection<T>(this); }

        public IList<T> Children => children;

        public override IReadOnlyList<Element> LogicalChildren => new List<Element>(children);
    }

    public class StackLayout : Layout<View>
    {
        public StackOrientation Orientation { get; set; }
        public double Spacing { get; set; } = 6;
    }

    public sealed class RowDefinition
    {
        public GridLength Height { get; set; } = GridLength.Star;
    }

    public sealed class ColumnDefinition
    {
        public GridLength Width { get; set; } = GridLength.Star;
    }

    public sealed class RowDefinitionCollection : Collection<RowDefinition> { }
    public sealed class ColumnDefinitionCollection : Collection<ColumnDefinition> { }

    /// <summary>
    /// Only Row, Column and ColumnSpan are attached here; Xamarin.Forms' Grid also has RowSpan and
    /// ColumnSpacing.
    /// </summary>
    public class Grid : Layout<View>
    {
        public static readonly BindableProperty RowProperty = BindableProperty.Create("Row", typeof(int), 0);
        public static readonly BindableProperty ColumnProperty = BindableProperty.Create("Column", typeof(int), 0);
        public static readonly BindableProperty ColumnSpanProperty = BindableProperty.Create("ColumnSpan", typeof(int), 1);

        public RowDefinitionCollection RowDefinitions { get; } = new RowDefinitionCollection();
        public ColumnDefinitionCollection ColumnDefinitions { get; } = new ColumnDefinitionCollection();
        public double RowSpacing { get; set; } = 6;

        public static void SetRow(BindableObject bindable, int value) => bindable.SetValue(RowProperty, value);
        public static void SetColumn(BindableObject bindable, int value) => bindable.SetValue(ColumnProperty, value);
        public static void SetColumnSpan(BindableObject bindable, int value) => bindable.SetValue(ColumnSpanProperty, value);
    }

    public enum ConstraintType { RelativeToParent }

    public sealed class Constraint
    {
        internal Func<RelativeLayout, double> Measure;

        public static Constraint RelativeToParent(Func<RelativeLayout, double> measure) => new Constraint { Measure = measure };
    }

    // {ConstraintExpression Type=RelativeToParent, Property=Width, Factor=1, Constant=0}
    public class ConstraintExpression : IMarkupExtension
    {
        public double Constant { get; set; }
        public double Factor { get; set; }
        public string Property { get; set; }
        public ConstraintType Type { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            double factor = Factor, constant = Constant;
            string property = Property;
            return Constraint.RelativeToParent(p =>
            {
                var info = property == null ? null : typeof(VisualElement).GetProperty(property);
                // Property is read from VisualElement by reflection. Because Width and Height are
                // always -1 in this stub, Property=Width, Factor=0.5, Constant=10 gives -1 × 0.5 +
                // 10 = 9.5 rather than a measured value. A Property name that VisualElement lacks
                // counts as 0.
                return (info == null ? 0 : Convert.ToDouble(info.GetValue(p))) * factor + constant;
            });
        }
    }

    public class RelativeLayout : Layout<View>
    {
        public static readonly BindableProperty XConstraintProperty = BindableProperty.Create("XConstraint", typeof(Constraint));
        public static readonly BindableProperty YConstraintProperty = BindableProperty.Create("YConstraint", typeof(Constraint));
        public static readonly BindableProperty WidthConstraintProperty = BindableProperty.Create("WidthConstraint", typeof(Constraint));
        public static readonly BindableProperty HeightConstraintProperty = BindableProperty.Create("HeightConstraint", typeof(Constraint));

        public static void SetXConstraint(BindableObject bindable, Constraint value) => bindable.SetValue(XConstraintProperty, value);
        public static void SetYConstraint(BindableObject bindable, Constraint value) => bindable.SetValue(YConstraintProperty, value);
        public static void SetWidthConstraint(BindableObject bindable, Constraint value) => bindable.SetValue(WidthConstraintProperty, value);
        public static void SetHeightConstraint(BindableObject bindable, Constraint value) => bindable.SetValue(HeightConstraintProperty, value);
    }

    public class Frame : View
    {
        public float CornerRadius { get; set; } = -1;
        public bool HasShadow { get; set; } = true;
    }
}
