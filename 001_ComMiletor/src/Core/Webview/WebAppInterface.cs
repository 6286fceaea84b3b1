/*
 * Wraps the Java class com/miletor/core/webview/WebAppInterface so that managed code can create
 * instances and call its methods over JNI, and so that Java calls on a managed subclass reach the
 * C# overrides. Each Java method is backed by a static cached method ID, a public virtual wrapper
 * that calls into Java, and a static n_ callback whose delegate is built lazily and bound by the
 * runtime when a subclass overrides the method. The class handle and all method IDs are static,
 * filled on first use and then shared by every instance. Each wrapper compares the runtime type
 * with ThresholdType to choose between a virtual and a nonvirtual JNI call. Strings cross the
 * boundary as local references that are either freed explicitly or handed over.
 */
using Android.Runtime;
using System;
namespace Com.Miletor.Core.Webview
{
	/// <summary>
	/// <para>This class allows us communicate with Js layer</para>
	/// </summary>
	/// <java-name>
	/// com/miletor/core/webview/WebAppInterface
	/// </java-name>
	[global::Android.Runtime.Register ("com/miletor/core/webview/WebAppInterface", DoNotGenerateAcw=true)]
	public class WebAppInterface : global::Java.Lang.Object
	{
		/// <summary>
		/// Global class reference cached by JNIEnv.FindClass on the first read of class_ref. It
		/// stays IntPtr.Zero until then, and every later read reuses it instead of searching for
		/// the class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base member of the same name so that lookups made in this class resolve
		/// against this Java class. All the cached method IDs below are obtained from it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/miletor/core/webview/WebAppInterface", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that the nonvirtual branch of each wrapper calls into. A subclass that
		/// returns a different class here changes which implementation those calls reach.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every wrapper. An exact match means the object is a plain
		/// WebAppInterface and a normal virtual JNI call is used; anything else means a managed
		/// subclass is involved.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (WebAppInterface); }
		}

		/// <summary>
		/// Used by the runtime when it wraps an existing Java object instead of creating one. The
		/// transfer argument says whether this wrapper takes over the given reference, and no Java
		/// constructor runs here.
		/// </summary>
		protected WebAppInterface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID for the one-Context overload. It is resolved once against class_ref and
		/// reused by later constructions of this exact type.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.miletor.core.webview']/class[@name='WebAppInterface']/constructor[@name='WebAppInterface' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe WebAppInterface (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object already exists for this instance, for example
			// when Java itself started the construction. Creating another here would give one
			// managed object two Java peers.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;)V";
			// The Context travels in a one-element argument block on the stack. That lifetime is
			// enough, because both creation steps finish before the constructor returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java object must be of the subclass's own Java type. The
			// instance is therefore created from GetType() and the signature string rather than
			// from class_ref and the cached ID.
			if (GetType () != typeof (WebAppInterface)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two steps. StartCreateInstance allocates the object and
				// SetHandle links it to this wrapper, taking over the local reference. Only then
				// does FinishCreateInstance run the Java constructor, so a call back into managed
				// code during that constructor can already find this instance.
				JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// Resolved lazily and kept for the life of the process. Two threads racing here would
			// both fetch the same ID for the same class and signature, so the race only costs an
			// extra lookup.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.miletor.core.webview']/class[@name='WebAppInterface']/constructor[@name='WebAppInterface' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public WebAppInterface () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as in the Context overload: an existing handle means the Java peer
			// is already in place.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Subclass path with the empty signature "()V". No argument block is needed, so the
			// overloads without JValue pointers are used.
			if (GetType () != typeof (WebAppInterface)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __id),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, __id);
				return;
			}

			// Cached separately from the Context constructor's ID, because each JNI method ID
			// belongs to one exact signature.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Holds the callback delegate once it is built. Repeated registrations then get the same
		/// instance, and the static field keeps the delegate reachable while Java may still call
		/// it.
		/// </summary>
		static Delegate cb_getAdCount;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AdCount. The runtime calls it when a managed subclass
		/// overrides AdCount and binds the returned delegate as the native implementation of the
		/// Java method. JNINativeWrapper.CreateDelegate wraps n_GetAdCount so that managed
		/// exceptions are handled at the boundary instead of unwinding through Java frames.
		/// </summary>
		static Delegate GetGetAdCountHandler ()
		{
			if (cb_getAdCount == null)
				cb_getAdCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAdCount);
			return cb_getAdCount;
		}

		/// <summary>
		/// Entry point for Java calling getAdCount on a subclass instance. It maps the Java this
		/// back to its managed wrapper and reads the property, which runs the managed override.
		/// </summary>
		static int n_GetAdCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI call frame. Java
			// releases it when the call returns, so the wrapper must neither keep nor delete it.
			global::Com.Miletor.Core.Webview.WebAppInterface __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Webview.WebAppInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AdCount;
		}
