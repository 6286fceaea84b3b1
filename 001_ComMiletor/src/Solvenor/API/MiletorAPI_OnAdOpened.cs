/*
 * Binds the Java callback interface MiletorAPI$OnAdOpened in both directions. IOnAdOpened is the
 * managed interface. A Java implementation reaching managed code is wrapped in IOnAdOpenedInvoker,
 * which checks the type, keeps a global reference to the object's concrete class, and forwards
 * OnError and StoreOpened to Java. When Java calls onError or storeOpened on a managed
 * implementation, the static handlers and n_ callbacks on the invoker pass the call to the managed
 * method.
 */
using System;
using Android.Runtime;

namespace Com.Miletor.Solvenor.API
{
	public partial class MiletorAPI
	{
		[Register("com/miletor/solvenor/API/MiletorAPI$OnAdOpened", DoNotGenerateAcw = true)]
		internal class IOnAdOpenedInvoker : Java.Lang.Object, IOnAdOpened
		{
			/// <summary>
			/// Static class reference that Validate uses to check incoming handles against the
			/// interface.
			/// </summary>
			private static IntPtr java_class_ref = JNIEnv.FindClass("com/miletor/solvenor/API/MiletorAPI$OnAdOpened");

			/// <summary>
			/// Per-instance global reference to the wrapped object's concrete class. Method IDs are
			/// looked up on it and cached per instance, because separate implementations have
			/// separate classes.
			/// </summary>
			private IntPtr class_ref;
			private static Delegate cb_onError_Ljava_lang_String_;
			private IntPtr id_onError_Ljava_lang_String_;
			private static Delegate cb_storeOpened;
			private IntPtr id_storeOpened;

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return typeof(IOnAdOpenedInvoker); }
			}

			public static IOnAdOpened GetObject(IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IOnAdOpened>(handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor. A handle that does not implement the interface is
			/// rejected with InvalidCastException before any peer is created.
			/// </summary>
			private static IntPtr Validate(IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
					throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance(handle), "com.miletor.solvenor.API.MiletorAPI.OnAdOpened"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference. Zeroing it makes a second Dispose skip the
			/// delete.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef(class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose(disposing);
			}

			public IOnAdOpenedInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one so it
				// outlives the current native call, and then the local one is freed.
				IntPtr localRef = JNIEnv.GetObjectClass(Handle);
				class_ref = JNIEnv.NewGlobalRef(localRef);
				JNIEnv.DeleteLocalRef(localRef);
			}

			private static Delegate GetOnError_Ljava_lang_String_Handler()
			{
				if (cb_onError_Ljava_lang_String_ == null)
					cb_onError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnError_Ljava_lang_String_);
				return cb_onError_Ljava_lang_String_;
			}

			/// <summary>
			/// Runs when Java calls onError on a managed implementation. The error string is copied
			/// without taking ownership of Java's reference.
			/// </summary>
			private static void n_OnError_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IOnAdOpened listener = Java.Lang.Object.GetObject<IOnAdOpened>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string error = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
				listener.OnError(error);
			}

			/// <summary>
			/// The method ID is resolved lazily against the concrete class. The string's local
			/// reference is freed after the call returns.
			/// </summary>
			public unsafe void OnError(string p0)
			{
				if (id_onError_Ljava_lang_String_ == IntPtr.Zero)
					id_onError_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onError", "(Ljava/lang/String;)V");
				IntPtr nativeP0 = JNIEnv.NewString(p0);
				JValue* args = stackalloc JValue[1];
				args[0] = new JValue(nativeP0);
				JNIEnv.CallVoidMethod(Handle, id_onError_Ljava_lang_String_, args);
				JNIEnv.DeleteLocalRef(nativeP0);
			}

			private static Delegate GetStoreOpenedHandler()
			{
				if (cb_storeOpened == null)
					cb_storeOpened = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_StoreOpened);
				return cb_storeOpened;
			}

			/// <summary>
			/// Finds the managed implementation for native__this and forwards to its StoreOpened.
			/// </summary>
			private static void n_StoreOpened(IntPtr jnienv, IntPtr native__this)
			{
				IOnAdOpened listener = Java.Lang.Object.GetObject<IOnAdOpened>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				listener.StoreOpened();
			}

			public void StoreOpened()
			{
				if (id_storeOpened == IntPtr.Zero)
					id_storeOpened = JNIEnv.GetMethodID(class_ref, "storeOpened", "()V");
				JNIEnv.CallVoidMethod(Handle, id_storeOpened);
			}
		}

		/// <summary>
		/// The third Register argument names IOnAdOpenedInvoker as the wrapper the runtime uses for
		/// Java objects that implement this interface without a managed peer.
		/// </summary>
		[Register("com/miletor/solvenor/API/MiletorAPI$OnAdOpened", "", "Com.Miletor.Solvenor.API.MiletorAPI/IOnAdOpenedInvoker")]
		public interface IOnAdOpened : IJavaObject, IDisposable
		{
			/// <summary>
			/// The connector string names a handler on IOnAdOpenedInvoker in the solvenor assembly.
			/// </summary>
			[Register("onError", "(Ljava/lang/String;)V", "GetOnError_Ljava_lang_String_Handler:Com.Miletor.Solvenor.API.MiletorAPI/IOnAdOpenedInvoker, solvenor")]
			void OnError(string p0);

			[Register("storeOpened", "()V", "GetStoreOpenedHandler:Com.Miletor.Solvenor.API.MiletorAPI/IOnAdOpenedInvoker, solvenor")]
			void StoreOpened();
		}
	}
}
