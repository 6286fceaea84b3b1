using System;
using Android.Runtime;

namespace Com.Miletor.Core.Callbacks {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.miletor.core.callbacks']/interface[@name='OnAdOpened']"
	[Register ("com/miletor/core/callbacks/OnAdOpened", "", "Com.Miletor.Core.Callbacks.IOnAdOpenedInvoker")]
	public interface IOnAdOpened : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core.callbacks']/interface[@name='OnAdOpened']/method[@name='adOpened' and count(parameter)=0]"
		[Register ("adOpened", "()V", "GetAdOpenedHandler:Com.Miletor.Core.Callbacks.IOnAdOpenedInvoker, solvenor")]
		void AdOpened ();

	}

	[global::Android.Runtime.Register ("com/miletor/core/callbacks/OnAdOpened", DoNotGenerateAcw=true)]
	internal partial class IOnAdOpenedInvoker : global::Java.Lang.Object, IOnAdOpened {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/miletor/core/callbacks/OnAdOpened");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnAdOpenedInvoker); }
		}

		IntPtr class_ref;

		public static IOnAdOpened GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnAdOpened> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.miletor.core.callbacks.OnAdOpened"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnAdOpenedInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static System.Delegate cb_adOpened;
#pragma warning disable 0169
		static System.Delegate GetAdOpenedHandler ()
		{
			if (cb_adOpened == null)
				cb_adOpened = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AdOpened);
			return cb_adOpened;
		}

		static void n_AdOpened (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Core.Callbacks.IOnAdOpened __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Callbacks.IOnAdOpened> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AdOpened ();
		}
#pragma warning restore 0169

		IntPtr id_adOpened;
		public unsafe void AdOpened ()
		{
			if (id_adOpened == IntPtr.Zero)
				id_adOpened = JNIEnv.GetMethodID (class_ref, "adOpened", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_adOpened);
		}

	}
}
