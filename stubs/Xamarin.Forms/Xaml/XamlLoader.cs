// Stands in for Xamarin.Forms' run-time XAML loader (Xamarin.Forms.Xaml: Extensions.LoadFromXaml): builds the
// element tree from the XAML embedded in the calling type's assembly (found by its x:Class): elements and
// xmlns types, attributes with type conversion, property elements, attached properties, content children,
// x:Name scopes, markup extensions ({Binding}, {StaticResource}, {x:Static}, {x:Null}, custom ones such as
// {i18n:Translate Key}), OnPlatform, deferred DataTemplates, and event attributes wired to the root's methods.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;

namespace Xamarin.Forms.Xaml
{
    public static class Extensions
    {
        public static TXaml LoadFromXaml<TXaml>(this TXaml view, Type callingType)
        {
            XamlLoader.Load(view, callingType);
            return view;
        }

        public static TXaml LoadFromXaml<TXaml>(this TXaml view, string xaml)
        {
            XamlLoader.Load(view, xaml, view.GetType().Assembly);
            return view;
        }
    }

    static class XamlLoader
    {
        const string FormsNs = "http://xamarin.com/schemas/2014/forms";
        const string X2009 = "http://schemas.microsoft.com/winfx/2009/xaml";
        const string X2006 = "http://schemas.microsoft.com/winfx/2006/xaml";

        static readonly Dictionary<Assembly, Dictionary<string, string>> xamlByClass = new Dictionary<Assembly, Dictionary<string, string>>();
        static Dictionary<string, Type> formsTypes;

        sealed class Context
        {
            public Context(object root, Assembly assembly) { Root = root; Assembly = assembly; }
            public readonly object Root;
            public readonly Assembly Assembly;
            public readonly Dictionary<string, object> Scope = new Dictionary<string, object>();
        }

        public static void Load(object root, Type callingType)
        {
            var xaml = FindXaml(callingType.Assembly, callingType.FullName)
                ?? throw new XamlParseException($"No embedded XAML resource with x:Class=\"{callingType.FullName}\" in assembly {callingType.Assembly.GetName().Name}");
            Load(root, xaml, callingType.Assembly);
        }

        public static void Load(object root, string xaml, Assembly assembly)
        {
            var document = XDocument.Parse(xaml, LoadOptions.SetLineInfo);
            var context = new Context(root, assembly);
            if (root is Element element) element.NameScope = context.Scope;
            Apply(root, document.Root, context);
        }

        static bool IsX(string ns) => ns == X2009 || ns == X2006;

        static string XClass(XElement root) => (string)root.Attribute(XName.Get("Class", X2009)) ?? (string)root.Attribute(XName.Get("Class", X2006));

        // The .xaml resources of an assembly, by x:Class.
        static string FindXaml(Assembly assembly, string className)
        {
            Dictionary<string, string> index;
            lock (xamlByClass)
            {
                if (!xamlByClass.TryGetValue(assembly, out index))
                {
                    index = new Dictionary<string, string>();
                    foreach (var name in assembly.GetManifestResourceNames())
                    {
                        if (!name.EndsWith(".xaml", StringComparison.OrdinalIgnoreCase)) continue;
                        string text;
                        using (var stream = assembly.GetManifestResourceStream(name))
                        using (var reader = new StreamReader(stream))
                            text = reader.ReadToEnd();
                        string cls = null;
                        try { cls = XClass(XDocument.Parse(text).Root); }
                        catch (XmlException) { }
                        if (cls != null && !index.ContainsKey(cls)) index[cls] = text;
                    }
                    xamlByClass[assembly] = index;
                }
            }
            return index.TryGetValue(className, out var xaml) ? xaml : null;
        }

        static XamlParseException Fail(string message, XObject at, Exception inner = null)
        {
            var line = at as IXmlLineInfo;
            var where = line != null && line.HasLineInfo() ? $"Position {line.LineNumber}:{line.LinePosition}. " : "";
            return inner == null ? new XamlParseException(where + message) : new XamlParseException(where + message, inner);
        }

