// Stands in for Xamarin.Forms' BindableObject, BindableProperty and Binding (Xamarin.Forms.Core):
// property values with change notification, and {Binding Path} from the BindingContext
// (OneWay from an INotifyPropertyChanged source; TwoWay writes the target's changes back).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Xamarin.Forms.Xaml;

namespace Xamarin.Forms
{
    /// <summary>
    /// Only two modes exist here and TwoWay is the first member, so default(BindingMode) is TwoWay;
    /// Xamarin.Forms also has Default, OneWayToSource and OneTime, with Default first.
    /// </summary>
    public enum BindingMode { TwoWay, OneWay }

    public delegate void BindingPropertyChangedDelegate(BindableObject bindable, object oldValue, object newValue);

    public sealed class BindableProperty
    {
        public string PropertyName { get; private set; }
        public Type ReturnType { get; private set; }
        public object DefaultValue { get; private set; }
        public BindingMode DefaultBindingMode { get; private set; }
        internal BindingPropertyChangedDelegate PropertyChanged;

        public static BindableProperty Create(string propertyName, Type returnType, object defaultValue = null,
            BindingMode defaultBindingMode = BindingMode.OneWay, BindingPropertyChangedDelegate propertyChanged = null)
        {
            if (defaultValue == null && returnType.IsValueType)
                defaultValue = Activator.CreateInstance(returnType);
            return new BindableProperty
            {
                PropertyName = propertyName, ReturnType = returnType,
                DefaultValue = defaultValue, DefaultBindingMode = defaultBindingMode, PropertyChanged = propertyChanged
            };
        }
    }

    public abstract class BindableObject : INotifyPropertyChanged
    {
        public static readonly BindableProperty BindingContextProperty = BindableProperty.Create(nameof(BindingContext), typeof(object),
            null, propertyChanged: (b, o, n) => b.BindingContextValueChanged());

        readonly Dictionary<BindableProperty, object> values = new Dictionary<BindableProperty, object>();
        readonly Dictionary<BindableProperty, BindingExpression> bindings = new Dictionary<BindableProperty, BindingExpression>();
        internal object InheritedContext;
        bool contextSetExplicitly;

        public event PropertyChangedEventHandler PropertyChanged;

        public object BindingContext
        {
            get => GetValue(BindingContextProperty);
            set => SetValue(BindingContextProperty, value);
        }

        public object GetValue(BindableProperty property)
        {
            lock (values)
                return values.TryGetValue(property, out var v) ? v : property.DefaultValue;
        }

        // Setting a value by hand replaces a OneWay binding, as in Forms; a TwoWay binding writes it back.
        public void SetValue(BindableProperty property, object value)
        {
            BindingExpression expression;
            lock (values)
                bindings.TryGetValue(property, out expression);
            if (expression != null && !expression.WritesBack)
                RemoveBinding(property);
            if (property == BindingContextProperty)
                contextSetExplicitly = true;
            SetValueCore(property, value, false);
        }

        internal void SetValueCore(BindableProperty property, object value, bool fromBinding)
        {
            value = XamlValues.ConvertTo(value, property.ReturnType);
            object old;
            lock (values)
            {
                old = values.TryGetValue(property, out var v) ? v : property.DefaultValue;
                if (Equals(old, value))
                {
                    values[property] = value;
                    return;
                }
            }
            lock (values)
                values[property] = value;
            property.PropertyChanged?.Invoke(this, old, value);
            OnPropertyChanged(property.PropertyName);
            if (!fromBinding)
            {
                BindingExpression expression;
                lock (values)
                    bindings.TryGetValue(property, out expression);
                expression?.WriteBack(value);
            }
        }

        public void SetBinding(BindableProperty targetProperty, BindingBase binding)
        {
            if (targetProperty == null) throw new ArgumentNullException(nameof(targetProperty));
            if (binding == null) throw new ArgumentNullException(nameof(binding));
            RemoveBinding(targetProperty);
            var expression = new BindingExpression(this, targetProperty, (Binding)binding);
            lock (values)
                bindings[targetProperty] = expression;
            if (targetProperty == BindingContextProperty)
                contextSetExplicitly = true;
            expression.Apply();
        }

        public void RemoveBinding(BindableProperty property)
        {
            BindingExpression expression;
            lock (values)
            {
                if (!bindings.TryGetValue(property, out expression)) return;
                bindings.Remove(property);
            }
            expression.Detach();
        }

