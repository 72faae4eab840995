// Stands in for Xamarin.Forms' type converters (Xamarin.Forms.Core / .Xaml): how a XAML attribute string or a
// bound value becomes a property value (Color names/hex, Thickness, LayoutOptions, GridLength, enums,
// numbers, bool, NamedSize for FontSize, implicit operators such as ImageSource's).
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Xamarin.Forms.Xaml
{
    static class XamlValues
    {
        public static PropertyInfo FindProperty(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var found = t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(p => p.Name == name && p.GetIndexParameters().Length == 0);
                if (found != null) return found;
            }
            return null;
        }

        public static BindableProperty FindBindableProperty(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var field = t.GetField(name + "Property", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);
                if (field != null && field.FieldType == typeof(BindableProperty))
                    return (BindableProperty)field.GetValue(null);
            }
            return null;
        }

        // Converts value (a XAML string or a bound value) to type; throws FormatException/InvalidCastException/XamlParseException.
        public static object ConvertTo(object value, Type type, string memberName = null)
        {
            if (type == null || type == typeof(object)) return value;
            if (value == null)
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value)) return value;
            if (value is string s) return FromString(s, type, memberName);
            if (type == typeof(string)) return Convert.ToString(value, CultureInfo.InvariantCulture);
            throw new InvalidCastException($"Cannot convert {value.GetType().FullName} to {type.FullName}");
        }

        static MethodInfo FindImplicit(Type from, Type to)
        {
            foreach (var t in new[] { to, from })
                foreach (var m in t.GetMethods(BindingFlags.Public | BindingFlags.Static))
                    if (m.Name == "op_Implicit" && to.IsAssignableFrom(m.ReturnType)
                        && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType.IsAssignableFrom(from))
                        return m;
            return null;
        }

        static object FromString(string s, Type type, string memberName)
        {
            var text = s.Trim();
            var inv = CultureInfo.InvariantCulture;
            if (type == typeof(string)) return s;
            if (type.IsEnum) return Enum.Parse(type, text, true);
            if (type == typeof(bool)) return bool.Parse(text);
            if (type == typeof(double) && memberName == "FontSize" && !double.TryParse(text, NumberStyles.Float, inv, out _))
                return Device.GetNamedSize((NamedSize)Enum.Parse(typeof(NamedSize), text, true), null);
            if (type.IsPrimitive) return Convert.ChangeType(text, type, inv);
            if (type == typeof(Color)) return ParseColor(text);
            if (type == typeof(Thickness))
            {
                var n = text.Split(',').Select(p => double.Parse(p.Trim(), inv)).ToArray();
                // Two values (horizontal, vertical) are not handled here, unlike Forms' converter;
                // any count but one or four falls through to the implicit-operator search and then
                // throws.
                switch (n.Length)
                {
                    case 1: return new Thickness(n[0]);
                    case 4: return new Thickness(n[0], n[1], n[2], n[3]);
                }
            }
            // Only "*" is read; Forms also takes "Auto", "2*" and plain numbers.
            if (type == typeof(GridLength) && text == "*") return GridLength.Star;
            if (type == typeof(LayoutOptions))
            {
                var field = typeof(LayoutOptions).GetField(text, BindingFlags.Public | BindingFlags.Static);
                if (field != null) return field.GetValue(null);
            }
            var op = FindImplicit(typeof(string), type);
            if (op != null) return op.Invoke(null, new object[] { s });
            throw new XamlParseException($"Cannot convert \"{s}\" into {type.FullName}");
        }

        static Color ParseColor(string text)
        {
            if (text.StartsWith("#")) return Color.FromHex(text);
            var field = typeof(Color).GetFields(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(f => f.FieldType == typeof(Color) && f.Name.Equals(text, StringComparison.OrdinalIgnoreCase));
            if (field != null) return (Color)field.GetValue(null);
            throw new XamlParseException($"Cannot convert \"{text}\" into Xamarin.Forms.Color");
        }
    }
}
