/*
 * Exposes a Java ad object of class com/miletor/solvenor/API/Native to C# as a subclass of
 * Com.Miletor.Core.Ad, and forwards each property and method to that object through JNI. A call
 * from C# looks up a JNI method ID once, caches it in a static field, and then invokes it on the
 * Java object held in Handle. Each Java method is also registered with a handler getter. That
 * getter builds a delegate to an n_ method, so Java can call back into the managed object and
 * reach any C# override. The constructor must attach a Java instance before any member is used,
 * since every member call goes through Handle.
 */
using System;
using Android.Runtime;
using Android.Views;
using Com.Miletor.Core;
using Java.Interop;

namespace Com.Miletor.Solvenor.API
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.miletor.solvenor.API']/class[@name='Native']"
	[global::Android.Runtime.Register ("com/miletor/solvenor/API/Native", DoNotGenerateAcw=true)]
	public partial class Native : global::Com.Miletor.Core.Ad {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.solvenor.API']/class[@name='Native']/field[@name='VID']"
		[Register ("VID")]
		protected const string Vid = "2.0.2.457";


		/// <summary>
		/// Holds the cached JNI class reference. It is passed by ref to FindClass, so the first
		/// lookup is stored here and reused by every later class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/miletor/solvenor/API/Native", ref java_class_handle);
			}
		}

		/// <summary>
		/// The members compare GetType() with ThresholdType to decide where Java dispatch should
		/// stop. ThresholdClass names the Java class whose own implementation a nonvirtual call
		/// targets.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Native); }
		}

		// This is called by NewObject and the default ctor in the base type, it should delete any refs left over
		protected Native (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the method ID of the Java (Context, String) constructor. It stays zero until the
		/// first direct construction of a plain Native looks it up.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.miletor.solvenor.API']/class[@name='Native']/constructor[@name='Native' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe Native (global::Android.Content.Context p0, string p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this wrapper, so no
			// second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a Java local reference here. The finally block deletes it
			// after both the subclass path and the plain path.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Holds the two JNI arguments in the order of the signature: the Context first,
				// then the Java string.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// For a managed subclass, the Java object is created for the subclass type rather
				// than for Native. Java calls on it can then reach the subclass overrides through
				// the registered handlers.
				if (GetType () != typeof (Native)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation runs in two steps. SetHandle binds the new local reference to this
					// wrapper before FinishCreateInstance runs the Java constructor, so callbacks
					// made during that constructor already find this managed object.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;)V", __args);
					return;
				}

				// The constructor ID is looked up only on the first direct construction and reused
				// afterwards.
				if (id_ctor_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Holds the delegate that the runtime receives when Java's getAUID is bound to managed
		/// code. It is built once, and later requests return the same instance.
		/// </summary>
		static Delegate cb_getAUID;
#pragma warning disable 0169
		static Delegate GetGetAUIDHandler ()
		{
			if (cb_getAUID == null)
				cb_getAUID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAUID);
			return cb_getAUID;
		}

		/// <summary>
		/// Entered from Java. It finds the managed peer for native__this without taking ownership
		/// of the caller's reference, reads AUID (possibly a C# override), and returns it to Java
		/// as a new Java string.
		/// </summary>
		static IntPtr n_GetAUID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Solvenor.API.Native __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Solvenor.API.Native> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AUID);
		}
#pragma warning restore 0169

		static IntPtr id_getAUID;
		public override unsafe string AUID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.solvenor.API']/class[@name='Native']/method[@name='getAUID' and count(parameter)=0]"
			[Register ("getAUID", "()Ljava/lang/String;", "GetGetAUIDHandler")]
			get {
				if (id_getAUID == IntPtr.Zero)
					id_getAUID = JNIEnv.GetMethodID (class_ref, "getAUID", "()Ljava/lang/String;");
				// For an exact Native the call is virtual. For a subclass it is made nonvirtually
				// on Native's Java class, so an override calling base.AUID reaches the Java
				// implementation instead of dispatching back into the override without end.
				// TransferLocalRef lets GetString release the returned reference after copying it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAUID), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAUID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isAdLoaded;
#pragma warning disable 0169
		static Delegate GetIsAdLoadedHandler ()
		{
			if (cb_isAdLoaded == null)
				cb_isAdLoaded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAdLoaded);
			return cb_isAdLoaded;
		}

		/// <summary>
		/// Hands the managed IsAdLoaded value, including any override, back to Java as a JNI
		/// boolean.
		/// </summary>
		static bool n_IsAdLoaded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Solvenor.API.Native __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Solvenor.API.Native> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAdLoaded;
		}