        static bool IsPropertyElement(XElement e) => !IsX(e.Name.NamespaceName) && e.Name.LocalName.Contains('.');

        // Attributes, property elements and content of the element, set on obj.
        static void Apply(object obj, XElement element, Context context)
        {
            foreach (var attribute in element.Attributes())
                if (!attribute.IsNamespaceDeclaration)
                    SetAttribute(obj, attribute, element, context);
            foreach (var child in element.Elements())
            {
                if (IsPropertyElement(child)) SetPropertyElement(obj, child, context);
                else AddContent(obj, CreateValue(child, context), child);
            }
            var text = string.Concat(element.Nodes().OfType<XText>().Select(t => t.Value)).Trim();
            if (text.Length > 0) AddContent(obj, text, element);
        }

        static object CreateValue(XElement element, Context context)
        {
            var ns = element.Name.NamespaceName;
            var local = element.Name.LocalName;
            if (IsX(ns))
            {
                if (local == "Null") return null;
                var primitive = XPrimitive(local) ?? throw Fail($"x:{local} is not supported", element);
                return XamlValues.ConvertTo(element.Value.Trim(), primitive);
            }
            if (local == "OnPlatform") return OnPlatformValue(element, context);

            var type = ResolveType(ns, local, context) ?? throw Fail($"Type {local} not found in xmlns {ns}", element);
            if (typeof(DataTemplate).IsAssignableFrom(type))
            {
                var template = (DataTemplate)Activator.CreateInstance(type);
                var content = element.Elements().FirstOrDefault(e => !IsPropertyElement(e));
                if (content != null)
                    template.LoadTemplate = () =>
                    {
                        var inner = new Context(context.Root, context.Assembly);
                        var made = CreateValue(content, inner);
                        if (made is Element madeElement && madeElement.NameScope == null) madeElement.NameScope = inner.Scope;
                        return made;
                    };
                return template;
            }

            object obj;
            try { obj = Activator.CreateInstance(type); }
            catch (Exception ex) { throw Fail($"Cannot create {type.FullName}: {ex.Message}", element, ex); }
            Apply(obj, element, context);
            if (obj is IMarkupExtension extension)
                return extension.ProvideValue(new XamlServiceProvider(null, null, context.Root));
            return obj;
        }

        static Type XPrimitive(string local)
        {
            switch (local)
            {
                case "Boolean": return typeof(bool);
                case "String": return typeof(string);
                case "Int16": return typeof(short);
                case "Int32": return typeof(int);
                case "Int64": return typeof(long);
                case "Byte": return typeof(byte);
                case "SByte": return typeof(sbyte);
                case "UInt16": return typeof(ushort);
                case "UInt32": return typeof(uint);
                case "UInt64": return typeof(ulong);
                case "Single": return typeof(float);
                case "Double": return typeof(double);
                case "Decimal": return typeof(decimal);
                case "Char": return typeof(char);
                case "TimeSpan": return typeof(TimeSpan);
                case "Uri": return typeof(Uri);
                case "Object": return typeof(object);
                default: return null;
            }
        }

