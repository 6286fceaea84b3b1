using System;
using Android.Runtime;

namespace Com.Miletor.Core.Callbacks {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.miletor.core.callbacks']/interface[@name='OnVideoEnded']"
	[Register ("com/miletor/core/callbacks/OnVideoEnded", "", "Com.Miletor.Core.Callbacks.IOnVideoEndedInvoker")]
	public interface IOnVideoEnded : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core.callbacks']/interface[@name='OnVideoEnded']/method[@name='videoEnded' and count(parameter)=0]"
		[Register ("videoEnded", "()V", "GetVideoEndedHandler:Com.Miletor.Core.Callbacks.IOnVideoEndedInvoker, solvenor")]
		void VideoEnded ();

	}

	[global::Android.Runtime.Register ("com/miletor/core/callbacks/OnVideoEnded", DoNotGenerateAcw=true)]
	internal partial class IOnVideoEndedInvoker : global::Java.Lang.Object, IOnVideoEnded {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/miletor/core/callbacks/OnVideoEnded");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnVideoEndedInvoker); }
		}

		IntPtr class_ref;

		public static IOnVideoEnded GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnVideoEnded> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.miletor.core.callbacks.OnVideoEnded"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnVideoEndedInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static System.Delegate cb_videoEnded;
#pragma warning disable 0169
		static System.Delegate GetVideoEndedHandler ()
		{
			if (cb_videoEnded == null)
				cb_videoEnded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_VideoEnded);
			return cb_videoEnded;
		}

		static void n_VideoEnded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Core.Callbacks.IOnVideoEnded __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Callbacks.IOnVideoEnded> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VideoEnded ();
		}
#pragma warning restore 0169

		IntPtr id_videoEnded;
		public unsafe void VideoEnded ()
		{
			if (id_videoEnded == IntPtr.Zero)
				id_videoEnded = JNIEnv.GetMethodID (class_ref, "videoEnded", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_videoEnded);
		}

	}
}