        internal void SetInheritedContext(object context)
        {
            InheritedContext = context;
            BindingExpression contextBinding;
            lock (values)
                bindings.TryGetValue(BindingContextProperty, out contextBinding);
            if (contextBinding != null)
            {
                contextBinding.Apply();
                return;
            }
            if (contextSetExplicitly) return;
            SetValueCore(BindingContextProperty, context, true);
        }

        void BindingContextValueChanged()
        {
            List<BindingExpression> list;
            lock (values)
                list = new List<BindingExpression>(bindings.Values);
            foreach (var expression in list)
                if (expression.Property != BindingContextProperty)
                    expression.Apply();
            OnBindingContextChanged();
        }

        protected virtual void OnBindingContextChanged() { }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public static class BindableObjectExtensions
    {
        public static void SetBinding(this BindableObject self, BindableProperty targetProperty, string path)
        {
            self.SetBinding(targetProperty, new Binding { Path = path });
        }
    }

    public abstract class BindingBase
    {
    }

    [ContentProperty("Path")]
    public sealed class Binding : BindingBase
    {
        public string Path { get; set; }
    }

    // One binding applied to one target property.
    sealed class BindingExpression
    {
        readonly BindableObject target;
        internal readonly BindableProperty Property;
        internal readonly Binding Binding;
        INotifyPropertyChanged listened;
        object source;

        public BindingExpression(BindableObject target, BindableProperty property, Binding binding)
        {
            this.target = target;
            Property = property;
            Binding = binding;
        }

        /// <summary>
        /// The mode comes only from the target property's default, because this Binding has no
        /// Mode; in Xamarin.Forms a binding's own Mode can override the property's default.
        /// </summary>
        internal bool WritesBack => Property.DefaultBindingMode == BindingMode.TwoWay;

        /// <summary>
        /// A path is split only at dots, so an indexer part such as Items[0] is looked up whole as
        /// a property name, unlike Xamarin.Forms, which reads indexers in paths.
        /// </summary>
        string[] Parts
        {
            get
            {
                var path = (Binding.Path ?? "").Trim();
                if (path == "" || path == ".") return new string[0];
                return path.Split('.');
            }
        }

        public void Apply()
        {
            source = Property == BindableObject.BindingContextProperty ? target.InheritedContext : target.BindingContext;
            Listen(source as INotifyPropertyChanged);
            object value = Property.DefaultValue;
            if (TryRead(source, out var read))
                value = read;
            try
            {
                target.SetValueCore(Property, value, true);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is XamlParseException)
            {
                Console.Error.WriteLine($"Binding: '{Binding.Path}' cannot be set on {target.GetType().Name}.{Property.PropertyName}: {ex.Message}");
            }
        }

        bool TryRead(object from, out object value)
        {
            value = from;
            if (from == null) return false;
            foreach (var part in Parts)
            {
                if (value == null) return false;
                var prop = XamlValues.FindProperty(value.GetType(), part);
                if (prop == null || !prop.CanRead)
                {
                    Console.Error.WriteLine($"Binding: '{part}' property not found on '{value.GetType().FullName}', target property: '{target.GetType().FullName}.{Property.PropertyName}'");
                    return false;
                }
                value = prop.GetValue(value);
            }
            return true;
        }

        internal void WriteBack(object value)
        {
            if (!WritesBack) return;
            var parts = Parts;
            if (parts.Length == 0 || source == null) return;
            object owner = source;
            for (int i = 0; i < parts.Length - 1 && owner != null; i++)
                owner = XamlValues.FindProperty(owner.GetType(), parts[i])?.GetValue(owner);
            if (owner == null) return;
            var prop = XamlValues.FindProperty(owner.GetType(), parts[parts.Length - 1]);
            if (prop == null || !prop.CanWrite) return;
            prop.SetValue(owner, XamlValues.ConvertTo(value, prop.PropertyType));
        }

        void Listen(INotifyPropertyChanged newSource)
        {
            if (ReferenceEquals(listened, newSource)) return;
            if (listened != null) listened.PropertyChanged -= OnSourceChanged;
            listened = newSource;
            if (listened != null) listened.PropertyChanged += OnSourceChanged;
        }

        /// <summary>
        /// Only the source object itself is listened to, so for a path A.B a change raised by the
        /// object under A is missed until A or the context changes; Xamarin.Forms listens at every
        /// step of the path. An empty property name means all properties changed and re-applies.
        /// </summary>
        void OnSourceChanged(object sender, PropertyChangedEventArgs e)
        {
            var parts = Parts;
            if (string.IsNullOrEmpty(e.PropertyName) || parts.Length == 0 || e.PropertyName == parts[0])
                Apply();
        }

        public void Detach() => Listen(null);
    }
}