        // <OnPlatform x:TypeArguments="T"> with <On Platform="A, B" Value="..."/> entries, or Android="..." / Default="...".
        static object OnPlatformValue(XElement element, Context context)
        {
            var typeName = (string)element.Attribute(XName.Get("TypeArguments", X2009)) ?? (string)element.Attribute(XName.Get("TypeArguments", X2006))
                ?? throw Fail("OnPlatform needs x:TypeArguments", element);
            var type = ResolveTypeName(typeName, element, context);
            var platform = Device.RuntimePlatform;
            var entries = element.Elements().SelectMany(e => e.Name.LocalName == "OnPlatform.Platforms" ? e.Elements() : new[] { e })
                .Where(e => e.Name.LocalName == "On");
            foreach (var on in entries)
            {
                var platforms = ((string)on.Attribute("Platform") ?? "").Split(',').Select(p => p.Trim());
                if (!platforms.Contains(platform)) continue;
                var valueAttribute = on.Attribute("Value");
                if (valueAttribute != null) return AttributeValue(valueAttribute.Value, type, on, context, null, "Value");
                var valueElement = on.Elements().SelectMany(e => e.Name.LocalName == "On.Value" ? e.Elements() : new[] { e }).FirstOrDefault();
                return valueElement == null ? null : XamlValues.ConvertTo(CreateValue(valueElement, context), type);
            }
            foreach (var name in new[] { platform, "Default" })
            {
                var attribute = element.Attribute(name);
                if (attribute != null) return AttributeValue(attribute.Value, type, element, context, null, name);
                var property = element.Elements().FirstOrDefault(e => e.Name.LocalName == "OnPlatform." + name);
                var valueElement = property?.Elements().FirstOrDefault();
                if (valueElement != null) return XamlValues.ConvertTo(CreateValue(valueElement, context), type);
            }
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        static object AttributeValue(string raw, Type type, XElement element, Context context, object target, string member)
        {
            if (IsMarkup(raw))
            {
                var value = EvalMarkup(raw, element, context, target, member);
                return value is BindingBase ? value : XamlValues.ConvertTo(value, type, member);
            }
            return XamlValues.ConvertTo(Unescape(raw), type, member, target?.GetType());
        }

        static bool IsMarkup(string raw) => raw.StartsWith("{") && !raw.StartsWith("{}");
        static string Unescape(string raw) => raw.StartsWith("{}") ? raw.Substring(2) : raw;

        static void SetAttribute(object obj, XAttribute attribute, XElement element, Context context)
        {
            var ns = attribute.Name.NamespaceName;
            var local = attribute.Name.LocalName;
            var raw = attribute.Value;
            if (IsX(ns))
            {
                if (local == "Name")
                {
                    context.Scope[raw] = obj;
                    if (obj is Element named && named.StyleId == null) named.StyleId = raw;
                }
                return; // x:Class, x:TypeArguments, x:FieldModifier, x:Key ...
            }
            try
            {
                if (local.Contains('.'))
                {
                    int dot = local.IndexOf('.');
                    var ownerNs = ns == "" ? element.GetDefaultNamespace().NamespaceName : ns;
                    var owner = ResolveType(ownerNs, local.Substring(0, dot), context)
                        ?? throw Fail($"Type {local.Substring(0, dot)} not found in xmlns {ownerNs}", attribute);
                    var property = local.Substring(dot + 1);
                    if (!owner.IsInstanceOfType(obj))
                    {
                        SetAttached(obj, owner, property, IsMarkup(raw) ? EvalMarkup(raw, element, context, obj, property) : Unescape(raw), attribute);
                        return;
                    }
                    local = property;
                }
                var ev = obj.GetType().GetEvent(local, BindingFlags.Public | BindingFlags.Instance);
                if (ev != null)
                {
                    WireEvent(obj, ev, raw, context, attribute);
                    return;
                }
                var value = IsMarkup(raw) ? EvalMarkup(raw, element, context, obj, local) : Unescape(raw);
                SetMember(obj, local, value, attribute);
            }
            catch (XamlParseException) { throw; }
            catch (Exception ex)
            {
                if (ex is TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
                throw Fail($"Cannot set {local}=\"{raw}\" on {obj.GetType().Name}: {ex.Message}", attribute, ex);
            }
        }

        static void WireEvent(object obj, EventInfo ev, string methodName, Context context, XObject at)
        {
            MethodInfo method = null;
            for (var t = context.Root.GetType(); t != null && method == null; t = t.BaseType)
                method = t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == 2);
            var handler = method == null ? null : Delegate.CreateDelegate(ev.EventHandlerType, context.Root, method, false);
            if (handler == null)
                throw Fail($"No method {methodName} with correct signature found on type {context.Root.GetType().FullName}", at);
            ev.AddEventHandler(obj, handler);
        }

