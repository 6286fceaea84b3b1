/*
 * Lets managed code call a Java object that implements the OnAdClosed callback interface, and lets
 * Java call a managed implementation. The invoker checks that a handle is an instance of the
 * interface and keeps a global reference to the object's runtime class. It looks up onAdClosed
 * against that class once per instance and calls it virtually; Dispose releases the class
 * reference. n_OnAdClosed works the other way, mapping a Java this pointer to its managed
 * IOnAdClosed and calling OnAdClosed.
 */
using System;
using Android.Runtime;

namespace Com.Miletor.Core.Callbacks {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.miletor.core.callbacks']/interface[@name='OnAdClosed']"
	[Register ("com/miletor/core/callbacks/OnAdClosed", "", "Com.Miletor.Core.Callbacks.IOnAdClosedInvoker")]
	public interface IOnAdClosed : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core.callbacks']/interface[@name='OnAdClosed']/method[@name='onAdClosed' and count(parameter)=0]"
		[Register ("onAdClosed", "()V", "GetOnAdClosedHandler:Com.Miletor.Core.Callbacks.IOnAdClosedInvoker, solvenor")]
		void OnAdClosed ();

	}

	[global::Android.Runtime.Register ("com/miletor/core/callbacks/OnAdClosed", DoNotGenerateAcw=true)]
	internal partial class IOnAdClosedInvoker : global::Java.Lang.Object, IOnAdClosed {

		/// <summary>
		/// Looked up once when the type initializes, and used only by Validate for the instance-of
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/miletor/core/callbacks/OnAdClosed");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnAdClosedInvoker); }
		}

		/// <summary>
		/// A global reference to the wrapped object's runtime class, owned by this instance.
		/// </summary>
		IntPtr class_ref;

		public static IOnAdClosed GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnAdClosed> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs as a base-constructor argument, so a handle of the wrong type is
			// rejected before the wrapper exists; the message names the actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.miletor.core.callbacks.OnAdClosed"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field after deleting it makes a second Dispose skip the delete.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnAdClosedInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference; promoting it to a global one lets it
			// outlive this JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static System.Delegate cb_onAdClosed;
#pragma warning disable 0169
		static System.Delegate GetOnAdClosedHandler ()
		{
			if (cb_onAdClosed == null)
				cb_onAdClosed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAdClosed);
			return cb_onAdClosed;
		}

		static void n_OnAdClosed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Core.Callbacks.IOnAdClosed __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Callbacks.IOnAdClosed> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAdClosed ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept per instance rather than static because it is looked up on this instance's
		/// class_ref.
		/// </summary>
		IntPtr id_onAdClosed;
		public unsafe void OnAdClosed ()
		{
			if (id_onAdClosed == IntPtr.Zero)
				id_onAdClosed = JNIEnv.GetMethodID (class_ref, "onAdClosed", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAdClosed);
		}

	}
}
