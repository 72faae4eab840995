// Stands in for Xamarin.Forms' run-time XAML loader (Xamarin.Forms.Xaml: Extensions.LoadFromXaml): builds the
// element tree from the XAML embedded in the calling type's assembly (found by its x:Class): elements and
// xmlns types, attributes with type conversion, property elements, attached properties, content children,
// x:Name scopes, markup extensions ({Binding}, {ConstraintExpression}, custom ones such as {i18n:Translate Key}),
// OnPlatform, deferred DataTemplates, and event attributes wired to the root's methods.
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
    }

    static class XamlLoader
    {
        const string FormsNs = "http://xamarin.com/schemas/2014/forms";
        const string X2009 = "http://schemas.microsoft.com/winfx/2009/xaml";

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
            var document = XDocument.Parse(xaml, LoadOptions.SetLineInfo);
            var context = new Context(root, callingType.Assembly);
            if (root is Element element) element.NameScope = context.Scope;
            Apply(root, document.Root, context);
        }

        static string XClass(XElement root) => (string)root.Attribute(XName.Get("Class", X2009));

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

        static bool IsPropertyElement(XElement e) => e.Name.LocalName.Contains('.');

        // Attributes, property elements and content of the element, set on obj.
        static void Apply(object obj, XElement element, Context context)
        {
            foreach (var attribute in element.Attributes())
                if (!attribute.IsNamespaceDeclaration)
                    SetAttribute(obj, attribute, element, context);
            // Only child elements are read, so text content such as <Label>Hi</Label> is skipped
            // here, whereas Forms sets that text on the content property.
            foreach (var child in element.Elements())
            {
                if (IsPropertyElement(child)) SetPropertyElement(obj, child, context);
                else AddContent(obj, CreateValue(child, context), child);
            }
        }

        static object CreateValue(XElement element, Context context)
        {
            var ns = element.Name.NamespaceName;
            var local = element.Name.LocalName;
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
            return obj;
        }

        // <OnPlatform x:TypeArguments="T"> with <On Platform="A, B" Value="..."/> entries, or Android="...".
        static object OnPlatformValue(XElement element, Context context)
        {
            var typeName = (string)element.Attribute(XName.Get("TypeArguments", X2009))
                ?? throw Fail("OnPlatform needs x:TypeArguments", element);
            var type = ResolveTypeName(typeName, element, context);
            var platform = Device.RuntimePlatform;
            foreach (var on in element.Elements().Where(e => e.Name.LocalName == "On"))
            {
                var platforms = ((string)on.Attribute("Platform") ?? "").Split(',').Select(p => p.Trim());
                if (platforms.Contains(platform)) return XamlValues.ConvertTo((string)on.Attribute("Value"), type);
            }
            var attribute = element.Attribute(platform);
            if (attribute != null) return XamlValues.ConvertTo(attribute.Value, type);
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        static bool IsMarkup(string raw) => raw.StartsWith("{");

        static void SetAttribute(object obj, XAttribute attribute, XElement element, Context context)
        {
            var ns = attribute.Name.NamespaceName;
            var local = attribute.Name.LocalName;
            var raw = attribute.Value;
            if (ns == X2009)
            {
                if (local == "Name")
                {
                    context.Scope[raw] = obj;
                    if (obj is Element named && named.StyleId == null) named.StyleId = raw;
                }
                return; // x:Class, x:TypeArguments ...
            }
            try
            {
                if (local.Contains('.'))
                {
                    int dot = local.IndexOf('.');
                    var ownerNs = element.GetDefaultNamespace().NamespaceName;
                    var owner = ResolveType(ownerNs, local.Substring(0, dot), context)
                        ?? throw Fail($"Type {local.Substring(0, dot)} not found in xmlns {ownerNs}", attribute);
                    // The owner type is looked up in the element's default xmlns, whatever prefix
                    // the attribute carries; Forms looks a prefixed attached property up in that
                    // prefix's xmlns.
                    SetAttached(obj, owner, local.Substring(dot + 1), IsMarkup(raw) ? EvalMarkup(raw, element, context) : raw, attribute);
                    return;
                }
                var ev = obj.GetType().GetEvent(local, BindingFlags.Public | BindingFlags.Instance);
                if (ev != null)
                {
                    WireEvent(obj, ev, raw, context, attribute);
                    return;
                }
                var value = IsMarkup(raw) ? EvalMarkup(raw, element, context) : raw;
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
            var setter = owner.GetMethods(BindingFlags.Public | BindingFlags.Static)
                .FirstOrDefault(m => m.Name == "Set" + property && m.GetParameters().Length == 2 && m.GetParameters()[0].ParameterType.IsInstanceOfType(obj))
                ?? throw Fail($"No attached property {owner.Name}.{property} for {obj.GetType().Name}", at);
            setter.Invoke(null, new[] { obj, XamlValues.ConvertTo(value, setter.GetParameters()[1].ParameterType, property) });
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
                property.SetValue(obj, XamlValues.ConvertTo(value, property.PropertyType, name));
                return;
            }
            throw Fail($"Cannot assign property \"{name}\": Property does not exist, or is not assignable, or mismatching type between value and property", at);
        }

        static void SetPropertyElement(object obj, XElement element, Context context)
        {
            var local = element.Name.LocalName;
            var name = local.Substring(local.IndexOf('.') + 1);
            var values = element.Elements().Select(e => CreateValue(e, context)).ToList();
            try
            {
                var property = XamlValues.FindProperty(obj.GetType(), name);
                if (property?.GetValue(obj) is IList list)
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
            var name = ContentPropertyName(obj.GetType())
                ?? throw Fail($"Can not set the content of {obj.GetType().Name} as it doesn't have a ContentPropertyAttribute", at);
            if (XamlValues.FindProperty(obj.GetType(), name)?.GetValue(obj) is IList list)
            {
                list.Add(value);
                return;
            }
            SetMember(obj, name, value, at);
        }

        // {Name positional, Key=Value}
        static object EvalMarkup(string text, XElement element, Context context)
        {
            text = text.Trim();
            if (!text.EndsWith("}")) throw Fail($"Markup extension \"{text}\" is not closed", element);
            var inner = text.Substring(1, text.Length - 2).Trim();
            int i = 0;
            while (i < inner.Length && !char.IsWhiteSpace(inner[i]) && inner[i] != ',') i++;
            var fullName = inner.Substring(0, i);
            // Arguments are split at every comma and their values are set as plain strings, so a
            // nested {…} value or a quoted value holding a comma is not parsed as Forms parses it.
            var args = inner.Substring(i).Split(',').Select(p => p.Trim()).Where(p => p.Length > 0);

            string prefix = null, local = fullName;
            int colon = fullName.IndexOf(':');
            if (colon >= 0) { prefix = fullName.Substring(0, colon); local = fullName.Substring(colon + 1); }
            var ns = prefix == null ? element.GetDefaultNamespace().NamespaceName
                : element.GetNamespaceOfPrefix(prefix)?.NamespaceName ?? throw Fail($"Undeclared xmlns prefix '{prefix}'", element);

            var type = ResolveType(ns, local + "Extension", context) ?? ResolveType(ns, local, context)
                ?? throw Fail($"Markup extension {fullName} not found in xmlns {ns}", element);
            var extension = Activator.CreateInstance(type);
            foreach (var arg in args)
            {
                int eq = arg.IndexOf('=');
                var key = eq >= 0 ? arg.Substring(0, eq).Trim() : ContentPropertyName(type) ?? throw Fail($"{type.Name} takes no positional argument", element);
                SetMember(extension, key, eq >= 0 ? arg.Substring(eq + 1).Trim() : arg, element);
            }
            // Extensions get a null service provider, whereas Forms passes one, so an extension
            // that reads services from it fails here.
            return extension is IMarkupExtension markup ? markup.ProvideValue(null) : extension;
        }

        // "Thickness", "x:Boolean"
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
            // Only x:Boolean is known; Forms also maps x:String, x:Int32, x:Double and the other
            // x: primitives.
            if (ns == X2009) return name == "Boolean" ? typeof(bool) : throw Fail($"x:{name} is not supported", element);
            return ResolveType(ns, name, context) ?? throw Fail($"Type {name} not found in xmlns {ns}", element);
        }

        // A type from an xmlns: the Forms namespace, or clr-namespace:NS of the XAML's own assembly.
        static Type ResolveType(string ns, string name, Context context)
        {
            if (ns == FormsNs)
            {
                lock (xamlByClass)
                {
                    if (formsTypes == null)
                    {
                        formsTypes = new Dictionary<string, Type>();
                        foreach (var t in typeof(Element).Assembly.GetExportedTypes())
                            if (t.Namespace == "Xamarin.Forms")
                                formsTypes[t.Name] = t;
                    }
                    return formsTypes.TryGetValue(name, out var found) ? found : null;
                }
            }
            if (!ns.StartsWith("clr-namespace:")) return null;
            // Any ";assembly=" part stays in the type name, so the lookup gives null; Forms loads
            // the type from the named assembly instead.
            return context.Assembly.GetType(ns.Substring(14) + "." + name, false);
        }
    }
}
