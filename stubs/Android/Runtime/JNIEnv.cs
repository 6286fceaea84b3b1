// Stand-in for Xamarin.Android's Android.Runtime: the JNI surface that bindings call (JNIEnv,
// JValue, handles and their ownership, [Register]). It runs on the stand-in VM in Vm.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using StandIn.Jvm;

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>Names the app's Resource class, as Xamarin's build writes it into Resource.designer.cs.</summary>
	[AttributeUsage (AttributeTargets.Assembly)]
	public sealed class ResourceDesignerAttribute : Attribute
	{
		public ResourceDesignerAttribute (string fullName) { FullName = fullName; }
		public string FullName { get; }
		public bool IsApplication { get; set; }
	}

	/// <summary>
	/// Only bool, int, long, handle and object constructors exist in this stub; Xamarin.Android's
	/// JValue also has constructors for sbyte, char, short, float and double.
	/// </summary>
	public struct JValue
	{
		internal readonly long Value;

		public JValue (bool value) { Value = value ? 1 : 0; }
		public JValue (int value) { Value = value; }
		public JValue (long value) { Value = value; }
		public JValue (IntPtr value) { Value = (long) value; }
		public JValue (IJavaObject value) { Value = value == null ? 0 : (long) value.Handle; }
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// This stub hands the delegate back unchanged, while Xamarin.Android wraps it so that a
		/// managed exception thrown in the callback is caught at the JNI boundary instead of
		/// crossing into Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg ?? throw new ArgumentNullException (nameof (dlg));
	}

	public static class JavaArray<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			// Only int arrays can be read here, since any other array object fails this cast;
			// Xamarin.Android's JavaArray converts arrays of any element type.
			var array = (JavaIntArray) Vm.Deref (handle);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JNIEnv.DeleteLocalRef (handle);
			return array?.Values.Cast<T> ().ToList ();
		}

		public static IntPtr ToLocalJniHandle (IList<T> value)
		{
			if (value == null)
				return IntPtr.Zero;
			// Elements are always stored as a Java int array, whatever T is, whereas
			// Xamarin.Android builds an array of T's own Java type.
			return Vm.NewRef (Vm.IntArray (value.Cast<int> ().ToArray ()));
		}
	}

	public static unsafe class JNIEnv
	{
		static JClass Class (IntPtr handle) => (JClass) Vm.Deref (handle) ?? throw new Java.Lang.NullPointerException ("class is null");

		static JavaObject Instance (IntPtr handle) => Vm.Deref (handle) ?? throw new Java.Lang.NullPointerException ("instance is null");

		static object[] Arguments (string signature, JValue* args)
		{
			var parameters = Signature.Parse (signature).Parameters;
			var values = new object [parameters.Length];
			for (int i = 0; i < values.Length; i++) {
				long raw = args [i].Value;
				switch (parameters [i] [0]) {
				case 'Z': values [i] = raw != 0; break;
				case 'J': values [i] = raw; break;
				case 'L': case '[': values [i] = Vm.Deref ((IntPtr) raw); break;
				default: values [i] = (int) raw; break;
				}
			}
			return values;
		}

		static object Call (IntPtr instance, IntPtr jclass, IntPtr methodId, JValue* args)
		{
			var self = Instance (instance);
			var declared = Vm.Member<JMethod> (methodId);
			var method = jclass == IntPtr.Zero ? self.Class.Resolve (declared.Name, declared.Signature) : Class (jclass).Resolve (declared.Name, declared.Signature);
			if (method == null)
				throw new Java.Lang.AbstractMethodError (self.Class.Name + "." + declared.Name + declared.Signature);
			return Vm.Invoke (method, self, Arguments (declared.Signature, args));
		}

		static IntPtr Local (object value) => Vm.NewRef ((JavaObject) value);

		public static IntPtr FindClass (string classname) => Vm.NewRef (Vm.FindClass (classname));

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => Vm.NewRef (Instance (jobject).Class);

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => obj != IntPtr.Zero && Instance (obj).Class.IsAssignableTo (Class (clazz));

		public static string GetClassNameFromInstance (IntPtr jobject) => Instance (jobject).Class.Name.Replace ('/', '.');

		public static string GetJniName (Type type) => Vm.JniName (type);

		public static IntPtr NewGlobalRef (IntPtr jobject) => Vm.NewRef (Vm.Deref (jobject));

		/// <summary>
		/// Local and global references share one handle table in this stub, so either delete call
		/// frees either kind, unlike JNI, which keeps the two kinds apart.
		/// </summary>
		public static void DeleteGlobalRef (IntPtr jobject) => Vm.DeleteRef (jobject);

		public static void DeleteLocalRef (IntPtr jobject) => Vm.DeleteRef (jobject);

		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : Local (Vm.ToJava (text));

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var text = (JavaString) Vm.Deref (value);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteLocalRef (value);
			return text?.Value;
		}

		/// <summary>
		/// This stub returns a reference made by NewGlobalRef where Xamarin.Android returns a new
		/// local reference; here the two kinds behave alike.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : NewGlobalRef (value.Handle);

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			var cls = Class (kls);
			var method = cls.FindMethod (name, signature);
			if (method == null || method.Static)
				throw new Java.Lang.NoSuchMethodError ("no non-static method \"" + cls.Name + "." + name + signature + "\"");
			return Vm.IdOf (method);
		}

		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string signature)
		{
			var cls = Class (jclass);
			var method = cls.FindMethod (name, signature);
			if (method == null || !method.Static)
				throw new Java.Lang.NoSuchMethodError ("no static method \"" + cls.Name + "." + name + signature + "\"");
			return Vm.IdOf (method);
		}

		static IntPtr FieldID (IntPtr jclass, string name, string signature, bool isStatic)
		{
			var cls = Class (jclass);
			var field = cls.FindField (name, signature);
			if (field == null || field.Static != isStatic)
				throw new Java.Lang.NoSuchFieldError ("no \"" + signature + "\" field \"" + name + "\" in class \"" + cls.Name + "\"");
			return Vm.IdOf (field);
		}

		public static IntPtr GetFieldID (IntPtr jclass, string name, string sig) => FieldID (jclass, name, sig, false);

		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => FieldID (jclass, name, sig, true);

		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => (bool) Vm.Member<JField> (jfieldID).Get (Instance (jobject));

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => Local (Vm.Member<JField> (jfieldID).Get (Instance (jobject)));

		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) => Vm.Member<JField> (jfieldID).Set (Instance (jobject), val);

		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => Vm.Member<JField> (jfieldID).Set (Instance (jobject), Vm.Deref (val));

		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) => (int) Vm.Member<JField> (jfieldID).Get (null);

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => Local (Vm.Member<JField> (jfieldID).Get (null));

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, int val) => Vm.Member<JField> (jfieldID).Set (null, val);

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) => Vm.Member<JField> (jfieldID).Set (null, Vm.Deref (val));

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => Vm.NewRef (Vm.Allocate (Class (jclass)));

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => Vm.NewRef (Vm.Allocate (Class (jclass)));

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			var ctor = Vm.Member<JMethod> (constructorId);
			Vm.Invoke (ctor, Instance (instance), Arguments (ctor.Signature, constructorParameters));
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
			fixed (JValue* args = constructorParameters)
				FinishCreateInstance (instance, jclass, constructorId, args);
		}

		/// <summary>Allocates an object of the Java class made for this managed type.</summary>
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) => Vm.NewRef (Vm.Allocate (Vm.ClassForType (type)));

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters) => Vm.NewRef (Vm.Allocate (Vm.ClassForType (type)));

		/// <summary>Runs the constructor of that signature, the nearest one up from the object's class.</summary>
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			var self = Instance (instance);
			for (var cls = self.Class; cls != null; cls = cls.Super) {
				var ctor = cls.DeclaredMethod ("<init>", jniCtorSignature);
				if (ctor != null) {
					Vm.Invoke (ctor, self, Arguments (jniCtorSignature, constructorParameters));
					return;
				}
			}
			throw new Java.Lang.NoSuchMethodError (self.Class.Name + ".<init>" + jniCtorSignature);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
			fixed (JValue* args = constructorParameters)
				FinishCreateInstance (instance, jniCtorSignature, args);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, IntPtr.Zero, jmethod, parms);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, IntPtr.Zero, jmethod, null);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => (bool) Call (jobject, IntPtr.Zero, jmethod, null);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => (int) Call (jobject, IntPtr.Zero, jmethod, null);
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => (long) Call (jobject, IntPtr.Zero, jmethod, null);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => Local (Call (jobject, IntPtr.Zero, jmethod, null));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Local (Call (jobject, IntPtr.Zero, jmethod, parms));

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Call (jobject, jclass, jmethod, parms);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Call (jobject, jclass, jmethod, null);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (bool) Call (jobject, jclass, jmethod, null);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (int) Call (jobject, jclass, jmethod, null);
		public static long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (long) Call (jobject, jclass, jmethod, null);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => Local (Call (jobject, jclass, jmethod, null));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => Local (Call (jobject, jclass, jmethod, parms));

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
		{
			var method = Vm.Member<JMethod> (jmethod);
			return Local (Vm.Invoke (method, null, Arguments (method.Signature, parms)));
		}
	}
}
