using System;
using Android.Runtime;

namespace Com.Miletor.Core.Callbacks {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.miletor.core.callbacks']/interface[@name='OnAdError']"
	[Register ("com/miletor/core/callbacks/OnAdError", "", "Com.Miletor.Core.Callbacks.IOnAdErrorInvoker")]
	public interface IOnAdError : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core.callbacks']/interface[@name='OnAdError']/method[@name='adError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("adError", "(Ljava/lang/String;)V", "GetAdError_Ljava_lang_String_Handler:Com.Miletor.Core.Callbacks.IOnAdErrorInvoker, solvenor")]
		void AdError (string p0);

	}

	[global::Android.Runtime.Register ("com/miletor/core/callbacks/OnAdError", DoNotGenerateAcw=true)]
	internal partial class IOnAdErrorInvoker : global::Java.Lang.Object, IOnAdError {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/miletor/core/callbacks/OnAdError");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnAdErrorInvoker); }
		}

		IntPtr class_ref;

		public static IOnAdError GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnAdError> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.miletor.core.callbacks.OnAdError"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnAdErrorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static System.Delegate cb_adError_Ljava_lang_String_;
#pragma warning disable 0169
		static System.Delegate GetAdError_Ljava_lang_String_Handler ()
		{
			if (cb_adError_Ljava_lang_String_ == null)
				cb_adError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AdError_Ljava_lang_String_);
			return cb_adError_Ljava_lang_String_;
		}

		static void n_AdError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Miletor.Core.Callbacks.IOnAdError __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Callbacks.IOnAdError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AdError (p0);
		}
#pragma warning restore 0169

		IntPtr id_adError_Ljava_lang_String_;
		public unsafe void AdError (string p0)
		{
			if (id_adError_Ljava_lang_String_ == IntPtr.Zero)
				id_adError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "adError", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_adError_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
