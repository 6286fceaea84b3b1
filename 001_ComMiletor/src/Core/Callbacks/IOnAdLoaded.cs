using System;
using Android.Runtime;

namespace Com.Miletor.Core.Callbacks {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.miletor.core.callbacks']/interface[@name='OnAdLoaded']"
	[Register ("com/miletor/core/callbacks/OnAdLoaded", "", "Com.Miletor.Core.Callbacks.IOnAdLoadedInvoker")]
	public interface IOnAdLoaded : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core.callbacks']/interface[@name='OnAdLoaded']/method[@name='adLoaded' and count(parameter)=0]"
		[Register ("adLoaded", "()V", "GetAdLoadedHandler:Com.Miletor.Core.Callbacks.IOnAdLoadedInvoker, solvenor")]
		void AdLoaded ();

	}

	[global::Android.Runtime.Register ("com/miletor/core/callbacks/OnAdLoaded", DoNotGenerateAcw=true)]
	internal partial class IOnAdLoadedInvoker : global::Java.Lang.Object, IOnAdLoaded {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/miletor/core/callbacks/OnAdLoaded");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnAdLoadedInvoker); }
		}

		IntPtr class_ref;

		public static IOnAdLoaded GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnAdLoaded> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.miletor.core.callbacks.OnAdLoaded"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnAdLoadedInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static System.Delegate cb_adLoaded;
#pragma warning disable 0169
		static System.Delegate GetAdLoadedHandler ()
		{
			if (cb_adLoaded == null)
				cb_adLoaded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AdLoaded);
			return cb_adLoaded;
		}

		static void n_AdLoaded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Core.Callbacks.IOnAdLoaded __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Callbacks.IOnAdLoaded> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AdLoaded ();
		}
#pragma warning restore 0169

		IntPtr id_adLoaded;
		public unsafe void AdLoaded ()
		{
			if (id_adLoaded == IntPtr.Zero)
				id_adLoaded = JNIEnv.GetMethodID (class_ref, "adLoaded", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_adLoaded);
		}

	}
}