        static void SetAttached(object obj, Type owner, string property, object value, XObject at)
        {
            var bindable = XamlValues.FindBindableProperty(owner, property);
            if (value is BindingBase binding)
            {
                if (bindable == null || !(obj is BindableObject target)) throw Fail($"Cannot bind {owner.Name}.{property}", at);
                target.SetBinding(bindable, binding);
                return;
            }
            var setter = owner.GetMethods(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(m => m.Name == "Set" + property && m.GetParameters().Length == 2 && m.GetParameters()[0].ParameterType.IsInstanceOfType(obj));
            if (setter != null)
            {
                setter.Invoke(null, new[] { obj, XamlValues.ConvertTo(value, setter.GetParameters()[1].ParameterType, property, owner) });
                return;
            }
            if (bindable != null && obj is BindableObject bo)
            {
                bo.SetValue(bindable, XamlValues.ConvertTo(value, bindable.ReturnType, property, owner));
                return;
            }
            throw Fail($"No attached property {owner.Name}.{property} for {obj.GetType().Name}", at);
        }

        static void SetMember(object obj, string name, object value, XObject at)
        {
            var type = obj.GetType();
            if (value is BindingBase binding)
            {
                var target = XamlValues.FindBindableProperty(type, name);
                if (target == null || !(obj is BindableObject bindable))
                    throw Fail($"Cannot assign a Binding to \"{name}\": {type.Name} has no bindable property {name}Property", at);
                bindable.SetBinding(target, binding);
                return;
            }
            var property = XamlValues.FindProperty(type, name);
            if (property != null && property.SetMethod != null && property.SetMethod.IsPublic)
            {
                property.SetValue(obj, XamlValues.ConvertTo(value, property.PropertyType, name, type));
                return;
            }
            var bp = XamlValues.FindBindableProperty(type, name);
            if (bp != null && obj is BindableObject bo)
            {
                bo.SetValue(bp, XamlValues.ConvertTo(value, bp.ReturnType, name, type));
                return;
            }
            if (property != null && property.GetValue(obj) is IList list)
            {
                list.Add(value);
                return;
            }
            throw Fail($"Cannot assign property \"{name}\": Property does not exist, or is not assignable, or mismatching type between value and property", at);
        }

        static void SetPropertyElement(object obj, XElement element, Context context)
        {
            var local = element.Name.LocalName;
            int dot = local.IndexOf('.');
            var owner = ResolveType(element.Name.NamespaceName, local.Substring(0, dot), context)
                ?? throw Fail($"Type {local.Substring(0, dot)} not found in xmlns {element.Name.NamespaceName}", element);
            var name = local.Substring(dot + 1);
            var values = element.Elements().Select(e => CreateValue(e, context)).ToList();
            if (values.Count == 0)
            {
                var text = element.Value.Trim();
                if (text.Length > 0) values.Add(text);
            }
            try
            {
                if (!owner.IsInstanceOfType(obj))
                {
                    foreach (var value in values) SetAttached(obj, owner, name, value, element);
                    return;
                }
                var property = XamlValues.FindProperty(obj.GetType(), name);
                var current = property != null && property.CanRead ? property.GetValue(obj) : null;
                if (current is IList list && !(values.Count == 1 && property.CanWrite && property.PropertyType.IsInstanceOfType(values[0])))
                {
                    foreach (var value in values) list.Add(value);
                    return;
                }
                if (values.Count != 1) throw Fail($"{local} takes one value, not {values.Count}", element);
                SetMember(obj, name, values[0], element);
            }
            catch (XamlParseException) { throw; }
            catch (Exception ex)
            {
                if (ex is TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
                throw Fail($"Cannot set {local}: {ex.Message}", element, ex);
            }
        }

        static string ContentPropertyName(Type type) => type.GetCustomAttribute<ContentPropertyAttribute>(true)?.Name;

        static void AddContent(object obj, object value, XElement at)
        {
            var name = ContentPropertyName(obj.GetType());
            if (name == null)
            {
                if (obj is IList own)
                {
                    own.Add(value);
                    return;
                }
                throw Fail($"Can not set the content of {obj.GetType().Name} as it doesn't have a ContentPropertyAttribute", at);
            }
            var property = XamlValues.FindProperty(obj.GetType(), name);
            if (property?.GetValue(obj) is IList list && !(property.CanWrite && property.PropertyType.IsInstanceOfType(value)))
            {
                list.Add(value);
                return;
            }
            SetMember(obj, name, value, at);
        }

        // {Name positional, Key=Value, Key={Nested}}
        static object EvalMarkup(string text, XElement element, Context context, object target, string member)
        {
            text = text.Trim();
            if (!text.EndsWith("}")) throw Fail($"Markup extension \"{text}\" is not closed", element);
            var inner = text.Substring(1, text.Length - 2).Trim();
            int i = 0;
            while (i < inner.Length && !char.IsWhiteSpace(inner[i]) && inner[i] != ',') i++;
            var fullName = inner.Substring(0, i);
            var args = SplitArguments(inner.Substring(i));

            string prefix = null, local = fullName;
            int colon = fullName.IndexOf(':');
            if (colon >= 0) { prefix = fullName.Substring(0, colon); local = fullName.Substring(colon + 1); }
            var ns = prefix == null ? element.GetDefaultNamespace().NamespaceName
                : element.GetNamespaceOfPrefix(prefix)?.NamespaceName ?? throw Fail($"Undeclared xmlns prefix '{prefix}'", element);

            if (IsX(ns))
            {
                var argument = args.Select(a => a.Contains('=') ? a.Substring(a.IndexOf('=') + 1).Trim() : a).FirstOrDefault();
                switch (local)
                {
                    case "Null": return null;
                    case "Type": return ResolveTypeName(argument, element, context);
                    case "Reference": return context.Scope.TryGetValue(argument, out var named) ? named : throw Fail($"No x:Name {argument}", element);
                    case "Static":
                        int dot = argument.LastIndexOf('.');
                        var owner = ResolveTypeName(argument.Substring(0, dot), element, context);
                        var memberName = argument.Substring(dot + 1);
                        var field = owner.GetField(memberName, BindingFlags.Public | BindingFlags.Static);
                        if (field != null) return field.GetValue(null);
                        var property = owner.GetProperty(memberName, BindingFlags.Public | BindingFlags.Static);
                        if (property != null) return property.GetValue(null);
                        throw Fail($"x:Static: no static member {argument}", element);
                    default: throw Fail($"x:{local} is not supported", element);
                }
            }

            var type = ResolveType(ns, local + "Extension", context) ?? ResolveType(ns, local, context)
                ?? throw Fail($"Markup extension {fullName} not found in xmlns {ns}", element);
            var extension = Activator.CreateInstance(type);
            foreach (var arg in args)
            {
                int eq = TopLevelIndexOf(arg, '=');
                var key = eq >= 0 ? arg.Substring(0, eq).Trim() : ContentPropertyName(type) ?? throw Fail($"{type.Name} takes no positional argument", element);
                var valueText = eq >= 0 ? arg.Substring(eq + 1).Trim() : arg.Trim();
                object value = valueText.StartsWith("{") ? EvalMarkup(valueText, element, context, extension, key) : Unquote(valueText);
                SetMember(extension, key, value, element);
            }
            if (extension is IMarkupExtension markup)
            {
                object targetProperty = target == null ? null : (object)XamlValues.FindBindableProperty(target.GetType(), member) ?? XamlValues.FindProperty(target.GetType(), member);
                return markup.ProvideValue(new XamlServiceProvider(target, targetProperty, context.Root));
            }
            return extension;
        }

        static string Unquote(string s) => s.Length >= 2 && (s[0] == '\'' && s[s.Length - 1] == '\'' || s[0] == '"' && s[s.Length - 1] == '"') ? s.Substring(1, s.Length - 2) : s;

        static int TopLevelIndexOf(string s, char c)
        {
            int depth = 0;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '{') depth++;
                else if (s[i] == '}') depth--;
                else if (s[i] == c && depth == 0) return i;
            }
            return -1;
        }

