// Stand-in for Xamarin.Android's Mono.Android.dll: Android.Runtime.JNIEnv, the Java bridge.
//
// There is no Java VM here: the "Java side" lives in the same process. The contract:
// - Handles are IntPtr keys in one table -> object. ToLocalJniHandle(obj) gives a handle; the same
//   object always gives the same handle. NewString/NewArray (and strings/arrays that a Java-side
//   method returns) give fresh handles to a copy, released by DeleteLocalRef or by reading them with
//   TransferLocalRef. NewGlobalRef returns the handle itself; DeleteGlobalRef does nothing.
// - A Java class "pkg/Name" ("pkg/Outer$Inner") is implemented by the public C# type named
//   "pkg.Name" ("pkg.Outer+Inner"), a plain C# class (not a Java.Lang.Object) with Java names, e.g.
//   com/soltalin/nurapi/NurApi -> com.soltalin.nurapi.NurApi. FindClass searches the loaded
//   assemblies, then loads each not-yet-loaded *.dll in AppContext.BaseDirectory. java/lang/Object,
//   java/lang/Runnable, java/lang/String and the framework classes (android/app/Activity, ...) map
//   to this assembly's types (by their [Register]). A class nothing implements throws
//   Java.Lang.NoClassDefFoundError.
// - GetMethodID/GetStaticMethodID(class, name, sig): the public method with that Java name whose
//   parameters match the JNI signature ("<init>": the public constructor); on a framework class, the
//   member carrying [Register(name, sig)]. GetFieldID/GetStaticFieldID: the public field or property
//   with that Java name. Nothing found -> Java.Lang.NoSuchMethodError / NoSuchFieldError.
// - Arguments and results convert by the signature: Z bool, B sbyte (byte too), C char, S short,
//   I int, J long, F float, D double, Ljava/lang/String; string, [B byte[] (and other arrays),
//   other L...; the object behind the handle. Returned objects become handles.
// - Call*/CallNonvirtual*/CallStatic*Method and Get*/Set*Field act on the object behind the handle.
//   If it is a managed Java.Lang.Object (an app object such as a listener, or a framework object such
//   as an Activity), the method carrying [Register(name, sig)] on its type, its bases or an
//   implemented interface (mapped to the implementing method) is invoked, non-public too; object
//   arguments become Java.Lang.Object.GetObject(handle, parameterType).
// - A C# exception thrown by the called method surfaces as a Java.Lang.Exception (inner exception:
//   the original); a Java.Lang.Throwable passes through unchanged.
// - StartCreateInstance(class, ctor, args) creates the Java-side object. StartCreateInstance(Type,
//   sig, args) creates the Java-side object of the nearest base class with a Java side; when there
//   is none (a managed class such as an Activity), and for "mono/..." classes (the Java twins of
//   managed classes), the handle maps to the managed object itself. FinishCreateInstance does nothing.
// - Java.Lang.Object.GetObject<T>(handle): the managed object behind the handle if it is one; else
//   the existing peer of that Java-side object; else a new peer: T (an interface: its invoker
//   "T" + "Invoker") made through its (IntPtr, JniHandleOwnership) constructor. Zero -> null.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.Loader;
using System.Threading;

namespace Android.Runtime
{
	public static class JNIEnv
	{
		sealed class JniClass
		{
			public string Name;
			public Type Type;
			public bool JavaSide;	// implemented by a plain C# class of the Java side
		}

		sealed class JniMember
		{
			public JniClass Class;
			public string Name;
			public string Signature;
			public bool IsStatic;
		}

		// A handle reserved for a managed object whose constructor is still running.
		sealed class PendingPeer
		{
		}

		// A string or array handed over by value: the handle is released after use.
		sealed class Value
		{
			public object Data;
		}

		static readonly object gate = new object ();
		/// <summary>
		/// Entries stay until they are removed and serve every thread, while JNI local references
		/// are valid only on the thread that made them and are freed when the native call returns.
		/// </summary>
		static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, Java.Lang.Object> peers = new Dictionary<IntPtr, Java.Lang.Object> ();
		static readonly Dictionary<string, IntPtr> classesByName = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<Type, IntPtr> classesByType = new Dictionary<Type, IntPtr> ();
		static readonly Dictionary<IntPtr, JniMember> members = new Dictionary<IntPtr, JniMember> ();
		static readonly Dictionary<string, IntPtr> memberIds = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<string, MethodBase> methodCache = new Dictionary<string, MethodBase> ();
		static readonly HashSet<string> triedAssemblyFiles = new HashSet<string> (StringComparer.Ordinal);
		static Dictionary<string, Type> frameworkClasses;
		static long nextHandle = 0x10000;

		static IntPtr NewHandle ()
		{
			return new IntPtr (Interlocked.Increment (ref nextHandle));
		}

		// ---- handles ----

