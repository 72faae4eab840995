// Stand-in for Xamarin.Android's Mono.Android.dll: Java.Interop.TypeManager (the generated
// __TypeRegistrations calls it). Java classes are found by name here (see JNIEnv), so the package
// mappings are only kept.
using System;
using System.Collections.Generic;

namespace Java.Interop
{
	public static class TypeManager
	{
		static readonly List<(string[] packages, Converter<string, Type>[] lookups)> registered = new List<(string[], Converter<string, Type>[])> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (registered)
				registered.Add ((packages, lookups));
		}

		// mappings holds "javaType:managedType" pairs.
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (var m in mappings) {
				int colon = m.IndexOf (':');
				if (colon > 0 && m.Substring (0, colon) == javaType)
					return m.Substring (colon + 1);
			}
			return null;
		}
	}
}
