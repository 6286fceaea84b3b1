/*
 * Binds the Java class com/miletor/ads/fullscreen/RewardedConfig as a .NET type under VideoConfig.
 * It declares no settings of its own, so everything set on it comes through inherited properties.
 * Its parameterless constructor makes the matching Java object, and the handle constructor wraps
 * one that already exists.
 */
using System;
using Android.Runtime;

namespace Com.Miletor.Ads.Fullscreen {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='RewardedConfig']"
	[global::Android.Runtime.Register ("com/miletor/ads/fullscreen/RewardedConfig", DoNotGenerateAcw=true)]
	public class RewardedConfig : global::Com.Miletor.Ads.Fullscreen.VideoConfig
	{
		/// <summary>
		/// Declared new so this class keeps its own cached class reference instead of sharing the
		/// base class's field.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/miletor/ads/fullscreen/RewardedConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RewardedConfig); }
		}

		protected RewardedConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='RewardedConfig']/constructor[@name='RewardedConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public RewardedConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass must get a Java object of its own registered type, so the type
			// itself is passed instead of this class's constructor ID.
			if (GetType () != typeof (RewardedConfig)) {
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