		static IntPtr Add (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (value is string || value is Array) {
				var h = NewHandle ();
				lock (gate)
					objects [h] = new Value { Data = CopyOf (value) };
				return h;
			}
			lock (gate) {
				if (handles.TryGetValue (value, out var h))
					return h;
				h = NewHandle ();
				objects [h] = value;
				handles [value] = h;
				return h;
			}
		}

		static object CopyOf (object value)
		{
			return value is Array a ? a.Clone () : value;
		}

		// The object behind a handle (a string or array: the value itself); Zero -> null.
		static object Target (IntPtr handle)
		{
			// An unknown or released handle throws ArgumentException here; JNI leaves the use of
			// an invalid reference undefined.
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (!objects.TryGetValue (handle, out var o))
					throw new ArgumentException ("JNI handle 0x" + handle.ToString ("x") + " is not valid.", nameof (handle));
				return o is Value v ? v.Data : o;
			}
		}

		static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteLocalRef (handle);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (value is Java.Lang.Object o) {
				if (o.Handle == IntPtr.Zero)
					o.BindSelf (Add (o));
				return o.Handle;
			}
			return Add (value);
		}

		// For the Java side: a handle for any object (a string or array: a fresh handle to a copy).
		public static IntPtr ToLocalJniHandle (object value)
		{
			if (value is IJavaObject jo)
				return ToLocalJniHandle (jo);
			return Add (value);
		}

		// The object behind a handle (Zero -> null).
		internal static object GetJavaObject (IntPtr handle)
		{
			return Target (handle);
		}

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return jobject;
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
		}

		/// <summary>
		/// Only by-value strings and arrays are removed; a handle to any other object or to a class
		/// stays valid, whereas JNI's DeleteLocalRef frees any local reference.
		/// </summary>
		public static void DeleteLocalRef (IntPtr jobject)
		{
			lock (gate) {
				if (objects.TryGetValue (jobject, out var o) && o is Value)
					objects.Remove (jobject);
			}
		}

		internal static IntPtr RegisterSelf (Java.Lang.Object value)
		{
			return Add (value);
		}

		// A peer (or a managed object's own constructor) takes its handle.
		internal static void BindPeer (Java.Lang.Object peer, IntPtr handle)
		{
			lock (gate) {
				if (!objects.TryGetValue (handle, out var o))
					throw new ArgumentException ("JNI handle 0x" + handle.ToString ("x") + " is not valid.", nameof (handle));
				if (o is PendingPeer) {
					objects [handle] = peer;
					handles [peer] = handle;
				} else if (!ReferenceEquals (o, peer)) {
					peers [handle] = peer;
				}
			}
		}

		internal static void UnbindPeer (Java.Lang.Object peer, IntPtr handle)
		{
			lock (gate) {
				if (peers.TryGetValue (handle, out var p) && ReferenceEquals (p, peer))
					peers.Remove (handle);
				if (objects.TryGetValue (handle, out var o) && ReferenceEquals (o, peer)) {
					objects.Remove (handle);
					handles.Remove (peer);
				}
			}
		}

		internal static object GetObject (IntPtr handle, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var target = Target (handle);
			if (target is IJavaObject)
				return target;
			lock (gate) {
				if (peers.TryGetValue (handle, out var p) && type.IsInstanceOfType (p))
					return p;
			}
			var peerType = type;
			if (type.IsInterface || type.IsAbstract)
				peerType = InvokerOf (type);
			var ctor = peerType.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
				null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			if (ctor == null)
				throw new NotSupportedException ("Type " + peerType.FullName + " has no (IntPtr, JniHandleOwnership) constructor.");
			try {
				return ctor.Invoke (new object [] { handle, JniHandleOwnership.DoNotTransfer });
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		static Type InvokerOf (Type type)
		{
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			Type invoker = null;
			if (!string.IsNullOrEmpty (reg?.Connector))
				invoker = type.Assembly.GetType (reg.Connector.Replace ('/', '+'), false);
			invoker ??= type.Assembly.GetType (type.FullName + "Invoker", false);
			if (invoker == null)
				throw new NotSupportedException ("No invoker type for " + type.FullName + ".");
			return invoker;
		}

		// ---- strings and arrays ----

		public static IntPtr NewString (string text)
		{
			return Add (text);
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = (string) Target (value);
			Release (value, transfer);
			return s;
		}

		public static IntPtr NewArray (byte[] array) { return Add (array); }
		public static IntPtr NewArray (sbyte[] array) { return Add (array); }
		public static IntPtr NewArray (bool[] array) { return Add (array); }
		public static IntPtr NewArray (char[] array) { return Add (array); }
		public static IntPtr NewArray (short[] array) { return Add (array); }
		public static IntPtr NewArray (int[] array) { return Add (array); }
		public static IntPtr NewArray (long[] array) { return Add (array); }
		public static IntPtr NewArray (float[] array) { return Add (array); }
		public static IntPtr NewArray (double[] array) { return Add (array); }
		public static IntPtr NewArray (string[] array) { return Add (array); }

		public static IntPtr NewArray<T> (T[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			return Add (array.Select (e => e is IJavaObject jo ? Target (ToLocalJniHandle (jo)) : (object) e).ToArray ());
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var source = (Array) Target (array_ptr);
			Release (array_ptr, transfer);
			if (source == null)
				return null;
			return ConvertArray (source, element_type ?? source.GetType ().GetElementType ());
		}

		public static T[] GetArray<T> (IntPtr array_ptr)
		{
			return (T[]) GetArray (array_ptr, JniHandleOwnership.DoNotTransfer, typeof (T));
		}

		static Array ConvertArray (Array source, Type elementType)
		{
			var result = Array.CreateInstance (elementType, source.Length);
			for (int i = 0; i < source.Length; i++)
				result.SetValue (ToManagedValue (source.GetValue (i), elementType), i);
			return result;
		}

		static object ToManagedValue (object value, Type type)
		{
			if (value == null)
				return null;
			if (type.IsInstanceOfType (value) && !(value is Array))
				return value;
			if (typeof (IJavaObject).IsAssignableFrom (type))
				return GetObject (ToLocalJniHandle (value), type);
			if (type.IsArray && value is Array a)
				return ConvertArray (a, type.GetElementType ());
			if (type.IsEnum)
				return Enum.ToObject (type, value);
			if (type == typeof (object))
				return value;
			return Convert.ChangeType (value, type);
		}

		// Copies the Java array behind src into dest.
		public static void CopyArray (IntPtr src, Array dest)
		{
			if (dest == null)
				return;
			var source = (Array) Target (src);
			var elementType = dest.GetType ().GetElementType ();
			for (int i = 0; i < Math.Min (source.Length, dest.Length); i++)
				dest.SetValue (ToManagedValue (source.GetValue (i), elementType), i);
		}

		// Copies src into the Java array behind dest.
		public static void CopyArray (Array src, IntPtr dest)
		{
			if (src == null)
				return;
			var target = (Array) Target (dest);
			var elementType = target.GetType ().GetElementType ();
			for (int i = 0; i < Math.Min (src.Length, target.Length); i++)
				target.SetValue (ToJavaValue (src.GetValue (i), elementType), i);
		}

		static object ToJavaValue (object value, Type type)
		{
			if (value is IJavaObject jo)
				return Target (ToLocalJniHandle (jo));
			if (value == null || type.IsInstanceOfType (value) || type == typeof (object))
				return value;
			return Convert.ChangeType (value, type);
		}

		// ---- classes ----

		public static IntPtr FindClass (string classname)
		{
			lock (gate) {
				if (classesByName.TryGetValue (classname, out var h))
					return h;
			}
			var type = FrameworkClass (classname);
			bool javaSide = type == null;
			if (javaSide)
				type = JavaSideClass (classname);
			if (type == null)
				throw new Java.Lang.NoClassDefFoundError (classname);
			return ClassHandle (classname, type, javaSide);
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle != IntPtr.Zero)
				return cachedJniClassHandle;
			return cachedJniClassHandle = FindClass (classname);
		}

		// The class found by name (FindClass), or the class of an object's runtime type (GetObjectClass).
		static IntPtr ClassHandle (string name, Type type, bool javaSide, bool byName = true)
		{
			lock (gate) {
				if (byName ? classesByName.TryGetValue (name, out var h) : classesByType.TryGetValue (type, out h))
					return h;
				h = NewHandle ();
				objects [h] = new JniClass { Name = name, Type = type, JavaSide = javaSide };
				classesByName.TryAdd (name, h);
				classesByType.TryAdd (type, h);
				return h;
			}
		}

		static Type FrameworkClass (string name)
		{
			lock (gate) {
				if (frameworkClasses == null) {
					frameworkClasses = new Dictionary<string, Type> { ["java/lang/String"] = typeof (string) };
					foreach (var t in typeof (JNIEnv).Assembly.GetTypes ()) {
						var reg = t.GetCustomAttribute<RegisterAttribute> (false);
						if (reg != null && (t.IsPublic || t.IsNestedPublic))
							frameworkClasses [reg.Name] = t;
					}
				}
				return frameworkClasses.TryGetValue (name, out var type) ? type : null;
			}
		}

		static Type JavaSideClass (string jniName)
		{
			var name = jniName.Replace ('/', '.').Replace ('$', '+');
			var type = SearchLoaded (name);
			if (type != null)
				return type;
			var loaded = new HashSet<string> (AppDomain.CurrentDomain.GetAssemblies ()
				.Where (a => !a.IsDynamic && !string.IsNullOrEmpty (a.Location))
				.Select (a => Path.GetFullPath (a.Location)), StringComparer.Ordinal);
			foreach (var file in Directory.GetFiles (AppContext.BaseDirectory, "*.dll")) {
				var path = Path.GetFullPath (file);
				lock (gate) {
					if (loaded.Contains (path) || !triedAssemblyFiles.Add (path))
						continue;
				}
				try {
					Assembly asm;
					try {
						asm = Assembly.Load (AssemblyName.GetAssemblyName (path));
					} catch (FileNotFoundException) {
						asm = AssemblyLoadContext.Default.LoadFromAssemblyPath (path);
					}
					type = Find (asm, name);
					if (type != null)
						return type;
				} catch (BadImageFormatException) {
				} catch (FileLoadException) {
				}
			}
			return SearchLoaded (name);
		}

		static Type SearchLoaded (string name)
		{
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
				var type = Find (asm, name);
				if (type != null)
					return type;
			}
			return null;
		}

		static Type Find (Assembly asm, string name)
		{
			if (asm.IsDynamic)
				return null;
			var type = asm.GetType (name, false);
			return type != null && (type.IsPublic || type.IsNestedPublic) ? type : null;
		}

		static JniClass Class (IntPtr jclass)
		{
			return Target (jclass) as JniClass ?? throw new ArgumentException ("Not a class handle.", nameof (jclass));
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			var o = Target (jobject) ?? throw new Java.Lang.NullPointerException ();
			if (o is string)
				return FindClass ("java/lang/String");
			var type = o.GetType ();
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			var name = reg?.Name ?? type.FullName.Replace ('.', '/').Replace ('+', '$');
			return ClassHandle (name, type, !(o is IJavaObject), byName: false);
		}

		/// <summary>
		/// A null object gives false here; JNI's IsInstanceOf gives true for null, since null can
		/// be cast to any class.
		/// </summary>
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			var o = Target (obj);
			return o != null && Class (clazz).Type.IsInstanceOfType (o);
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return ((JniClass) Target (GetObjectClass (jobject))).Name.Replace ('/', '.');
		}

		// ---- signatures ----

		static List<string> ParameterCodes (string sig, out string returnCode)
		{
			var result = new List<string> ();
			int i = sig.IndexOf ('(') + 1;
			while (sig [i] != ')') {
				int start = i;
				i = SkipType (sig, i);
				result.Add (sig.Substring (start, i - start));
			}
			returnCode = sig.Substring (i + 1);
			return result;
		}

		static int SkipType (string sig, int i)
		{
			while (sig [i] == '[')
				i++;
			if (sig [i] == 'L')
				return sig.IndexOf (';', i) + 1;
			return i + 1;
		}

		static bool Matches (string code, Type type, bool exact)
		{
			switch (code [0]) {
			case 'Z': return type == typeof (bool);
			case 'B': return type == typeof (sbyte) || type == typeof (byte);
			case 'C': return type == typeof (char);
			case 'S': return type == typeof (short);
			case 'I': return type == typeof (int) || (type.IsEnum && Enum.GetUnderlyingType (type) == typeof (int));
			case 'J': return type == typeof (long);
			case 'F': return type == typeof (float);
			case 'D': return type == typeof (double);
			case '[':
				return type.IsArray && Matches (code.Substring (1), type.GetElementType (), exact);
			}
			// L...;
			if (type.IsValueType)
				return false;
			var name = code.Substring (1, code.Length - 2);
			if (name == "java/lang/String")
				return type == typeof (string) || (!exact && type == typeof (object));
			if (JniNameOf (type) == name)
				return true;
			// Without exact, an object code also accepts any reference parameter except string and
			// arrays, and a String code accepts object, so a Java-side method can be chosen though
			// its declared types differ from the signature; JNI accepts only the exact descriptor.
			return !exact && type != typeof (string) && !type.IsArray;
		}

		static string JniNameOf (Type type)
		{
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			if (reg != null && (type.IsClass || type.IsInterface) && reg.Name.Contains ('/'))
				return reg.Name;
			return type.FullName?.Replace ('.', '/').Replace ('+', '$');
		}

		static bool ParametersMatch (ParameterInfo[] ps, List<string> codes, bool exact)
		{
			if (ps.Length != codes.Count)
				return false;
			for (int i = 0; i < ps.Length; i++)
				if (!Matches (codes [i], ps [i].ParameterType, exact))
					return false;
			return true;
		}

		static T Pick<T> (IEnumerable<T> candidates, List<string> codes) where T : MethodBase
		{
			// When several candidates match loosely, the first exact match wins, or else the first
			// in the order reflection returns, which .NET does not guarantee; in JNI a name and
			// descriptor name exactly one method.
			var list = candidates.Where (m => ParametersMatch (m.GetParameters (), codes, false)).ToList ();
			if (list.Count <= 1)
				return list.FirstOrDefault ();
			return list.FirstOrDefault (m => ParametersMatch (m.GetParameters (), codes, true)) ?? list [0];
		}

		// A public method of a Java-side class by its Java name and signature.
		static MethodBase JavaMethod (Type type, string name, string sig, bool isStatic)
		{
			var key = "J|" + type.AssemblyQualifiedName + "|" + name + "|" + sig + "|" + isStatic;
			lock (gate) {
				if (methodCache.TryGetValue (key, out var cached))
					return cached;
			}
			var codes = ParameterCodes (sig, out _);
			MethodBase found;
			if (name == "<init>") {
				found = Pick (type.GetConstructors (BindingFlags.Instance | BindingFlags.Public), codes);
			} else {
				var flags = BindingFlags.Public | (isStatic ? BindingFlags.Static | BindingFlags.FlattenHierarchy : BindingFlags.Instance);
				var types = type.IsInterface ? new [] { type }.Concat (type.GetInterfaces ()) : new [] { type };
				found = Pick (types.SelectMany (t => t.GetMethods (flags)).Where (m => m.Name == name), codes);
			}
			if (found != null) {
				lock (gate)
					methodCache [key] = found;
			}
			return found;
		}

		// The method of a managed type that carries [Register(name, sig)], mapped to its implementation.
		static MethodBase RegisteredMethod (Type type, string name, string sig, bool isStatic)
		{
			var key = "R|" + type.AssemblyQualifiedName + "|" + name + "|" + sig + "|" + isStatic;
			lock (gate) {
				if (methodCache.TryGetValue (key, out var cached))
					return cached;
			}
			var all = (isStatic ? BindingFlags.Static : BindingFlags.Instance) | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			MethodBase found = null;
			if (name == "<init>") {
				found = type.GetConstructors (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					.FirstOrDefault (c => IsRegistered (c, ".ctor", sig) || IsRegistered (c, "<init>", sig));
			}
			for (var t = type; found == null && t != null; t = t.BaseType) {
				foreach (var m in t.GetMethods (all))
					if (IsRegistered (m, name, sig)) {
						found = m;
						break;
					}
			}
			if (found == null && !isStatic) {
				var ifaces = type.IsInterface ? new [] { type }.Concat (type.GetInterfaces ()) : type.GetInterfaces ();
				foreach (var iface in ifaces) {
					var m = iface.GetMethods ().FirstOrDefault (x => IsRegistered (x, name, sig));
					if (m == null)
						continue;
					if (type.IsInterface) {
						found = m;
					} else {
						var map = type.GetInterfaceMap (iface);
						found = map.TargetMethods [Array.IndexOf (map.InterfaceMethods, m)];
					}
					break;
				}
			}
			if (found != null) {
				lock (gate)
					methodCache [key] = found;
			}
			return found;
		}

		static bool IsRegistered (MemberInfo member, string name, string sig)
		{
			var reg = member.GetCustomAttribute<RegisterAttribute> (false);
			if (reg != null)
				return reg.Name == name && reg.Signature == sig;
			// a property accessor: the attribute may stand on the accessor or on the property
			if (member is MethodInfo mi && mi.IsSpecialName) {
				var prop = mi.DeclaringType.GetProperties (BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault (p => p.GetMethod == mi || p.SetMethod == mi);
				reg = prop?.GetCustomAttribute<RegisterAttribute> (false);
				return reg != null && reg.Name == name && reg.Signature == sig;
			}
			return false;
		}

		// ---- method and field ids ----

		static IntPtr MemberId (IntPtr jclass, string name, string sig, bool isStatic, bool isField)
		{
			var key = jclass.ToInt64 () + "|" + name + "|" + sig + "|" + isStatic + "|" + isField;
			lock (gate) {
				if (memberIds.TryGetValue (key, out var id))
					return id;
			}
			var c = Class (jclass);
			if (isField) {
				// A field is checked by name alone: the signature is stored but never compared
				// with the member's type, whereas JNI's GetFieldID throws NoSuchFieldError when
				// the type differs.
				if (FieldOrProperty (c.Type, name, isStatic) == null)
					throw new Java.Lang.NoSuchFieldError (name + " " + sig + " in " + c.Name);
			} else {
				var m = c.JavaSide ? JavaMethod (c.Type, name, sig, isStatic) : RegisteredMethod (c.Type, name, sig, isStatic);
				if (m == null)
					throw new Java.Lang.NoSuchMethodError (name + sig + " in " + c.Name);
			}
			lock (gate) {
				if (memberIds.TryGetValue (key, out var id))
					return id;
				id = NewHandle ();
				members [id] = new JniMember { Class = c, Name = name, Signature = sig, IsStatic = isStatic };
				memberIds [key] = id;
				return id;
			}
		}

		static JniMember Member (IntPtr id)
		{
			lock (gate) {
				if (members.TryGetValue (id, out var m))
					return m;
			}
			throw new ArgumentException ("Not a method or field id.", nameof (id));
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			return MemberId (kls, name, signature, false, false);
		}

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature)
		{
			return MemberId (kls, name, signature, true, false);
		}

		public static IntPtr GetFieldID (IntPtr kls, string name, string signature)
		{
			return MemberId (kls, name, signature, false, true);
		}

		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature)
		{
			return MemberId (kls, name, signature, true, true);
		}

		// ---- calls ----

		static unsafe JValue[] Copy (JValue* parms, int count)
		{
			var result = new JValue [count];
			for (int i = 0; i < count; i++)
				result [i] = parms [i];
			return result;
		}

		static unsafe JValue[] Args (IntPtr jmethod, JValue* parms)
		{
			var m = Member (jmethod);
			int count = ParameterCodes (m.Signature, out _).Count;
			return count == 0 || parms == null ? new JValue [0] : Copy (parms, count);
		}

		static object Invoke (IntPtr jobject, IntPtr jmethod, JValue[] parms)
		{
			var m = Member (jmethod);
			// A null object throws Java.Lang.NullPointerException here, where JNI leaves a call on
			// null undefined.
			var target = Target (jobject) ?? throw new Java.Lang.NullPointerException ();
			MethodBase method;
			// The id keeps only a name and a signature and is looked up again on the target's own
			// type, so it works on any object that has such a method; JNI requires the object to
			// be an instance of the id's class.
			bool managed = target is IJavaObject;
			if (managed)
				method = RegisteredMethod (target.GetType (), m.Name, m.Signature, false);
			else
				method = JavaMethod (target.GetType (), m.Name, m.Signature, false);
			if (method == null)
				throw new Java.Lang.NoSuchMethodError (m.Name + m.Signature + " in " + target.GetType ().FullName);
			return Call (method, target, m.Signature, parms, managed);
		}

		static object InvokeStatic (IntPtr jclass, IntPtr jmethod, JValue[] parms)
		{
			var m = Member (jmethod);
			var c = Class (jclass);
			var method = c.JavaSide ? JavaMethod (c.Type, m.Name, m.Signature, true) : RegisteredMethod (c.Type, m.Name, m.Signature, true);
			if (method == null)
				throw new Java.Lang.NoSuchMethodError (m.Name + m.Signature + " in " + c.Name);
			return Call (method, null, m.Signature, parms, !c.JavaSide);
		}

		static object Call (MethodBase method, object target, string sig, JValue[] parms, bool managed)
		{
			var codes = ParameterCodes (sig, out _);
			var ps = method.GetParameters ();
			var args = new object [ps.Length];
			for (int i = 0; i < ps.Length; i++)
				args [i] = FromJValue (parms [i], codes [i], ps [i].ParameterType, managed);
			try {
				if (method is ConstructorInfo ci)
					return ci.Invoke (args);
				return method.Invoke (target, args);
			} catch (TargetInvocationException e) {
				throw Surface (e.InnerException);
			}
		}

		static System.Exception Surface (System.Exception e)
		{
			if (e is Java.Lang.Throwable)
				ExceptionDispatchInfo.Capture (e).Throw ();
			return new Java.Lang.Exception (e.GetType ().FullName + ": " + e.Message, e);
		}

		static object FromJValue (JValue v, string code, Type type, bool managed)
		{
			switch (code [0]) {
			case 'Z': return v.z;
			case 'B': return type == typeof (byte) ? (object) (byte) v.b : v.b;
			case 'C': return v.c;
			case 'S': return v.s;
			case 'I': return type.IsEnum ? Enum.ToObject (type, v.i) : v.i;
			case 'J': return v.j;
			case 'F': return v.f;
			case 'D': return v.d;
			}
			var o = Target (v.l);
			if (o == null)
				return null;
			if (managed && typeof (IJavaObject).IsAssignableFrom (type))
				return Java.Lang.Object.GetObject (v.l, JniHandleOwnership.DoNotTransfer, type);
			// an array handle holds its own copy: the callee may fill it (CopyArray copies it back)
			if (o is Array a && type.IsArray && !type.IsInstanceOfType (o))
				return ConvertArray (a, type.GetElementType ());
			return o;
		}

		static IntPtr ToHandle (object value)
		{
			return value is IJavaObject jo ? ToLocalJniHandle (jo) : Add (value);
		}

		/// <summary>
		/// A result of another type is converted rather than rejected: a long 5 through
		/// CallIntMethod gives 5, and 3000000000 throws OverflowException. JNI requires the Call
		/// variant to match the method's return type.
		/// </summary>
		static T Primitive<T> (object value)
		{
			if (value is T t)
				return t;
			if (value != null && value.GetType ().IsEnum)
				value = Convert.ChangeType (value, Enum.GetUnderlyingType (value.GetType ()));
			return (T) Convert.ChangeType (value, typeof (T));
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { Invoke (jobject, jmethod, Args (jmethod, parms)); }
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { Invoke (jobject, jmethod, parms); }
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return Primitive<bool> (Invoke (jobject, jmethod, Args (jmethod, parms))); }
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Primitive<bool> (Invoke (jobject, jmethod, parms)); }
		public static unsafe sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return Primitive<sbyte> (Invoke (jobject, jmethod, Args (jmethod, parms))); }
		public static sbyte CallByteMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Primitive<sbyte> (Invoke (jobject, jmethod, parms)); }
		public static unsafe char CallCharMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return Primitive<char> (Invoke (jobject, jmethod, Args (jmethod, parms))); }
		public static char CallCharMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Primitive<char> (Invoke (jobject, jmethod, parms)); }
		public static unsafe short CallShortMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return Primitive<short> (Invoke (jobject, jmethod, Args (jmethod, parms))); }
		public static short CallShortMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Primitive<short> (Invoke (jobject, jmethod, parms)); }
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return Primitive<int> (Invoke (jobject, jmethod, Args (jmethod, parms))); }
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Primitive<int> (Invoke (jobject, jmethod, parms)); }
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return Primitive<long> (Invoke (jobject, jmethod, Args (jmethod, parms))); }
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Primitive<long> (Invoke (jobject, jmethod, parms)); }
		public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return Primitive<float> (Invoke (jobject, jmethod, Args (jmethod, parms))); }
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Primitive<float> (Invoke (jobject, jmethod, parms)); }
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return Primitive<double> (Invoke (jobject, jmethod, Args (jmethod, parms))); }
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return Primitive<double> (Invoke (jobject, jmethod, parms)); }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) { return ToHandle (Invoke (jobject, jmethod, Args (jmethod, parms))); }
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return ToHandle (Invoke (jobject, jmethod, parms)); }

		// The Java side has no subclasses of its own classes here, so a nonvirtual call is the call itself.
		public static unsafe void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { CallVoidMethod (jobject, jmethod, parms); }
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { CallVoidMethod (jobject, jmethod, parms); }
		public static unsafe bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return CallBooleanMethod (jobject, jmethod, parms); }
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return CallBooleanMethod (jobject, jmethod, parms); }
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return CallIntMethod (jobject, jmethod, parms); }
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return CallIntMethod (jobject, jmethod, parms); }
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return CallLongMethod (jobject, jmethod, parms); }
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return CallLongMethod (jobject, jmethod, parms); }
		public static unsafe float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return CallFloatMethod (jobject, jmethod, parms); }
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return CallFloatMethod (jobject, jmethod, parms); }
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return CallObjectMethod (jobject, jmethod, parms); }
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return CallObjectMethod (jobject, jmethod, parms); }

		public static unsafe void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { InvokeStatic (jclass, jmethod, Args (jmethod, parms)); }
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { InvokeStatic (jclass, jmethod, parms); }
		public static unsafe int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return Primitive<int> (InvokeStatic (jclass, jmethod, Args (jmethod, parms))); }
		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Primitive<int> (InvokeStatic (jclass, jmethod, parms)); }
		public static unsafe long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return Primitive<long> (InvokeStatic (jclass, jmethod, Args (jmethod, parms))); }
		public static long CallStaticLongMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return Primitive<long> (InvokeStatic (jclass, jmethod, parms)); }
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) { return ToHandle (InvokeStatic (jclass, jmethod, Args (jmethod, parms))); }
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return ToHandle (InvokeStatic (jclass, jmethod, parms)); }

		// ---- fields ----

		static MemberInfo FieldOrProperty (Type type, string name, bool isStatic)
		{
			var flags = BindingFlags.Public | (isStatic ? BindingFlags.Static | BindingFlags.FlattenHierarchy : BindingFlags.Instance);
			return (MemberInfo) type.GetField (name, flags) ?? type.GetProperty (name, flags);
		}

		static (MemberInfo, object) FieldOf (IntPtr jobject, IntPtr jfieldID)
		{
			var m = Member (jfieldID);
			object target = null;
			Type type;
			if (m.IsStatic) {
				type = Class (jobject).Type;
			} else {
				target = Target (jobject) ?? throw new Java.Lang.NullPointerException ();
				type = target.GetType ();
			}
			var member = FieldOrProperty (type, m.Name, m.IsStatic)
				?? throw new Java.Lang.NoSuchFieldError (m.Name + " " + m.Signature + " in " + type.FullName);
			return (member, target);
		}

		static object GetField (IntPtr jobject, IntPtr jfieldID)
		{
			var (member, target) = FieldOf (jobject, jfieldID);
			return member is FieldInfo fi ? fi.GetValue (target) : ((PropertyInfo) member).GetValue (target);
		}

		static void SetFieldValue (IntPtr jobject, IntPtr jfieldID, object value)
		{
			var (member, target) = FieldOf (jobject, jfieldID);
			var type = member is FieldInfo f ? f.FieldType : ((PropertyInfo) member).PropertyType;
			if (value != null && !type.IsInstanceOfType (value)) {
				if (value is Array a && type.IsArray)
					value = ConvertArray (a, type.GetElementType ());
				else if (type.IsEnum)
					value = Enum.ToObject (type, value);
				else
					value = Convert.ChangeType (value, type);
			}
			if (member is FieldInfo fi)
				fi.SetValue (target, value);
			else
				((PropertyInfo) member).SetValue (target, value);
		}

		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) { return Primitive<bool> (GetField (jobject, jfieldID)); }
		public static sbyte GetByteField (IntPtr jobject, IntPtr jfieldID) { return Primitive<sbyte> (GetField (jobject, jfieldID)); }
		public static char GetCharField (IntPtr jobject, IntPtr jfieldID) { return Primitive<char> (GetField (jobject, jfieldID)); }
		public static short GetShortField (IntPtr jobject, IntPtr jfieldID) { return Primitive<short> (GetField (jobject, jfieldID)); }
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) { return Primitive<int> (GetField (jobject, jfieldID)); }
		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) { return Primitive<long> (GetField (jobject, jfieldID)); }
		public static float GetFloatField (IntPtr jobject, IntPtr jfieldID) { return Primitive<float> (GetField (jobject, jfieldID)); }
		public static double GetDoubleField (IntPtr jobject, IntPtr jfieldID) { return Primitive<double> (GetField (jobject, jfieldID)); }
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) { return ToHandle (GetField (jobject, jfieldID)); }

		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) { return Primitive<int> (GetField (jclass, jfieldID)); }
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) { return ToHandle (GetField (jclass, jfieldID)); }

		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) { SetFieldValue (jobject, jfieldID, val); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, sbyte val) { SetFieldValue (jobject, jfieldID, val); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, char val) { SetFieldValue (jobject, jfieldID, val); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, short val) { SetFieldValue (jobject, jfieldID, val); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) { SetFieldValue (jobject, jfieldID, val); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, long val) { SetFieldValue (jobject, jfieldID, val); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, float val) { SetFieldValue (jobject, jfieldID, val); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, double val) { SetFieldValue (jobject, jfieldID, val); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) { SetFieldValue (jobject, jfieldID, Target (val)); }

		// ---- object creation ----

		public static unsafe IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			return StartCreateInstance (jclass, constructorId, Args (constructorId, constructorParameters));
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			var m = Member (constructorId);
			var c = Class (jclass);
			if (!c.JavaSide)
				return Pending ();
			var ctor = JavaMethod (c.Type, "<init>", m.Signature, false)
				?? throw new Java.Lang.NoSuchMethodError ("<init>" + m.Signature + " in " + c.Name);
			return ToHandle (Call (ctor, null, m.Signature, constructorParameters, false));
		}

		public static unsafe IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
		{
			return StartCreateInstance (type, jniCtorSignature, constructorParameters == null ? new JValue [0] :
				Copy (constructorParameters, ParameterCodes (jniCtorSignature, out _).Count));
		}

		// A managed subclass of a bound class: the Java-side object of the nearest base class that has one.
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			for (var t = type; t != null && t != typeof (Java.Lang.Object); t = t.BaseType) {
				var reg = t.GetCustomAttribute<RegisterAttribute> (false);
				if (reg == null || FrameworkClass (reg.Name) != null)
					continue;
				var javaType = JavaSideClass (reg.Name);
				if (javaType == null)
					continue;
				var jclass = ClassHandle (reg.Name, javaType, true);
				return StartCreateInstance (jclass, GetMethodID (jclass, "<init>", jniCtorSignature), constructorParameters);
			}
			return Pending ();
		}

		public static unsafe IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, JValue* constructorParameters)
		{
			return StartCreateInstance (jniClassName, jniCtorSignature, constructorParameters == null ? new JValue [0] :
				Copy (constructorParameters, ParameterCodes (jniCtorSignature, out _).Count));
		}

		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
		{
			// "mono/..." is the Java twin of a managed class: the managed object is the Java object.
			if (jniClassName.StartsWith ("mono/", StringComparison.Ordinal))
				return Pending ();
			var jclass = FindClass (jniClassName);
			return StartCreateInstance (jclass, GetMethodID (jclass, "<init>", jniCtorSignature), constructorParameters);
		}

		static IntPtr Pending ()
		{
			var h = NewHandle ();
			lock (gate)
				objects [h] = new PendingPeer ();
			return h;
		}

		public static unsafe void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }
		public static unsafe void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { }
	}
}
