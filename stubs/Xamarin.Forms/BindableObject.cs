// Stands in for Xamarin.Forms' BindableObject, BindableProperty and Binding (Xamarin.Forms.Core):
// property values with change notification, and {Binding Path} from the BindingContext
// (OneWay from an INotifyPropertyChanged source; TwoWay writes the target's changes back).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using Xamarin.Forms.Xaml;

namespace Xamarin.Forms
{
    public enum BindingMode { Default, TwoWay, OneWay, OneWayToSource, OneTime }

    public delegate void BindingPropertyChangedDelegate(BindableObject bindable, object oldValue, object newValue);
    public delegate bool ValidateValueDelegate(BindableObject bindable, object value);

    public sealed class BindableProperty
    {
        public string PropertyName { get; private set; }
        public Type ReturnType { get; private set; }
        public Type DeclaringType { get; private set; }
        public object DefaultValue { get; private set; }
        public BindingMode DefaultBindingMode { get; private set; }
        public bool IsAttached { get; private set; }
        internal BindingPropertyChangedDelegate PropertyChanged;

        public static BindableProperty Create(string propertyName, Type returnType, Type declaringType, object defaultValue = null,
            BindingMode defaultBindingMode = BindingMode.OneWay, ValidateValueDelegate validateValue = null,
            BindingPropertyChangedDelegate propertyChanged = null)
        {
            if (defaultValue == null && returnType.IsValueType)
                defaultValue = Activator.CreateInstance(returnType);
            return new BindableProperty
            {
                PropertyName = propertyName, ReturnType = returnType, DeclaringType = declaringType,
                DefaultValue = defaultValue, DefaultBindingMode = defaultBindingMode, PropertyChanged = propertyChanged
            };
        }

        public static BindableProperty CreateAttached(string propertyName, Type returnType, Type declaringType, object defaultValue = null,
            BindingMode defaultBindingMode = BindingMode.OneWay, ValidateValueDelegate validateValue = null,
            BindingPropertyChangedDelegate propertyChanged = null)
        {
            var p = Create(propertyName, returnType, declaringType, defaultValue, defaultBindingMode, validateValue, propertyChanged);
            p.IsAttached = true;
            return p;
        }

        public override string ToString() => DeclaringType.Name + "." + PropertyName;
    }

    public abstract class BindableObject : INotifyPropertyChanged
    {
        public static readonly BindableProperty BindingContextProperty = BindableProperty.Create(nameof(BindingContext), typeof(object),
            typeof(BindableObject), null, propertyChanged: (b, o, n) => b.BindingContextValueChanged());

        readonly Dictionary<BindableProperty, object> values = new Dictionary<BindableProperty, object>();
        readonly Dictionary<BindableProperty, BindingExpression> bindings = new Dictionary<BindableProperty, BindingExpression>();
        internal object InheritedContext;
        bool contextSetExplicitly;

        public event PropertyChangedEventHandler PropertyChanged;
        public event PropertyChangingEventHandler PropertyChanging;
        public event EventHandler BindingContextChanged;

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

        public void ClearValue(BindableProperty property)
        {
            lock (values)
                values.Remove(property);
        }

        public bool IsSet(BindableProperty property)
        {
            lock (values)
                return values.ContainsKey(property);
        }

        internal void SetValueCore(BindableProperty property, object value, bool fromBinding)
        {
            value = XamlValues.ConvertTo(value, property.ReturnType, property.PropertyName, GetType());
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
            OnPropertyChanging(property.PropertyName);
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

        public BindingBase GetBinding(BindableProperty property)
        {
            lock (values)
                return bindings.TryGetValue(property, out var e) ? e.Binding : null;
        }

        public static void SetInheritedBindingContext(BindableObject bindable, object value) => bindable.SetInheritedContext(value);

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

        protected virtual void OnBindingContextChanged()
        {
            BindingContextChanged?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanging([CallerMemberName] string propertyName = null)
        {
            PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(propertyName));
        }
    }

    public static class BindableObjectExtensions
    {
        public static void SetBinding(this BindableObject self, BindableProperty targetProperty, string path,
            BindingMode mode = BindingMode.Default, object converter = null, string stringFormat = null)
        {
            self.SetBinding(targetProperty, new Binding(path, mode) { StringFormat = stringFormat });
        }
    }

    public abstract class BindingBase
    {
        public BindingMode Mode { get; set; }
        public string StringFormat { get; set; }
    }

    [ContentProperty("Path")]
    public sealed class Binding : BindingBase
    {
        public const string SelfPath = ".";

        public Binding() { }

        public Binding(string path, BindingMode mode = BindingMode.Default, object converter = null, object converterParameter = null,
            string stringFormat = null, object source = null)
        {
            Path = path;
            Mode = mode;
            StringFormat = stringFormat;
            Source = source;
        }

        public string Path { get; set; }
        public object Source { get; set; }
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

        BindingMode Mode => Binding.Mode == BindingMode.Default ? Property.DefaultBindingMode : Binding.Mode;
        internal bool WritesBack => Mode == BindingMode.TwoWay || Mode == BindingMode.OneWayToSource;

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
            source = Binding.Source ?? (Property == BindableObject.BindingContextProperty ? target.InheritedContext : target.BindingContext);
            Listen(Mode == BindingMode.OneTime ? null : source as INotifyPropertyChanged);
            if (Mode == BindingMode.OneWayToSource)
            {
                WriteBack(target.GetValue(Property));
                return;
            }
            object value = Property.DefaultValue;
            if (TryRead(source, out var read))
            {
                value = read;
                if (Binding.StringFormat != null)
                    value = string.Format(CultureInfo.CurrentCulture, Binding.StringFormat, value);
            }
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
            prop.SetValue(owner, XamlValues.ConvertTo(value, prop.PropertyType, prop.Name, owner.GetType()));
        }

        void Listen(INotifyPropertyChanged newSource)
        {
            if (ReferenceEquals(listened, newSource)) return;
            if (listened != null) listened.PropertyChanged -= OnSourceChanged;
            listened = newSource;
            if (listened != null) listened.PropertyChanged += OnSourceChanged;
        }

        void OnSourceChanged(object sender, PropertyChangedEventArgs e)
        {
            var parts = Parts;
            if (string.IsNullOrEmpty(e.PropertyName) || parts.Length == 0 || e.PropertyName == parts[0])
                Apply();
        }

        public void Detach() => Listen(null);
    }
}