#pragma warning restore 0169

		static IntPtr id_getAdCount;
		/// <summary>
		/// Read-only property backed by the Java getter with signature ()I. The int comes back
		/// directly, so there are no references to free.
		/// </summary>
		public virtual unsafe int AdCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core.webview']/class[@name='WebAppInterface']/method[@name='getAdCount' and count(parameter)=0]"
			[Register ("getAdCount", "()I", "GetGetAdCountHandler")]
			get {
				if (id_getAdCount == IntPtr.Zero)
					id_getAdCount = JNIEnv.GetMethodID (class_ref, "getAdCount", "()I");
				// The nonvirtual branch matters when a subclass override calls base.AdCount. A
				// virtual call would dispatch to the Java override, which calls n_GetAdCount,
				// which runs the managed override again, without end. Calling through
				// ThresholdClass reaches this class's own Java implementation instead.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getAdCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdCount", "()I"));
			}
		}

		/// <summary>
		/// Java destroy has two overloads, so each one keeps its own delegate, handler and ID
		/// fields, told apart by the signature suffix in their names.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Java-to-managed path for the no-argument destroy. It returns nothing, so the callback
		/// only resolves the wrapper and forwards the call.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Core.Webview.WebAppInterface __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Webview.WebAppInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core.webview']/class[@name='WebAppInterface']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual void Destroy ()
		{
			// Cached ID for ()V only. The string overload keeps its own ID in
			// id_destroy_Ljava_lang_String_.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			// In the else branch the method ID is looked up on every call against ThresholdClass.
			// The cached field holds only the ID resolved against class_ref.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}

		static Delegate cb_destroy_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDestroy_Ljava_lang_String_Handler ()
		{
			if (cb_destroy_Ljava_lang_String_ == null)
				cb_destroy_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Destroy_Ljava_lang_String_);
			return cb_destroy_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for destroy(String). The incoming Java string is copied into a managed string
		/// before the override runs.
		/// </summary>
		static void n_Destroy_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Miletor.Core.Webview.WebAppInterface __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Webview.WebAppInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer again: the Java string reference is owned by the caller's frame, so
			// only its contents are read.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Destroy (p0);
		}
