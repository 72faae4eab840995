// Stand-in for Xamarin.Android's Mono.Android.dll: Android.Runtime.JavaArray, JavaList and
// JavaDictionary, as far as the generated binding code converts with them. The Java side holds
// plain C# arrays, lists and dictionaries.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	static class JavaCollection
	{
		internal static T ToManaged<T> (object value)
		{
			if (value == null)
				return default (T);
			if (typeof (IJavaObject).IsAssignableFrom (typeof (T)))
				return (T) JNIEnv.GetObject (JNIEnv.ToLocalJniHandle (value), typeof (T));
			if (value is T t)
				return t;
			return (T) Convert.ChangeType (value, typeof (T));
		}

		internal static object ToJava (object value)
		{
			return value is IJavaObject jo ? JNIEnv.GetJavaObject (JNIEnv.ToLocalJniHandle (jo)) : value;
		}
	}

	public static class JavaArray<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var source = (Array) JNIEnv.GetJavaObject (handle);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JNIEnv.DeleteLocalRef (handle);
			return source?.Cast<object> ().Select (JavaCollection.ToManaged<T>).ToArray ();
		}

		public static IntPtr ToLocalJniHandle (IList<T> value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (typeof (IJavaObject).IsAssignableFrom (typeof (T)))
				return JNIEnv.ToLocalJniHandle (value.Select (e => JavaCollection.ToJava (e)).ToArray ());
			return JNIEnv.ToLocalJniHandle (value.ToArray ());
		}
	}

	public static class JavaList<T>
	{
		/// <summary>
		/// Ignores transfer and returns a copied list, where Xamarin.Android wraps the Java list in
		/// a JavaList&lt;T&gt; that honours the transfer.
		/// </summary>
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var source = (IEnumerable) JNIEnv.GetJavaObject (handle);
			return source?.Cast<object> ().Select (JavaCollection.ToManaged<T>).ToList ();
		}

		public static IntPtr ToLocalJniHandle (IList<T> value)
		{
			if (value == null)
				return IntPtr.Zero;
			return JNIEnv.ToLocalJniHandle (value.Select (e => JavaCollection.ToJava (e)).ToList ());
		}
	}

	public static class JavaDictionary<K, V>
	{
		/// <summary>
		/// Ignores transfer and returns a copy, where Xamarin.Android wraps the map in a
		/// JavaDictionary&lt;K,V&gt; that honours the transfer.
		/// </summary>
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var source = (IDictionary) JNIEnv.GetJavaObject (handle);
			if (source == null)
				return null;
			var result = new Dictionary<K, V> ();
			foreach (DictionaryEntry e in source)
				result [JavaCollection.ToManaged<K> (e.Key)] = JavaCollection.ToManaged<V> (e.Value);
			return result;
		}

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> value)
		{
			if (value == null)
				return IntPtr.Zero;
			var result = new Dictionary<object, object> ();
			foreach (var e in value)
				result [JavaCollection.ToJava (e.Key)] = JavaCollection.ToJava (e.Value);
			return JNIEnv.ToLocalJniHandle (result);
		}
	}
}
