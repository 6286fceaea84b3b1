/*
 * Binds the Java class com/miletor/core/webview/MiletorWebView and its nested WebInterface to .NET
 * through JNI. Each member looks up its JNI class or method ID on first use, caches it in a static
 * field, packs arguments into a stack-allocated JValue array and calls into Java. Java references
 * come back as managed peers through GetObject, with an ownership flag saying who releases the
 * handle. A is virtual and registered with a connector, so Java calls to "a" on a managed subclass
 * reach its override through n_A.
 */
using System;
using Android.Runtime;

namespace Com.Miletor.Core.Webview {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.miletor.core.webview']/class[@name='MiletorWebView']"
	[global::Android.Runtime.Register ("com/miletor/core/webview/MiletorWebView", DoNotGenerateAcw=true)]
	public class MiletorWebView : global::Java.Lang.Object {
		/// <summary>
		/// Filled by FindClass on the first read of class_ref and reused on later reads.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/miletor/core/webview/MiletorWebView", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime uses ThresholdClass and ThresholdType to tell this binding's own type from a
		/// managed subclass, and A relies on that to choose how it dispatches.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MiletorWebView); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer states how the
		/// incoming handle is owned.
		/// </summary>
		protected MiletorWebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_B_Landroid_content_Context_;
		[Register ("B", "(Landroid/content/Context;)Lcom/miletor/core/webview/MiletorWebView;", "")]
		public static unsafe MiletorWebView B (global::Android.Content.Context p0)
		{
			// A zero ID means the static method has not been looked up yet, so the lookup runs
			// once and later calls reuse the cached ID.
			if (id_B_Landroid_content_Context_ == IntPtr.Zero)
				id_B_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "B", "(Landroid/content/Context;)Lcom/miletor/core/webview/MiletorWebView;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef lets the peer take over the local reference returned by the call,
			// so the caller never releases it.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Webview.MiletorWebView> (JNIEnv.CallStaticObjectMethod  (class_ref, id_B_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			return __rm;
		}

		static Delegate cb_a_Lcom_miletor_core_webview_WebAppInterface_;
		static Delegate GetA_Lcom_miletor_core_webview_WebAppInterface_Handler ()
		{
			// The delegate is built once and reused, so registering the native method never
			// creates a second wrapper.
			if (cb_a_Lcom_miletor_core_webview_WebAppInterface_ == null)
				cb_a_Lcom_miletor_core_webview_WebAppInterface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_A_Lcom_miletor_core_webview_WebAppInterface_);
			return cb_a_Lcom_miletor_core_webview_WebAppInterface_;
		}

		static void n_A_Lcom_miletor_core_webview_WebAppInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both references belong to the incoming JNI call, so they are wrapped with
			// DoNotTransfer and left for that call to release.
			global::Com.Miletor.Core.Webview.MiletorWebView __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Webview.MiletorWebView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Miletor.Core.Webview.WebAppInterface p0 = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Webview.WebAppInterface> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.A (p0);
		}

		static IntPtr id_a_Lcom_miletor_core_webview_WebAppInterface_;
		[Register ("a", "(Lcom/miletor/core/webview/WebAppInterface;)V", "GetA_Lcom_miletor_core_webview_WebAppInterface_Handler")]
		public virtual unsafe void A (global::Com.Miletor.Core.Webview.WebAppInterface p0)
		{
			if (id_a_Lcom_miletor_core_webview_WebAppInterface_ == IntPtr.Zero)
				id_a_Lcom_miletor_core_webview_WebAppInterface_ = JNIEnv.GetMethodID (class_ref, "a", "(Lcom/miletor/core/webview/WebAppInterface;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, a virtual Java call would land in n_A and then in the
			// override again, looping forever. The Java implementation is therefore called
			// nonvirtually on ThresholdClass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_a_Lcom_miletor_core_webview_WebAppInterface_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "(Lcom/miletor/core/webview/WebAppInterface;)V"), __args);
		}

		// The following are fields from: com.miletor.core.webview.MiletorWebView

		[Register ("ia")]
		public const int Ia = (int) 1;

		/// <summary>
		/// Ia and Ib mirror Java int constants and hold 1 and 2.
		/// </summary>
		[Register ("ib")]
		public const int Ib = (int) 2;

		[global::Android.Runtime.Register ("com/miletor/core/webview/MiletorWebView$WebInterface", DoNotGenerateAcw=true)]
		public class WebInterface : global::Com.Miletor.Core.Webview.WebAppInterface {
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/miletor/core/webview/MiletorWebView$WebInterface", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (WebInterface); }
			}

			protected WebInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lcom_miletor_core_webview_MiletorWebView_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.miletor.core.webview']/class[@name='MiletorWebView']/constructor[@name='MiletorWebView.WebInterface' and count(parameter)=1 and parameter[1][@type='com.miletor.core.webview.MiletorWebView']]"
			[Register (".ctor", "(Lcom/miletor/core/webview/MiletorWebView;)V", "")]
			public unsafe WebInterface (global::Com.Miletor.Core.Webview.MiletorWebView __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means the Java object already exists, so no second one is
				// made.
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (__self);
				// A managed subclass has its own Java type, so the instance is created from
				// GetType() with a signature built from the declaring type's JNI name; that gives
				// "(Lcom/miletor/core/webview/MiletorWebView;)V" when MiletorWebView is the
				// declaring type.
				if (GetType () != typeof (WebInterface)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
					return;
				}

				if (id_ctor_Lcom_miletor_core_webview_MiletorWebView_ == IntPtr.Zero)
					id_ctor_Lcom_miletor_core_webview_MiletorWebView_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/miletor/core/webview/MiletorWebView;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_miletor_core_webview_MiletorWebView_, __args),
						JniHandleOwnership.TransferLocalRef);
				// The handle is set before the Java constructor runs, so any callback from Java
				// during construction finds the managed peer already registered.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_miletor_core_webview_MiletorWebView_, __args);
			}

		}

	}
}