#pragma warning restore 0169

		static IntPtr id_destroy_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core.webview']/class[@name='WebAppInterface']/method[@name='destroy' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("destroy", "(Ljava/lang/String;)V", "GetDestroy_Ljava_lang_String_Handler")]
		public virtual unsafe void Destroy (string p0)
		{
			if (id_destroy_Ljava_lang_String_ == IntPtr.Zero)
				id_destroy_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "destroy", "(Ljava/lang/String;)V");
			// Creates a JNI local reference holding a Java copy of p0. It has to be freed, because
			// local references take up room in a limited table for the current native frame.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Placed inside try so that the local string is released even if the Java method
				// throws and the exception surfaces here.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_destroy_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the argument string on every exit path. Without this, repeated calls
				// from one long-running managed frame would pile up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for filterAds, the only method here that both takes and returns a Java
		/// string.
		/// </summary>
		static Delegate cb_filterAds_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetFilterAds_Ljava_lang_String_Handler ()
		{
			if (cb_filterAds_Ljava_lang_String_ == null)
				cb_filterAds_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FilterAds_Ljava_lang_String_);
			return cb_filterAds_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns a Java call into a call to the managed override. The argument is read as a managed
		/// string and passed to FilterAds. The result becomes a new Java string, and its local
		/// reference is returned to the Java caller, which takes charge of it.
		/// </summary>
		static IntPtr n_FilterAds_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Miletor.Core.Webview.WebAppInterface __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Webview.WebAppInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.FilterAds (p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_filterAds_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core.webview']/class[@name='WebAppInterface']/method[@name='filterAds' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("filterAds", "(Ljava/lang/String;)Ljava/lang/String;", "GetFilterAds_Ljava_lang_String_Handler")]
		public virtual unsafe string FilterAds (string p0)
		{
			// Lazily fetched ID for (Ljava/lang/String;)Ljava/lang/String;, shared by all
			// instances of this exact type.
			if (id_filterAds_Ljava_lang_String_ == IntPtr.Zero)
				id_filterAds_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "filterAds", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned object reference goes to GetString with TransferLocalRef, which
				// reads the text and then deletes that local reference. The argument reference is
				// still deleted separately in finally, so each call frees two references.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_filterAds_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "filterAds", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for getAdAt, whose callback signature carries the index as a plain int.
		/// </summary>
		static Delegate cb_getAdAt_I;
#pragma warning disable 0169
		static Delegate GetGetAdAt_IHandler ()
		{
			if (cb_getAdAt_I == null)
				cb_getAdAt_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetAdAt_I);
			return cb_getAdAt_I;
		}

		/// <summary>
		/// Unlike the string callbacks, the int index needs no conversion; only the managed result
		/// is turned into a new Java string for the caller. For example, a Java call getAdAt(2) on
		/// a subclass reaches the override as GetAdAt(2), and the string it returns goes back as a
		/// fresh Java string.
		/// </summary>
		static IntPtr n_GetAdAt_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Miletor.Core.Webview.WebAppInterface __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Webview.WebAppInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.GetAdAt (p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_getAdAt_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core.webview']/class[@name='WebAppInterface']/method[@name='getAdAt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getAdAt", "(I)Ljava/lang/String;", "GetGetAdAt_IHandler")]
		public virtual unsafe string GetAdAt (int p0)
		{
			if (id_getAdAt_I == IntPtr.Zero)
				id_getAdAt_I = JNIEnv.GetMethodID (class_ref, "getAdAt", "(I)Ljava/lang/String;");
			// An int argument is passed by value inside the JValue. There is no local reference to
			// free, so unlike the string-taking wrappers there is no try/finally around the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAdAt_I, __args), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAdAt", "(I)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for gotoAppWall, a method with no arguments and no result.
		/// </summary>
		static Delegate cb_gotoAppWall;
#pragma warning disable 0169
		static Delegate GetGotoAppWallHandler ()
		{
			if (cb_gotoAppWall == null)
				cb_gotoAppWall = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GotoAppWall);
			return cb_gotoAppWall;
		}

		/// <summary>
		/// Forwards a Java call to the managed GotoAppWall override; nothing is converted in either
		/// direction.
		/// </summary>
		static void n_GotoAppWall (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Core.Webview.WebAppInterface __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Webview.WebAppInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GotoAppWall ();
		}
#pragma warning restore 0169

		static IntPtr id_gotoAppWall;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core.webview']/class[@name='WebAppInterface']/method[@name='gotoAppWall' and count(parameter)=0]"
		[Register ("gotoAppWall", "()V", "GetGotoAppWallHandler")]
		public virtual void GotoAppWall ()
		{
			// Same lazy lookup as the other void wrappers. The ID depends only on the name and the
			// ()V signature, not on the instance.
			if (id_gotoAppWall == IntPtr.Zero)
				id_gotoAppWall = JNIEnv.GetMethodID (class_ref, "gotoAppWall", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_gotoAppWall);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "gotoAppWall", "()V"));
		}

		/// <summary>
		/// Delegate cache for init. Its callback type returns IntPtr because the Java method
		/// returns a String.
		/// </summary>
		static Delegate cb_init;
