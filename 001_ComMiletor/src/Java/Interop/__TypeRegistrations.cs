/*
 * Registers a lookup with TypeManager that maps Java classes in the "com/miletor/core" package to
 * managed types. The lookup resolves a Java class name through a mapping table and Type.GetType,
 * and returns null when no mapping matches.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Java.Interop {
	class __TypeRegistrations {
		static string[]? package_com_miletor_core_mappings;
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new []{ "com/miletor/core" }, new [] {
				new Converter<string, Type?> (lookup_com_miletor_core_package),
			});
		}
		static Type? Lookup(string[]? mappings, string javaType)
		{
			var mapping = TypeManager.LookupTypeMapping (mappings, javaType);
			if (mapping == null) {
				return null;
			}
			return Type.GetType (mapping);
		}
		static Type? lookup_com_miletor_core_package (string klass)	{
			// The table is built on the first lookup, then reused. Each entry holds the Java name
			// before the colon and the managed type name after it.
			if (package_com_miletor_core_mappings == null) {
				package_com_miletor_core_mappings = new [] {
					"com/miletor/core/Ad:Com.Miletor.Core.Ad",
				};
			}
			return Lookup (package_com_miletor_core_mappings, klass);
		}
	}
}
