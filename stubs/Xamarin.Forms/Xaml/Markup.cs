// Stands in for Xamarin.Forms' XAML support types (Xamarin.Forms.Core / Xamarin.Forms.Xaml): XamlCompilation,
// IMarkupExtension, ContentProperty, TypeConverter, OnPlatform/On, StaticResource, and the service provider
// handed to ProvideValue.
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms.Xaml;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class ContentPropertyAttribute : Attribute
    {
        public ContentPropertyAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Property)]
    public sealed class TypeConverterAttribute : Attribute
    {
        public TypeConverterAttribute(Type type) { ConverterTypeName = type.AssemblyQualifiedName; }
        public TypeConverterAttribute(string typeName) { ConverterTypeName = typeName; }
        public string ConverterTypeName { get; }
    }

    public abstract class TypeConverter
    {
        public virtual bool CanConvertFrom(Type sourceType) => sourceType == typeof(string);
        public abstract object ConvertFromInvariantString(string value);
    }

    public class On
    {
        public IList<string> Platform { get; set; } = new List<string>();
        public object Value { get; set; }
    }

    // The value for the running platform (Android), from an <On Platform="..."> entry, the Android
    // property, or Default.
    [ContentProperty("Platforms")]
    public class OnPlatform<T>
    {
        T android, defaultValue;
        bool hasAndroid, hasDefault;

        public IList<On> Platforms { get; } = new List<On>();
        public T Default { get => defaultValue; set { defaultValue = value; hasDefault = true; } }
        public T Android { get => android; set { android = value; hasAndroid = true; } }
        public T iOS { get; set; }
        public T WinPhone { get; set; }

        public static implicit operator T(OnPlatform<T> onPlatform)
        {
            var on = onPlatform.Platforms.FirstOrDefault(o => o.Platform.Any(p => p.Trim() == Device.RuntimePlatform));
            if (on != null) return (T)XamlValues.ConvertTo(on.Value, typeof(T));
            if (onPlatform.hasAndroid) return onPlatform.android;
            return onPlatform.hasDefault ? onPlatform.defaultValue : default(T);
        }
    }
}

namespace Xamarin.Forms.Xaml
{
    public enum XamlCompilationOptions { Skip = 1, Compile = 2 }

    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class, Inherited = false)]
    public sealed class XamlCompilationAttribute : Attribute
    {
        public XamlCompilationAttribute(XamlCompilationOptions xamlCompilationOptions) { XamlCompilationOptions = xamlCompilationOptions; }
        public XamlCompilationOptions XamlCompilationOptions { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class XamlFilePathAttribute : Attribute
    {
        public XamlFilePathAttribute(string filePath = "") { FilePath = filePath; }
        public string FilePath { get; }
    }

    public interface IMarkupExtension
    {
        object ProvideValue(IServiceProvider serviceProvider);
    }

    public interface IMarkupExtension<out T> : IMarkupExtension
    {
        new T ProvideValue(IServiceProvider serviceProvider);
    }

    public interface IProvideValueTarget
    {
        object TargetObject { get; }
        object TargetProperty { get; }
    }

    public interface IRootObjectProvider
    {
        object RootObject { get; }
    }

    [ContentProperty("Key")]
    public sealed class StaticResourceExtension : IMarkupExtension
    {
        public string Key { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            var root = (serviceProvider?.GetService(typeof(IRootObjectProvider)) as IRootObjectProvider)?.RootObject;
            if (root is Application app && app.Resources.TryGetValue(Key, out var own)) return own;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(Key, out var value)) return value;
            throw new XamlParseException($"StaticResource not found for key {Key}");
        }
    }

    public class XamlParseException : Exception
    {
        public XamlParseException(string message) : base(message) { }
        public XamlParseException(string message, Exception innerException) : base(message, innerException) { }
    }

    sealed class XamlServiceProvider : IServiceProvider, IProvideValueTarget, IRootObjectProvider
    {
        public XamlServiceProvider(object targetObject, object targetProperty, object rootObject)
        {
            TargetObject = targetObject;
            TargetProperty = targetProperty;
            RootObject = rootObject;
        }

        public object TargetObject { get; }
        public object TargetProperty { get; }
        public object RootObject { get; }

        public object GetService(Type serviceType) => serviceType.IsInstanceOfType(this) ? this : null;
    }
}
