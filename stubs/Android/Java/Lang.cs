// Stand-in for the Java.Lang, Java.IO and Java.Interop parts of Mono.Android: the managed peer
// of a Java object (Java.Lang.Object), the errors Java throws for a missing class, method or
// field, and the TypeManager that maps Java class names to managed types.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using StandIn.Jvm;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject
	{
		static IntPtr java_class_handle;
		IntPtr handle;

		/// <summary>Makes the Java object of this type's Java class, as Xamarin's activation does.</summary>
		public Object ()
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object", ref java_class_handle);

		protected virtual Type ThresholdType => typeof (Object);

		/// <summary>Binds this peer to the Java object; a handle it does not own is copied.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = transfer == JniHandleOwnership.DoNotTransfer ? JNIEnv.NewGlobalRef (value) : value;
			var target = Vm.Deref (handle);
			if (target.Peer == null)
				target.Peer = this;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		/// <summary>The managed peer of a Java object, or a new wrapper of the type its Java class maps to.</summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			var target = Vm.Deref (handle);
			if (target.Peer != null) {
				if (transfer != JniHandleOwnership.DoNotTransfer)
					JNIEnv.DeleteLocalRef (handle);
				return (T) (object) target.Peer;
			}
			var type = Java.Interop.TypeManager.GetManagedType (target.Class, typeof (T));
			return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			var target = Vm.Deref (handle);
			if (target.Peer == this)
				target.Peer = null;
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object
	{
		internal Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static Class FromType (Type type) => new Class (Vm.NewRef (Vm.ClassForType (type)), JniHandleOwnership.TransferLocalRef);

		public bool IsInstance (Object value) => value != null && JNIEnv.IsInstanceOf (value.Handle, Handle);
	}

	public class Throwable : Exception
	{
		public Throwable (string message) : base (message) { }
	}

	public class NoClassDefFoundError : Throwable
	{
		public NoClassDefFoundError (string message) : base (message) { }
	}

	public class NoSuchMethodError : Throwable
	{
		public NoSuchMethodError (string message) : base (message) { }
	}

	public class NoSuchFieldError : Throwable
	{
		public NoSuchFieldError (string message) : base (message) { }
	}

	public class AbstractMethodError : Throwable
	{
		public AbstractMethodError (string message) : base (message) { }
	}

	public class InstantiationException : Throwable
	{
		public InstantiationException (string message) : base (message) { }
	}

	public class NullPointerException : Throwable
	{
		public NullPointerException (string message) : base (message) { }
	}
}

namespace Java.IO
{
	[Register ("java/io/Serializable", "", "")]
	public interface ISerializable : IJavaObject { }
}

namespace Java.Interop
{
	/// <summary>Names a Java library that a binding carries; here, the assembly of its stand-in classes.</summary>
	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class JavaLibraryReferenceAttribute : Attribute
	{
		public JavaLibraryReferenceAttribute (string filename) { Filename = filename; }
		public string Filename { get; }
	}

	public static class TypeManager
	{
		static readonly object sync = new object ();
		static readonly List<(string[] Packages, Converter<string, Type>[] Lookups)> packages = new List<(string[], Converter<string, Type>[])> ();
		static readonly HashSet<Assembly> initialized = new HashSet<Assembly> ();
		static readonly Dictionary<string, Type> registered = new Dictionary<string, Type> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (sync)
				TypeManager.packages.Add ((packages, lookups));
		}

		/// <summary>Finds "javaType:ManagedType" in a binding's table and gives the managed name.</summary>
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			var prefix = javaType + ":";
			return mappings?.FirstOrDefault (m => m.StartsWith (prefix, StringComparison.Ordinal))?.Substring (prefix.Length);
		}

		/// <summary>
		/// The managed type of a Java class. A package that a binding registered (the runtime runs
		/// each assembly's __TypeRegistrations.RegisterPackages once) is answered by its lookups;
		/// any other class by the [Register] names of the loaded types.
		/// </summary>
		public static Type GetJavaToManagedType (string className)
		{
			lock (sync) {
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
					if (initialized.Add (assembly))
						Initialize (assembly);
				var package = className.Contains ("/") ? className.Substring (0, className.LastIndexOf ('/')) : "";
				var lookups = packages.SelectMany (p => p.Packages.Select ((name, i) => (name, Lookup: p.Lookups [i]))).Where (p => p.name == package).ToList ();
				if (lookups.Count > 0)
					return lookups.Select (p => p.Lookup (className)).FirstOrDefault (t => t != null);
				registered.TryGetValue (className, out var found);
				return found;
			}
		}

		static void Initialize (Assembly assembly)
		{
			if (assembly.IsDynamic)
				return;
			assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (null, null);
			Type[] types;
			try {
				types = assembly.GetTypes ();
			} catch (ReflectionTypeLoadException e) {
				types = e.Types.Where (t => t != null).ToArray ();
			}
			foreach (var type in types) {
				var name = type.GetCustomAttribute<RegisterAttribute> (false)?.Name;
				if (name != null && (!registered.ContainsKey (name) || registered [name].IsInterface))
					registered [name] = type;
			}
		}

		/// <summary>The type to wrap a Java object in: the most derived mapped type that fits, or an invoker.</summary>
		internal static Type GetManagedType (JClass cls, Type target)
		{
			for (var c = cls; c != null; c = c.Super) {
				var type = GetJavaToManagedType (c.Name);
				if (type != null && target.IsAssignableFrom (type))
					return Instantiable (type);
			}
			return Instantiable (target);
		}

		static Type Instantiable (Type type)
		{
			if (!type.IsInterface && !type.IsAbstract)
				return type;
			var invoker = type.IsInterface ? type.GetCustomAttribute<RegisterAttribute> (false)?.Connector : type.FullName + "Invoker";
			return type.Assembly.GetType (invoker.Replace ('/', '+'), true);
		}
	}
}
