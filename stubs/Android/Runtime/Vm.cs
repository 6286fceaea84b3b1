// Stand-in for the Java VM that Xamarin.Android's JNIEnv talks to. No JVM exists here, so this
// one keeps Java objects as .NET objects behind integer handles. A Java class is either a stand-in
// written in C# ([JavaClass] on a JavaObject subclass, or built in code by a [JavaClasses]
// method), or the generated Java class (ACW) of a managed subclass, whose methods call back into
// managed code through the connectors named in [Register]. Classes, methods and fields are found
// by JNI name and signature up the superclass chain; an unknown one throws as Java would.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using Android.Runtime;

namespace StandIn.Jvm
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class JavaClassAttribute : Attribute
	{
		public JavaClassAttribute (string name) { Name = name; }
		public string Name { get; }
		public bool Abstract { get; set; }
	}

	[AttributeUsage (AttributeTargets.Method)]
	public sealed class JavaMethodAttribute : Attribute
	{
		public JavaMethodAttribute (string name, string signature) { Name = name; Signature = signature; }
		public string Name { get; }
		public string Signature { get; }
		public bool Abstract { get; set; }
	}

	[AttributeUsage (AttributeTargets.Field)]
	public sealed class JavaFieldAttribute : Attribute
	{
		public JavaFieldAttribute (string name, string signature) { Name = name; Signature = signature; }
		public string Name { get; }
		public string Signature { get; }
	}

	/// <summary>Marks a static method returning IEnumerable&lt;JClass&gt;: classes built in code.</summary>
	[AttributeUsage (AttributeTargets.Method)]
	public sealed class JavaClassesAttribute : Attribute { }

	[JavaClass ("java/lang/Object")]
	public class JavaObject
	{
		JClass cls;
		public JClass Class {
			// An object that is not a JClass and was made without Allocate, ToJava or IntArray has
			// no class in this stub, so this gives null, whereas every Java object has a class.
			get { return cls ?? (this is JClass ? Vm.FindClass ("java/lang/Class") : null); }
			internal set { cls = value; }
		}

		/// <summary>The managed Java.Lang.Object bound to this Java object, if any.</summary>
		public Java.Lang.Object Peer { get; internal set; }

		[JavaMethod ("<init>", "()V")]
		void Init () { }
	}

	[JavaClass ("java/lang/String")]
	public sealed class JavaString : JavaObject
	{
		public string Value;
	}

	[JavaClass ("java/io/Serializable")]
	public interface JavaSerializable { }

	/// <summary>
	/// Reflect gives this class java/lang/Object as its superclass but no interfaces, so
	/// IsAssignableTo finds it not assignable to java/io/Serializable, though Java arrays implement
	/// Serializable and Cloneable.
	/// </summary>
	[JavaClass ("[I")]
	public sealed class JavaIntArray : JavaObject
	{
		public int[] Values;
	}

	public abstract class JMember
	{
		public JClass Declaring { get; internal set; }
		public string Name { get; set; }
		public string Signature { get; set; }
		public bool Static { get; set; }
		internal IntPtr Id;
	}

	public sealed class JMethod : JMember
	{
		public bool Abstract { get; set; }
		public Func<JavaObject, object[], object> Body { get; set; }
	}

	public sealed class JField : JMember
	{
		public Func<JavaObject, object> Get { get; set; }
		public Action<JavaObject, object> Set { get; set; }
	}

	[JavaClass ("java/lang/Class")]
	public sealed class JClass : JavaObject
	{
		readonly Dictionary<string, JMethod> methods = new Dictionary<string, JMethod> ();
		readonly Dictionary<string, JField> fields = new Dictionary<string, JField> ();
		readonly List<string> interfaceNames = new List<string> ();
		string superName;
		JClass super;

		JClass () { }

		public JClass (string name, string superName = "java/lang/Object")
		{
			Name = name;
			this.superName = superName;
		}

		public string Name { get; }
		public bool IsAbstract { get; set; }
		/// <summary>The C# type whose instances are this class's objects.</summary>
		public Type InstanceType { get; set; }

		public JClass Super => super ?? (superName == null ? null : super = Vm.FindClass (superName));

		public IEnumerable<JClass> Interfaces => interfaceNames.Select (Vm.FindClass);

		public void AddInterface (string name) => interfaceNames.Add (name);

		public JMethod Add (JMethod method)
		{
			method.Declaring = this;
			methods [method.Name + method.Signature] = method;
			return method;
		}

		public JField Add (JField field)
		{
			field.Declaring = this;
			fields [field.Name + field.Signature] = field;
			return field;
		}

		/// <summary>Adds a static field with its own storage, as aapt's R classes have.</summary>
		public JClass StaticField (string name, string signature, object value)
		{
			object slot = value;
			Add (new JField { Name = name, Signature = signature, Static = true, Get = o => slot, Set = (o, v) => slot = v });
			return this;
		}

		public JMethod DeclaredMethod (string name, string signature)
		{
			methods.TryGetValue (name + signature, out var m);
			return m;
		}

		/// <summary>Finds a method as JNI's GetMethodID does: this class, its superclasses, then interfaces.</summary>
		public JMethod FindMethod (string name, string signature)
		{
			if (name == "<init>")
				return DeclaredMethod (name, signature);
			for (var c = this; c != null; c = c.Super) {
				var m = c.DeclaredMethod (name, signature);
				if (m != null)
					return m;
			}
			foreach (var i in AllInterfaces ()) {
				var m = i.DeclaredMethod (name, signature);
				if (m != null)
					return m;
			}
			return null;
		}

		/// <summary>The implementation a call on an object of this class runs: the first one that is not abstract.</summary>
		public JMethod Resolve (string name, string signature)
		{
			// Only the superclass chain is searched, so a default method declared in an interface
			// is never picked here, where a JVM would run it.
			for (var c = this; c != null; c = c.Super) {
				var m = c.DeclaredMethod (name, signature);
				if (m != null && !m.Abstract)
					return m;
			}
			return null;
		}

		public JField FindField (string name, string signature)
		{
			for (var c = this; c != null; c = c.Super)
				if (c.fields.TryGetValue (name + signature, out var f))
					return f;
			return null;
		}

		IEnumerable<JClass> AllInterfaces ()
		{
			for (var c = this; c != null; c = c.Super)
				foreach (var i in c.Interfaces) {
					yield return i;
					foreach (var j in i.AllInterfaces ())
						yield return j;
				}
		}

		public bool IsAssignableTo (JClass other)
		{
			for (var c = this; c != null; c = c.Super)
				if (c == other)
					return true;
			return AllInterfaces ().Contains (other);
		}
	}

	public static class Vm
	{
		static readonly object sync = new object ();
		static readonly Dictionary<string, JClass> classes = new Dictionary<string, JClass> ();
		static readonly Dictionary<Type, JClass> generated = new Dictionary<Type, JClass> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static readonly List<JMember> members = new List<JMember> ();
		static readonly ConcurrentDictionary<IntPtr, JavaObject> refs = new ConcurrentDictionary<IntPtr, JavaObject> ();
		static long lastRef;

		public static IntPtr NewRef (JavaObject value)
		{
			if (value == null)
				return IntPtr.Zero;
			var handle = (IntPtr) Interlocked.Increment (ref lastRef);
			refs [handle] = value;
			return handle;
		}

		public static JavaObject Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (!refs.TryGetValue (handle, out var value))
				throw new InvalidOperationException ("JNI ERROR: use of deleted or invalid reference 0x" + handle.ToString ("x"));
			return value;
		}

		public static void DeleteRef (IntPtr handle)
		{
			if (handle != IntPtr.Zero)
				refs.TryRemove (handle, out _);
		}

		public static JClass FindClass (string name)
		{
			return TryFindClass (name) ?? throw new Java.Lang.NoClassDefFoundError (name);
		}

		public static JClass TryFindClass (string name)
		{
			lock (sync) {
				if (classes.TryGetValue (name, out var found))
					return found;
				ScanClasspath ();
				classes.TryGetValue (name, out found);
				return found;
			}
		}

		/// <summary>The classpath: every loaded assembly and the Java libraries that bindings name.</summary>
		static void ScanClasspath ()
		{
			var pending = new Queue<Assembly> (AppDomain.CurrentDomain.GetAssemblies ());
			while (pending.Count > 0) {
				var assembly = pending.Dequeue ();
				if (assembly.IsDynamic || !scanned.Add (assembly))
					continue;
				foreach (var library in assembly.GetCustomAttributes<Java.Interop.JavaLibraryReferenceAttribute> ())
					pending.Enqueue (Assembly.Load (System.IO.Path.GetFileNameWithoutExtension (library.Filename)));
				if (assembly != typeof (Vm).Assembly && !assembly.GetReferencedAssemblies ().Any (r => r.Name == typeof (Vm).Assembly.GetName ().Name))
					continue;
				foreach (var type in SafeTypes (assembly)) {
					var attribute = type.GetCustomAttribute<JavaClassAttribute> (false);
					if (attribute != null)
						classes [attribute.Name] = Reflect (type, attribute);
					foreach (var method in type.GetMethods (BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
						if (method.IsDefined (typeof (JavaClassesAttribute)))
							foreach (var cls in (IEnumerable<JClass>) method.Invoke (null, null))
								classes [cls.Name] = cls;
				}
			}
		}

		static IEnumerable<Type> SafeTypes (Assembly assembly)
		{
			try {
				return assembly.GetTypes ();
			} catch (ReflectionTypeLoadException e) {
				return e.Types.Where (t => t != null);
			}
		}

		const BindingFlags Declared = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		static JClass Reflect (Type type, JavaClassAttribute attribute)
		{
			string superName = null;
			if (type != typeof (JavaObject) && !type.IsInterface)
				for (var b = type.BaseType; b != null && superName == null; b = b.BaseType)
					superName = b.GetCustomAttribute<JavaClassAttribute> (false)?.Name;
			var cls = new JClass (attribute.Name, superName) {
				IsAbstract = attribute.Abstract || type.IsInterface,
				InstanceType = type.IsInterface || type.IsAbstract ? null : type,
			};
			foreach (var i in type.GetInterfaces ()) {
				var name = i.GetCustomAttribute<JavaClassAttribute> (false)?.Name;
				if (name != null && (type.BaseType == null || !i.IsAssignableFrom (type.BaseType)))
					cls.AddInterface (name);
			}
			// A C# base class without [JavaClass] lends its members to each Java class built on it.
			for (var t = type; t != null && (t == type || !t.IsDefined (typeof (JavaClassAttribute), false)); t = t.BaseType) {
				foreach (var method in t.GetMethods (Declared)) {
					var m = method.GetCustomAttribute<JavaMethodAttribute> ();
					if (m == null)
						continue;
					var target = method;
					cls.Add (new JMethod {
						Name = m.Name, Signature = m.Signature, Static = method.IsStatic,
						Abstract = m.Abstract || method.IsAbstract,
						Body = (self, args) => InvokeReflected (target, self, args),
					});
				}
				foreach (var field in t.GetFields (Declared)) {
					var f = field.GetCustomAttribute<JavaFieldAttribute> ();
					if (f == null)
						continue;
					var target = field;
					cls.Add (new JField {
						Name = f.Name, Signature = f.Signature, Static = field.IsStatic,
						Get = o => ToJava (target.GetValue (o)),
						Set = (o, v) => target.SetValue (o, FromJava (v, target.FieldType)),
					});
				}
			}
			return cls;
		}

		static object InvokeReflected (MethodInfo method, JavaObject self, object[] args)
		{
			var parameters = method.GetParameters ();
			var values = new object [parameters.Length];
			for (int i = 0; i < values.Length; i++)
				values [i] = FromJava (args [i], parameters [i].ParameterType);
			try {
				return ToJava (method.Invoke (method.IsStatic ? null : self, values));
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		/// <summary>Turns a C# value into a Java value: strings become java.lang.String objects.</summary>
		public static object ToJava (object value) => value is string s ? new JavaString { Value = s, Class = FindClass ("java/lang/String") } : value;

		public static JavaIntArray IntArray (int[] values) => new JavaIntArray { Values = values, Class = FindClass ("[I") };

		public static object FromJava (object value, Type type)
		{
			if (type == typeof (string))
				return value is JavaString js ? js.Value : value as string;
			if (type == typeof (bool) || type == typeof (int) || type == typeof (long))
				return Convert.ChangeType (value ?? 0, type);
			return value;
		}

		public static JavaObject Allocate (JClass cls)
		{
			if (cls.IsAbstract || cls.InstanceType == null)
				throw new Java.Lang.InstantiationException (cls.Name);
			var value = (JavaObject) Activator.CreateInstance (cls.InstanceType, true);
			value.Class = cls;
			return value;
		}

		/// <summary>Allocates an object of the class and runs its constructor of that signature.</summary>
		public static JavaObject New (string className, string signature, params object[] args)
		{
			var cls = FindClass (className);
			var value = Allocate (cls);
			var ctor = cls.FindMethod ("<init>", signature) ?? throw new Java.Lang.NoSuchMethodError (className + ".<init>" + signature);
			Invoke (ctor, value, args);
			return value;
		}

		/// <summary>A virtual call, as Java code makes it: the object's own class decides.</summary>
		public static object Call (JavaObject self, string name, string signature, params object[] args)
		{
			var method = self.Class.Resolve (name, signature)
				?? throw (self.Class.FindMethod (name, signature) != null
					? new Java.Lang.AbstractMethodError (self.Class.Name + "." + name + signature)
					: (Exception) new Java.Lang.NoSuchMethodError (self.Class.Name + "." + name + signature));
			return Invoke (method, self, args);
		}

		public static object Invoke (JMethod method, JavaObject self, object[] args)
		{
			if (method.Abstract)
				throw new Java.Lang.AbstractMethodError (method.Declaring.Name + "." + method.Name + method.Signature);
			return method.Body (self, args.Select (ToJava).ToArray ());
		}

		internal static IntPtr IdOf (JMember member)
		{
			lock (sync) {
				if (member.Id == IntPtr.Zero) {
					members.Add (member);
					member.Id = (IntPtr) members.Count;
				}
				return member.Id;
			}
		}

		internal static T Member<T> (IntPtr id) where T : JMember
		{
			lock (sync) {
				if (id == IntPtr.Zero || (int) id > members.Count)
					throw new ArgumentException ("JNI ERROR: invalid method or field ID");
				return (T) members [(int) id - 1];
			}
		}

		/// <summary>The Java class of objects made for a managed type: its bound class, or its generated one.</summary>
		public static JClass ClassForType (Type type)
		{
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			if (register != null && register.DoNotGenerateAcw)
				return FindClass (register.Name);
			lock (sync) {
				if (!generated.TryGetValue (type, out var cls))
					generated [type] = cls = Generate (type);
				return cls;
			}
		}

		public static string JniName (Type type)
		{
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			if (register != null)
				return register.Name;
			return (type.Namespace ?? "").ToLowerInvariant ().Replace ('.', '/') + "/" + type.Name;
		}

		/// <summary>
		/// Builds the Java class that Xamarin generates for a managed subclass: it extends the
		/// nearest bound Java class, implements the bound interfaces, and each bound method that
		/// the managed type overrides or implements becomes a native method that calls the
		/// connector handler named in its [Register].
		/// </summary>
		static JClass Generate (Type type)
		{
			Type bound = type.BaseType;
			JClass super = null;
			for (; bound != null; bound = bound.BaseType) {
				var name = bound.GetCustomAttribute<RegisterAttribute> (false)?.Name;
				if (name != null && (super = TryFindClass (name)) != null)
					break;
			}
			var cls = new JClass (JniName (type), super.Name) { InstanceType = super.InstanceType };
			foreach (var iface in type.GetInterfaces ()) {
				var register = iface.GetCustomAttribute<RegisterAttribute> (false);
				if (register == null || iface.IsAssignableFrom (bound))
					continue;
				if (TryFindClass (register.Name) != null)
					cls.AddInterface (register.Name);
				foreach (var method in iface.GetMethods ())
					AddNative (cls, method.GetCustomAttribute<RegisterAttribute> (), iface);
			}
			for (var t = type; t != bound; t = t.BaseType)
				foreach (var method in t.GetMethods (Declared)) {
					if (!method.IsVirtual || method.GetBaseDefinition () == method)
						continue;
					for (var b = method.DeclaringType.BaseType; b != null; b = b.BaseType) {
						var overridden = b.GetMethod (method.Name, Declared, null, method.GetParameters ().Select (p => p.ParameterType).ToArray (), null);
						var register = overridden?.GetCustomAttribute<RegisterAttribute> ();
						if (register != null) {
							AddNative (cls, register, b);
							break;
						}
					}
				}
			return cls;
		}

		static void AddNative (JClass cls, RegisterAttribute register, Type declaring)
		{
			if (register?.Connector == null || register.Connector.Length == 0 || cls.DeclaredMethod (register.Name, register.Signature) != null)
				return;
			Delegate handler = null;
			var signature = register.Signature;
			cls.Add (new JMethod {
				Name = register.Name, Signature = signature,
				Body = (self, args) => CallNative (handler ?? (handler = Connect (register.Connector, declaring)), signature, self, args),
			});
		}

		static Delegate Connect (string connector, Type declaring)
		{
			var parts = connector.Split (new [] { ':' }, 2);
			var type = parts.Length == 1 ? declaring : Type.GetType (parts [1].Replace ('/', '+'), true);
			var getter = type.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				?? throw new MissingMethodException (type.FullName, parts [0]);
			return (Delegate) getter.Invoke (null, null);
		}

		static object CallNative (Delegate handler, string signature, JavaObject self, object[] args)
		{
			var (parameters, result) = Signature.Parse (signature);
			var values = new object [args.Length + 2];
			var locals = new List<IntPtr> ();
			// The JNIEnv pointer argument of the native method is always zero in this stub, while
			// a JVM passes its real environment pointer.
			values [0] = IntPtr.Zero;
			values [1] = NewRef (self);
			locals.Add ((IntPtr) values [1]);
			for (int i = 0; i < args.Length; i++) {
				if (Signature.IsReference (parameters [i])) {
					var local = NewRef ((JavaObject) args [i]);
					locals.Add (local);
					values [i + 2] = local;
				} else
					values [i + 2] = args [i];
			}
			try {
				var returned = handler.DynamicInvoke (values);
				if (!Signature.IsReference (result))
					return returned;
				var handle = (IntPtr) returned;
				var value = Deref (handle);
				DeleteRef (handle);
				return value;
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			} finally {
				foreach (var local in locals)
					DeleteRef (local);
			}
		}
	}

	public static class Signature
	{
		static readonly ConcurrentDictionary<string, (string[], string)> cache = new ConcurrentDictionary<string, (string[], string)> ();

		/// <summary>Splits "(ILjava/lang/String;)V" into its parameter descriptors and its return descriptor.</summary>
		public static (string[] Parameters, string Result) Parse (string signature)
		{
			return cache.GetOrAdd (signature, s => {
				var parameters = new List<string> ();
				int i = 1;
				while (s [i] != ')') {
					int start = i;
					while (s [i] == '[')
						i++;
					if (s [i] == 'L')
						i = s.IndexOf (';', i);
					parameters.Add (s.Substring (start, ++i - start));
				}
				return (parameters.ToArray (), s.Substring (i + 1));
			});
		}

		public static bool IsReference (string descriptor) => descriptor [0] == 'L' || descriptor [0] == '[';
	}
}
