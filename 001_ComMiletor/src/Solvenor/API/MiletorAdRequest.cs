/*
 * Binds a .NET type to the Java class com/miletor/solvenor/API/MiletorAdRequest through JNI, so
 * that creating one also creates a matching Java object and keeps its handle. The Java class
 * reference and the no-argument constructor's method ID are each looked up once and then cached in
 * static fields. The protected handle constructor wraps a Java object that already exists, without
 * creating a new one.
 */
using System;
using Android.Runtime;

namespace Com.Miletor.Solvenor.API {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.miletor.solvenor.API']/class[@name='MiletorAdRequest']"
	[global::Android.Runtime.Register ("com/miletor/solvenor/API/MiletorAdRequest", DoNotGenerateAcw=true)]
	public class MiletorAdRequest : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the cached
				// reference after that.
				return JNIEnv.FindClass ("com/miletor/solvenor/API/MiletorAdRequest", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MiletorAdRequest); }
		}

		protected MiletorAdRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.miletor.solvenor.API']/class[@name='MiletorAdRequest']/constructor[@name='MiletorAdRequest' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public MiletorAdRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so a second Java instance is
			// not created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created from its own type, not from this class's Java
			// reference.
			if (GetType () != typeof (MiletorAdRequest)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}
	}
}