        static List<string> SplitArguments(string s)
        {
            var parts = new List<string>();
            int depth = 0, start = 0;
            char quote = '\0';
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (quote != '\0') { if (c == quote) quote = '\0'; continue; }
                if (c == '\'' || c == '"') quote = c;
                else if (c == '{') depth++;
                else if (c == '}') depth--;
                else if (c == ',' && depth == 0)
                {
                    parts.Add(s.Substring(start, i - start));
                    start = i + 1;
                }
            }
            parts.Add(s.Substring(start));
            return parts.Select(p => p.Trim()).Where(p => p.Length > 0).ToList();
        }

        // "Thickness", "x:Boolean", "local:Foo"
        static Type ResolveTypeName(string name, XElement element, Context context)
        {
            name = name.Trim();
            string ns;
            int colon = name.IndexOf(':');
            if (colon >= 0)
            {
                ns = element.GetNamespaceOfPrefix(name.Substring(0, colon))?.NamespaceName ?? throw Fail($"Undeclared xmlns prefix in {name}", element);
                name = name.Substring(colon + 1);
            }
            else ns = element.GetDefaultNamespace().NamespaceName;
            if (IsX(ns)) return XPrimitive(name) ?? throw Fail($"x:{name} is not supported", element);
            return ResolveType(ns, name, context) ?? throw Fail($"Type {name} not found in xmlns {ns}", element);
        }