#pragma warning disable 0169
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Init);
			return cb_init;
		}

		/// <summary>
		/// Calls the managed Init and converts its result into a Java string reference, which
		/// becomes the return value of the Java call.
		/// </summary>
		static IntPtr n_Init (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Core.Webview.WebAppInterface __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Webview.WebAppInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.Init ();
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_init;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core.webview']/class[@name='WebAppInterface']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()Ljava/lang/String;", "GetInitHandler")]
		public virtual string Init ()
		{
			if (id_init == IntPtr.Zero)
				id_init = JNIEnv.GetMethodID (class_ref, "init", "()Ljava/lang/String;");
			// Takes ownership of the returned Java string with TransferLocalRef, so the local
			// reference is released once the managed copy exists. No argument references are made,
			// so there is no finally block.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_init), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for jsError, one of the methods that take a single string and return
		/// nothing.
		/// </summary>
		static Delegate cb_jsError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetJsError_Ljava_lang_String_Handler ()
		{
			if (cb_jsError_Ljava_lang_String_ == null)
				cb_jsError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_JsError_Ljava_lang_String_);
			return cb_jsError_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives jsError(String) from Java and runs the managed override with a managed copy of
		/// the text.
		/// </summary>
		static void n_JsError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Miletor.Core.Webview.WebAppInterface __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Webview.WebAppInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.JsError (p0);
		}
#pragma warning restore 0169

		static IntPtr id_jsError_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core.webview']/class[@name='WebAppInterface']/method[@name='jsError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("jsError", "(Ljava/lang/String;)V", "GetJsError_Ljava_lang_String_Handler")]
		public virtual unsafe void JsError (string p0)
		{
			if (id_jsError_Ljava_lang_String_ == IntPtr.Zero)
				id_jsError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "jsError", "(Ljava/lang/String;)V");
			// As in Destroy(string), the Java copy of p0 lives only for this call and is deleted
			// in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_jsError_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "jsError", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for loadAds, which takes nothing and returns a string.
		/// </summary>
		static Delegate cb_loadAds;
#pragma warning disable 0169
		static Delegate GetLoadAdsHandler ()
		{
			if (cb_loadAds == null)
				cb_loadAds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_LoadAds);
			return cb_loadAds;
		}

		/// <summary>
		/// Same shape as n_Init: there is no argument to convert, and the managed result becomes a
		/// new Java string for the caller.
		/// </summary>
		static IntPtr n_LoadAds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Core.Webview.WebAppInterface __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Webview.WebAppInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.LoadAds ();
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_loadAds;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core.webview']/class[@name='WebAppInterface']/method[@name='loadAds' and count(parameter)=0]"
		[Register ("loadAds", "()Ljava/lang/String;", "GetLoadAdsHandler")]
		public virtual string LoadAds ()
		{
			// The cached ID stays usable while the class is loaded, which the global reference in
			// java_class_handle keeps true.
			if (id_loadAds == IntPtr.Zero)
				id_loadAds = JNIEnv.GetMethodID (class_ref, "loadAds", "()Ljava/lang/String;");
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_loadAds), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadAds", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for notifyImpression(String).
		/// </summary>
		static Delegate cb_notifyImpression_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetNotifyImpression_Ljava_lang_String_Handler ()
		{
			if (cb_notifyImpression_Ljava_lang_String_ == null)
				cb_notifyImpression_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyImpression_Ljava_lang_String_);
			return cb_notifyImpression_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument before calling the managed NotifyImpression override.
		/// </summary>
		static void n_NotifyImpression_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Miletor.Core.Webview.WebAppInterface __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Webview.WebAppInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotifyImpression (p0);
		}
#pragma warning restore 0169

		static IntPtr id_notifyImpression_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core.webview']/class[@name='WebAppInterface']/method[@name='notifyImpression' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("notifyImpression", "(Ljava/lang/String;)V", "GetNotifyImpression_Ljava_lang_String_Handler")]
		public virtual unsafe void NotifyImpression (string p0)
		{
			// Fetched against class_ref, not ThresholdClass, so only the exact-type branch below
			// uses it.
			if (id_notifyImpression_Ljava_lang_String_ == IntPtr.Zero)
				id_notifyImpression_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "notifyImpression", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_notifyImpression_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyImpression", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for openLink(String).
		/// </summary>
		static Delegate cb_openLink_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOpenLink_Ljava_lang_String_Handler ()
		{
			if (cb_openLink_Ljava_lang_String_ == null)
				cb_openLink_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OpenLink_Ljava_lang_String_);
			return cb_openLink_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for openLink. The string is read with DoNotTransfer, so the
		/// caller's reference is left alone.
		/// </summary>
		static void n_OpenLink_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Miletor.Core.Webview.WebAppInterface __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Webview.WebAppInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OpenLink (p0);
		}