#pragma warning restore 0169

		static IntPtr id_isAdLoaded;
		public override unsafe bool IsAdLoaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.solvenor.API']/class[@name='Native']/method[@name='isAdLoaded' and count(parameter)=0]"
			[Register ("isAdLoaded", "()Z", "GetIsAdLoadedHandler")]
			get {
				if (id_isAdLoaded == IntPtr.Zero)
					id_isAdLoaded = JNIEnv.GetMethodID (class_ref, "isAdLoaded", "()Z");
				// Same dispatch rule as AUID: a virtual call for an exact Native, a nonvirtual
				// call on Native's Java class for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isAdLoaded);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAdLoaded", "()Z"));
			}
		}

		static Delegate cb_getTID;
#pragma warning disable 0169
		static Delegate GetGetTIDHandler ()
		{
			if (cb_getTID == null)
				cb_getTID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTID);
			return cb_getTID;
		}

		/// <summary>
		/// Converts the managed TID into a new Java string that is returned to the Java caller.
		/// </summary>
		static IntPtr n_GetTID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Solvenor.API.Native __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Solvenor.API.Native> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TID);
		}
#pragma warning restore 0169

		static IntPtr id_getTID;
		public override unsafe string TID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.solvenor.API']/class[@name='Native']/method[@name='getTID' and count(parameter)=0]"
			[Register ("getTID", "()Ljava/lang/String;", "GetGetTIDHandler")]
			get {
				if (id_getTID == IntPtr.Zero)
					id_getTID = JNIEnv.GetMethodID (class_ref, "getTID", "()Ljava/lang/String;");
				// Caches the ID on first use, then dispatches virtually or nonvirtually depending
				// on whether this is exactly a Native.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTID), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getVID;
#pragma warning disable 0169
		static Delegate GetGetVIDHandler ()
		{
			if (cb_getVID == null)
				cb_getVID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVID);
			return cb_getVID;
		}

		/// <summary>
		/// Java receives the VID property value, which may come from a C# override.
		/// </summary>
		static IntPtr n_GetVID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Solvenor.API.Native __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Solvenor.API.Native> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VID);
		}
#pragma warning restore 0169

		static IntPtr id_getVID;
		public override unsafe string VID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.solvenor.API']/class[@name='Native']/method[@name='getVID' and count(parameter)=0]"
			[Register ("getVID", "()Ljava/lang/String;", "GetGetVIDHandler")]
			get {
				if (id_getVID == IntPtr.Zero)
					id_getVID = JNIEnv.GetMethodID (class_ref, "getVID", "()Ljava/lang/String;");
				// A subclass calling base.VID goes nonvirtually to Native's Java getVID. The
				// result local reference is released once it has been read into a managed string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getVID), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_loadAd;
#pragma warning disable 0169
		static Delegate GetLoadAdHandler ()
		{
			if (cb_loadAd == null)
				cb_loadAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadAd);
			return cb_loadAd;
		}

		/// <summary>
		/// Runs the managed LoadAd, including any subclass override, when Java invokes loadAd on a
		/// peer bound to managed code.
		/// </summary>
		static void n_LoadAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Solvenor.API.Native __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Solvenor.API.Native> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadAd ();
		}
#pragma warning restore 0169

		static IntPtr id_loadAd;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.solvenor.API']/class[@name='Native']/method[@name='loadAd' and count(parameter)=0]"
		[Register ("loadAd", "()V", "GetLoadAdHandler")]
		public override unsafe void LoadAd ()
		{
			if (id_loadAd == IntPtr.Zero)
				id_loadAd = JNIEnv.GetMethodID (class_ref, "loadAd", "()V");
			// The first call caches id_loadAd. A subclass's base.LoadAd() is routed nonvirtually
			// so that it runs Native's Java loadAd instead of re-entering the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_loadAd);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadAd", "()V"));
		}

		static Delegate cb_showAd;
#pragma warning disable 0169
		static Delegate GetShowAdHandler ()
		{
			if (cb_showAd == null)
				cb_showAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowAd);
			return cb_showAd;
		}

		/// <summary>
		/// Runs the managed ShowAd, including any subclass override, when Java invokes showAd on a
		/// peer bound to managed code.
		/// </summary>
		static void n_ShowAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Solvenor.API.Native __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Solvenor.API.Native> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowAd ();
		}
#pragma warning restore 0169

		static IntPtr id_showAd;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.solvenor.API']/class[@name='Native']/method[@name='showAd' and count(parameter)=0]"
		[Register ("showAd", "()V", "GetShowAdHandler")]
		public override unsafe void ShowAd ()
		{
			if (id_showAd == IntPtr.Zero)
				id_showAd = JNIEnv.GetMethodID (class_ref, "showAd", "()V");
			// Uses the same dispatch rule as LoadAd: virtual for an exact Native, and nonvirtual
			// on Native's Java class when a subclass calls the base method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_showAd);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showAd", "()V"));
		}

	}
}