        // A type from an xmlns: the Forms namespace, or clr-namespace:NS[;assembly=A] / using:NS.
        static Type ResolveType(string ns, string name, Context context)
        {
            if (ns == FormsNs || ns == "")
            {
                lock (xamlByClass)
                {
                    if (formsTypes == null)
                    {
                        formsTypes = new Dictionary<string, Type>();
                        foreach (var t in typeof(Element).Assembly.GetExportedTypes())
                            if (t.Namespace == "Xamarin.Forms" || t.Namespace == "Xamarin.Forms.Xaml")
                            {
                                var key = t.Name.Contains('`') ? t.Name.Substring(0, t.Name.IndexOf('`')) : t.Name;
                                if (!formsTypes.ContainsKey(key)) formsTypes[key] = t;
                            }
                    }
                    return formsTypes.TryGetValue(name, out var found) ? found : null;
                }
            }
            string clrNamespace = null, assemblyName = null;
            if (ns.StartsWith("using:")) clrNamespace = ns.Substring(6);
            else if (ns.StartsWith("clr-namespace:"))
            {
                foreach (var part in ns.Substring(14).Split(';'))
                {
                    if (part.StartsWith("assembly=")) assemblyName = part.Substring(9);
                    else if (clrNamespace == null) clrNamespace = part;
                }
            }
            if (clrNamespace == null) return null;
            var candidates = new List<Assembly>();
            if (assemblyName != null)
            {
                try { candidates.Add(Assembly.Load(new AssemblyName(assemblyName))); }
                catch (Exception) { }
            }
            candidates.Add(context.Assembly);
            candidates.AddRange(AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic));
            foreach (var assembly in candidates)
            {
                var t = assembly.GetType(clrNamespace + "." + name, false);
                if (t != null) return t;
            }
            return null;
        }
    }
}