#pragma warning restore 0169

		static IntPtr id_openLink_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core.webview']/class[@name='WebAppInterface']/method[@name='openLink' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("openLink", "(Ljava/lang/String;)V", "GetOpenLink_Ljava_lang_String_Handler")]
		public virtual unsafe void OpenLink (string p0)
		{
			if (id_openLink_Ljava_lang_String_ == IntPtr.Zero)
				id_openLink_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openLink", "(Ljava/lang/String;)V");
			// The Java argument is allocated before entering try, so a failure in NewString leaves
			// nothing to free.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_openLink_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openLink", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for openStore(String).
		/// </summary>
		static Delegate cb_openStore_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOpenStore_Ljava_lang_String_Handler ()
		{
			if (cb_openStore_Ljava_lang_String_ == null)
				cb_openStore_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OpenStore_Ljava_lang_String_);
			return cb_openStore_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards openStore from Java to the managed override with a managed copy of its
		/// argument.
		/// </summary>
		static void n_OpenStore_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Miletor.Core.Webview.WebAppInterface __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Webview.WebAppInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OpenStore (p0);
		}
#pragma warning restore 0169

		static IntPtr id_openStore_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core.webview']/class[@name='WebAppInterface']/method[@name='openStore' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("openStore", "(Ljava/lang/String;)V", "GetOpenStore_Ljava_lang_String_Handler")]
		public virtual unsafe void OpenStore (string p0)
		{
			if (id_openStore_Ljava_lang_String_ == IntPtr.Zero)
				id_openStore_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "openStore", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_openStore_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openStore", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for play, a void method with no arguments.
		/// </summary>
		static Delegate cb_play;
#pragma warning disable 0169
		static Delegate GetPlayHandler ()
		{
			if (cb_play == null)
				cb_play = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Play);
			return cb_play;
		}

		/// <summary>
		/// Runs the managed Play override when Java calls play on a subclass instance.
		/// </summary>
		static void n_Play (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Core.Webview.WebAppInterface __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Webview.WebAppInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Play ();
		}
#pragma warning restore 0169

		static IntPtr id_play;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core.webview']/class[@name='WebAppInterface']/method[@name='play' and count(parameter)=0]"
		[Register ("play", "()V", "GetPlayHandler")]
		public virtual void Play ()
		{
			if (id_play == IntPtr.Zero)
				id_play = JNIEnv.GetMethodID (class_ref, "play", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_play);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "play", "()V"));
		}

		/// <summary>
		/// Delegate cache for postView(String).
		/// </summary>
		static Delegate cb_postView_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPostView_Ljava_lang_String_Handler ()
		{
			if (cb_postView_Ljava_lang_String_ == null)
				cb_postView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PostView_Ljava_lang_String_);
			return cb_postView_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java argument and forwards it to the managed PostView override.
		/// </summary>
		static void n_PostView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Miletor.Core.Webview.WebAppInterface __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Webview.WebAppInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PostView (p0);
		}
#pragma warning restore 0169

		static IntPtr id_postView_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core.webview']/class[@name='WebAppInterface']/method[@name='postView' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("postView", "(Ljava/lang/String;)V", "GetPostView_Ljava_lang_String_Handler")]
		public virtual unsafe void PostView (string p0)
		{
			if (id_postView_Ljava_lang_String_ == IntPtr.Zero)
				id_postView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "postView", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// As in every wrapper here, an exact WebAppInterface gets a virtual call and a
				// subclass gets a nonvirtual call through ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_postView_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postView", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for videoPlayed, the last void method with no arguments.
		/// </summary>
		static Delegate cb_videoPlayed;
#pragma warning disable 0169
		static Delegate GetVideoPlayedHandler ()
		{
			if (cb_videoPlayed == null)
				cb_videoPlayed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_VideoPlayed);
			return cb_videoPlayed;
		}

		/// <summary>
		/// Forwards videoPlayed from Java to the managed override.
		/// </summary>
		static void n_VideoPlayed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Core.Webview.WebAppInterface __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Webview.WebAppInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VideoPlayed ();
		}
#pragma warning restore 0169

		static IntPtr id_videoPlayed;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core.webview']/class[@name='WebAppInterface']/method[@name='videoPlayed' and count(parameter)=0]"
		[Register ("videoPlayed", "()V", "GetVideoPlayedHandler")]
		public virtual void VideoPlayed ()
		{
			// A name or signature that does not match the Java class makes this lookup fail on
			// first use, not when the class loads.
			if (id_videoPlayed == IntPtr.Zero)
				id_videoPlayed = JNIEnv.GetMethodID (class_ref, "videoPlayed", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_videoPlayed);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "videoPlayed", "()V"));
		}
	}
}
