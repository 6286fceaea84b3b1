/*
 * Wraps a Java ad object so managed code can configure and drive it, and lets managed subclasses
 * supply or override its behaviour. Managed calls go out through cached JNI field and method IDs,
 * keyed off the class reference in class_ref. Calls made from Java come back in through the static
 * n_ thunks, which the runtime reaches via the Get...Handler methods named in each Register
 * attribute. Each virtual member picks between a normal call and a non-virtual call by comparing
 * GetType() with ThresholdType, so a subclass override and the Java implementation do not call
 * each other in a loop. Six members are abstract and must be supplied by a subclass: AUID,
 * IsAdLoaded, TID, VID, LoadAd and ShowAd.
 */
using System;
using Android.Runtime;
using Com.Miletor.Core.Callbacks;

namespace Com.Miletor.Core
{
	/// <summary>
	/// Maps this type to the Java class named in the attribute. DoNotGenerateAcw=true means no Java
	/// callable wrapper is produced for this type itself, because the Java class already exists;
	/// managed subclasses still get their own wrappers, and the constructors below rely on those.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/miletor/core/Ad", DoNotGenerateAcw=true)]
	public abstract class Ad : global::Java.Lang.Object {
		// The following are fields from: com.miletor.core.Ad

		[Register ("ORIENTATION_AUTO")]
		public const string OrientationAuto = "automatic";

		/// <summary>
		/// These values go across as plain strings through Orientation's setter and getter. For
		/// example, setting Orientation = OrientationLandscape passes "landscape" to Java's
		/// setOrientation, and reading Orientation back returns whatever string Java holds, which
		/// may be none of these four.
		/// </summary>
		[Register ("ORIENTATION_DEFAULT")]
		public const string OrientationDefault = "not_set";

		[Register ("ORIENTATION_LANDSCAPE")]
		public const string OrientationLandscape = "landscape";

		[Register ("ORIENTATION_PORTRAIT")]
		public const string OrientationPortrait = "portrait";
		// The following are fields from: com.miletor.core.Ad

		[Register ("canClose")]
		protected Java.Lang.Boolean CanClose {
			// The field ID is looked up only on first use and cached in the static
			// canClose_jfieldId. A field ID stays valid for as long as its class is loaded, so
			// every instance can share the one value.
			get {
				if (canClose_jfieldId == IntPtr.Zero)
					canClose_jfieldId = JNIEnv.GetFieldID (class_ref, "canClose", "Ljava/lang/Boolean;");
				// The local reference returned by GetObjectField is handed over with
				// TransferLocalRef, so the wrapper lookup releases it. The result is either the
				// managed peer already bound to that Java Boolean or a new wrapper for it.
				return global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (JNIEnv.GetObjectField (Handle, canClose_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (canClose_jfieldId == IntPtr.Zero)
					canClose_jfieldId = JNIEnv.GetFieldID (class_ref, "canClose", "Ljava/lang/Boolean;");
				// This makes a fresh local reference for the value being stored. The finally block
				// deletes it even if SetField throws, so repeated writes do not pile up entries in
				// the thread's JNI local reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, canClose_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Shared by all instances; IntPtr.Zero means the field has not been looked up yet. The
		/// getter and the setter both fill it, so whichever runs first does the lookup.
		/// </summary>
		static IntPtr canClose_jfieldId;

		[Register ("context")]
		protected global::Android.Content.Context Context {
			// Follows the same cached-field-ID and ownership pattern as CanClose, with the Java
			// type android.content.Context.
			get {
				if (context_jfieldId == IntPtr.Zero)
					context_jfieldId = JNIEnv.GetFieldID (class_ref, "context", "Landroid/content/Context;");
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.GetObjectField (Handle, context_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (context_jfieldId == IntPtr.Zero)
					context_jfieldId = JNIEnv.GetFieldID (class_ref, "context", "Landroid/content/Context;");
				// Deleted in the finally below, for the same reason as in CanClose's setter.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, context_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr context_jfieldId;

		/// <summary>
		/// Reads and writes the Java field named setMeute directly through JNI. It does not go
		/// through the getMute or setMute methods that back the Mute property. The field's
		/// signature "Z" is a primitive boolean, so no object references are created or freed here.
		/// </summary>
		[Register ("setMeute")]
		protected bool SetMeute {
			get {
				if (setMeute_jfieldId == IntPtr.Zero)
					setMeute_jfieldId = JNIEnv.GetFieldID (class_ref, "setMeute", "Z");
				return JNIEnv.GetBooleanField (Handle, setMeute_jfieldId);
			}
			set {
				if (setMeute_jfieldId == IntPtr.Zero)
					setMeute_jfieldId = JNIEnv.GetFieldID (class_ref, "setMeute", "Z");
				JNIEnv.SetField (Handle, setMeute_jfieldId, value);
			}
		}

		static IntPtr setMeute_jfieldId;

		/// <summary>
		/// Filled by JNIEnv.FindClass on first access to class_ref, through the ref parameter. It
		/// then holds a global reference to the Java class, so later lookups return it without
		/// searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field ID and method ID lookup in this class goes through this property, so the
		/// class is resolved once and reused from then on.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/miletor/core/Ad", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by every virtual member below. When the runtime type is a subclass, calls target
		/// this Java class non-virtually so that the Java implementation runs and the managed
		/// override is not re-entered.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// This is compared with GetType() in each virtual member. Equality means the object is
		/// exactly Ad's wrapper, so an ordinary virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Ad); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. transfer
		/// tells the base class whether to take over and later release javaReference, or to leave
		/// it to its current owner.
		/// </summary>
		protected Ad (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the Java constructor's method ID. It is used only when the object being built is
		/// exactly Ad; subclass construction goes through the type-based overload instead.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_;
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe Ad (global::Android.Content.Context p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer was already bound before this body ran.
			// Returning here avoids creating a second Java object for the same managed instance.
			if (Handle != IntPtr.Zero)
				return;

			// The string needs its own JNI local reference to be passed as an argument. It is
			// released in the finally block whether construction succeeds or fails.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots on the stack, one per Java constructor parameter, in signature order:
				// the Context first, then the string.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// For a managed subclass, the instance is created from GetType() so that the Java
				// object is the subclass's callable wrapper. Its overridden methods can then be
				// called from Java.
				if (GetType () != typeof (Ad)) {
					// Creation is split into start and finish steps. SetHandle binds this managed
					// object to the new Java object before the Java constructor runs, so any
					// override called during that constructor can find its managed peer.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the same arguments on the object created
					// above. The return then skips the Ad-only path below.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;)V", __args);
					return;
				}

				// Reached only when GetType() is exactly Ad. Because Ad is abstract, this happens
				// only for an instance whose runtime type is Ad itself.
				if (id_ctor_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				// Frees only the string's local reference. p0 went in by its existing handle, so
				// it has nothing to release.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached method ID for the Java constructor that takes another Ad. This constructor is
		/// protected, so only subclasses can call it.
		/// </summary>
		static IntPtr id_ctor_Lcom_miletor_core_Ad_;
		[Register (".ctor", "(Lcom/miletor/core/Ad;)V", "")]
		protected unsafe Ad (global::Com.Miletor.Core.Ad p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the other constructor: an already-bound Java peer is kept as it
			// is.
			if (Handle != IntPtr.Zero)
				return;

			// Only one argument is needed. Because p0 is passed by its existing handle, no local
			// reference is created and none has to be deleted afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Subclasses are created from their own wrapper class, as in the other constructor, so
			// that their overrides are reachable from Java.
			if (GetType () != typeof (Ad)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/miletor/core/Ad;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/miletor/core/Ad;)V", __args);
				return;
			}

			if (id_ctor_Lcom_miletor_core_Ad_ == IntPtr.Zero)
				id_ctor_Lcom_miletor_core_Ad_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/miletor/core/Ad;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_miletor_core_Ad_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_miletor_core_Ad_, __args);
		}

		/// <summary>
		/// Holds the delegate that the runtime registers as the native implementation of getAUID
		/// when a managed subclass provides AUID. It is built once and then reused.
		/// </summary>
		static Delegate cb_getAUID;
#pragma warning disable 0169
		/// <summary>
		/// This method is named in the Register attribute on AUID's getter. The runtime calls it to
		/// get the bridge from Java into managed code.
		/// </summary>
		static Delegate GetGetAUIDHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetAUID so that a managed exception thrown
			// inside it is handled by the runtime instead of escaping into Java.
			if (cb_getAUID == null)
				cb_getAUID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAUID);
			return cb_getAUID;
		}

		/// <summary>
		/// Java calls land here with the JNI environment pointer and the Java this reference. The
		/// matching managed object is looked up with DoNotTransfer because the reference belongs to
		/// the calling Java frame.
		/// </summary>
		static IntPtr n_GetAUID (IntPtr jnienv, IntPtr native__this)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string becomes a new Java string whose local reference is handed back to
			// Java as the return value.
			return JNIEnv.NewString (__this.AUID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so a subclass must supply it. Both managed callers and Java callers, through
		/// n_GetAUID, reach that implementation.
		/// </summary>
		public abstract string AUID {
			[Register ("getAUID", "()Ljava/lang/String;", "GetGetAUIDHandler")] get;
		}

		static Delegate cb_isBackButtonCanClose;
#pragma warning disable 0169
		static Delegate GetIsBackButtonCanCloseHandler ()
		{
			// Built once and cached like the other handler delegates; later calls return the same
			// instance.
			if (cb_isBackButtonCanClose == null)
				cb_isBackButtonCanClose = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBackButtonCanClose);
			return cb_isBackButtonCanClose;
		}

		static bool n_IsBackButtonCanClose (IntPtr jnienv, IntPtr native__this)
		{
			// Routes a Java call of isBackButtonCanClose to the managed property. A subclass
			// override of BackButtonCanClose therefore also answers calls made on the Java side.
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BackButtonCanClose;
		}
#pragma warning restore 0169

		static Delegate cb_setBackButtonCanClose_Z;
#pragma warning disable 0169
		static Delegate GetSetBackButtonCanClose_ZHandler ()
		{
			if (cb_setBackButtonCanClose_Z == null)
				cb_setBackButtonCanClose_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBackButtonCanClose_Z);
			return cb_setBackButtonCanClose_Z;
		}

		/// <summary>
		/// p0 arrives as a JNI boolean and is converted to a C# bool before being stored through
		/// the managed setter.
		/// </summary>
		static void n_SetBackButtonCanClose_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Same lookup as the getter thunk. The caller's reference is not taken over.
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BackButtonCanClose = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isBackButtonCanClose;
		static IntPtr id_setBackButtonCanClose_Z;
		/// <summary>
		/// The getter and setter are separate Java methods, isBackButtonCanClose and
		/// setBackButtonCanClose, each with its own cached method ID.
		/// </summary>
		public virtual unsafe bool BackButtonCanClose {
			[Register ("isBackButtonCanClose", "()Z", "GetIsBackButtonCanCloseHandler")]
			get {
				if (id_isBackButtonCanClose == IntPtr.Zero)
					id_isBackButtonCanClose = JNIEnv.GetMethodID (class_ref, "isBackButtonCanClose", "()Z");
				try {
					// Exact type: a virtual call is made, which reaches the Java implementation.
					// Subclass: the call is non-virtual on Ad's Java class. For example, an
					// override that reads base.BackButtonCanClose gets the Java value instead of
					// being dispatched back into itself. On this path the method ID is looked up
					// on every call rather than cached.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isBackButtonCanClose);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBackButtonCanClose", "()Z"));
				} finally {
				}
			}
			// Named by the Register attribute so that a Java call to setBackButtonCanClose is
			// routed to a subclass's managed setter.
			[Register ("setBackButtonCanClose", "(Z)V", "GetSetBackButtonCanClose_ZHandler")]
			set {
				if (id_setBackButtonCanClose_Z == IntPtr.Zero)
					id_setBackButtonCanClose_Z = JNIEnv.GetMethodID (class_ref, "setBackButtonCanClose", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The bool is packed directly into the JValue. Primitives need no JNI
					// reference, so the finally block has nothing to clean up.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setBackButtonCanClose_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackButtonCanClose", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached bridge delegate for getButtonColor, built on first request and shared by all
		/// instances.
		/// </summary>
		static Delegate cb_getButtonColor;
#pragma warning disable 0169
		static Delegate GetGetButtonColorHandler ()
		{
			if (cb_getButtonColor == null)
				cb_getButtonColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetButtonColor);
			return cb_getButtonColor;
		}

		/// <summary>
		/// Converts the managed ButtonColor string into a new Java string for the Java caller.
		/// </summary>
		static IntPtr n_GetButtonColor (IntPtr jnienv, IntPtr native__this)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ButtonColor);
		}
#pragma warning restore 0169

		static Delegate cb_setButtonColor_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetButtonColor_Ljava_lang_String_Handler ()
		{
			if (cb_setButtonColor_Ljava_lang_String_ == null)
				cb_setButtonColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetButtonColor_Ljava_lang_String_);
			return cb_setButtonColor_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming Java string reference is read with DoNotTransfer, because JNI owns argument
		/// references and frees them when the native call returns.
		/// </summary>
		static void n_SetButtonColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ButtonColor = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getButtonColor;
		static IntPtr id_setButtonColor_Ljava_lang_String_;
		/// <summary>
		/// String-valued property backed by the Java getButtonColor and setButtonColor methods. The
		/// value is not stored in managed code; each access crosses JNI.
		/// </summary>
		public virtual unsafe string ButtonColor {
			[Register ("getButtonColor", "()Ljava/lang/String;", "GetGetButtonColorHandler")]
			get {
				if (id_getButtonColor == IntPtr.Zero)
					id_getButtonColor = JNIEnv.GetMethodID (class_ref, "getButtonColor", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getButtonColor), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getButtonColor", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setButtonColor", "(Ljava/lang/String;)V", "GetSetButtonColor_Ljava_lang_String_Handler")]
			set {
				if (id_setButtonColor_Ljava_lang_String_ == IntPtr.Zero)
					id_setButtonColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setButtonColor", "(Ljava/lang/String;)V");
				// The setter makes a Java copy of value. The local reference is freed in the
				// finally block after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setButtonColor_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setButtonColor", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs even when the Java call throws, so the string's local reference is
					// always released.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getButtonText;
#pragma warning disable 0169
		static Delegate GetGetButtonTextHandler ()
		{
			if (cb_getButtonText == null)
				cb_getButtonText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetButtonText);
			return cb_getButtonText;
		}

		/// <summary>
		/// Same marshalling as n_GetButtonColor, applied to ButtonText.
		/// </summary>
		static IntPtr n_GetButtonText (IntPtr jnienv, IntPtr native__this)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ButtonText);
		}
#pragma warning restore 0169

		static Delegate cb_setButtonText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetButtonText_Ljava_lang_String_Handler ()
		{
			if (cb_setButtonText_Ljava_lang_String_ == null)
				cb_setButtonText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetButtonText_Ljava_lang_String_);
			return cb_setButtonText_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java argument without taking ownership, then calls the managed ButtonText
		/// setter, which may be a subclass override.
		/// </summary>
		static void n_SetButtonText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ButtonText = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getButtonText;
		static IntPtr id_setButtonText_Ljava_lang_String_;
		/// <summary>
		/// Backed by the Java getButtonText and setButtonText methods. Dispatch and reference
		/// handling match ButtonColor.
		/// </summary>
		public virtual unsafe string ButtonText {
			[Register ("getButtonText", "()Ljava/lang/String;", "GetGetButtonTextHandler")]
			get {
				if (id_getButtonText == IntPtr.Zero)
					id_getButtonText = JNIEnv.GetMethodID (class_ref, "getButtonText", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getButtonText), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getButtonText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setButtonText", "(Ljava/lang/String;)V", "GetSetButtonText_Ljava_lang_String_Handler")]
			set {
				if (id_setButtonText_Ljava_lang_String_ == IntPtr.Zero)
					id_setButtonText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setButtonText", "(Ljava/lang/String;)V");
				// A new local reference is made for the text and deleted in the finally block once
				// setButtonText returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setButtonText_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setButtonText", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Bridge delegate for getCategories, used when a subclass overrides Categories.
		/// </summary>
		static Delegate cb_getCategories;
#pragma warning disable 0169
		static Delegate GetGetCategoriesHandler ()
		{
			if (cb_getCategories == null)
				cb_getCategories = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCategories);
			return cb_getCategories;
		}

		static IntPtr n_GetCategories (IntPtr jnienv, IntPtr native__this)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Categories);
		}
#pragma warning restore 0169

		static Delegate cb_setCategories_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCategories_Ljava_lang_String_Handler ()
		{
			if (cb_setCategories_Ljava_lang_String_ == null)
				cb_setCategories_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCategories_Ljava_lang_String_);
			return cb_setCategories_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument into a managed string before calling the managed setter, so the
		/// setter never sees the raw reference.
		/// </summary>
		static void n_SetCategories_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Categories = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCategories;
		static IntPtr id_setCategories_Ljava_lang_String_;
		/// <summary>
		/// Categories is carried as one string in both directions; no splitting or parsing happens
		/// in this wrapper.
		/// </summary>
		public virtual unsafe string Categories {
			[Register ("getCategories", "()Ljava/lang/String;", "GetGetCategoriesHandler")]
			get {
				if (id_getCategories == IntPtr.Zero)
					id_getCategories = JNIEnv.GetMethodID (class_ref, "getCategories", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCategories), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategories", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCategories", "(Ljava/lang/String;)V", "GetSetCategories_Ljava_lang_String_Handler")]
			set {
				if (id_setCategories_Ljava_lang_String_ == IntPtr.Zero)
					id_setCategories_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCategories", "(Ljava/lang/String;)V");
				// Released in the finally block below, like every other string argument in this
				// class.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setCategories_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCategories", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getCount;
#pragma warning disable 0169
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCount);
			return cb_getCount;
		}

		/// <summary>
		/// Returns the managed int straight back to Java; primitives need no reference handling.
		/// </summary>
		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Count;
		}
#pragma warning restore 0169

		static Delegate cb_setCount_I;
#pragma warning disable 0169
		static Delegate GetSetCount_IHandler ()
		{
			if (cb_setCount_I == null)
				cb_setCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCount_I);
			return cb_setCount_I;
		}

		static void n_SetCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Count = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCount;
		static IntPtr id_setCount_I;
		/// <summary>
		/// Protected, so only subclasses can read or change the Java count through getCount and
		/// setCount. The value is a 32-bit Java int ("I").
		/// </summary>
		protected virtual unsafe int Count {
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				if (id_getCount == IntPtr.Zero)
					id_getCount = JNIEnv.GetMethodID (class_ref, "getCount", "()I");
				try {
					// Subclass calls take the non-virtual path to Ad's Java getCount, so that
					// base.Count from an override does not recurse.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getCount);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCount", "()I"));
				} finally {
				}
			}
			[Register ("setCount", "(I)V", "GetSetCount_IHandler")]
			set {
				if (id_setCount_I == IntPtr.Zero)
					id_setCount_I = JNIEnv.GetMethodID (class_ref, "setCount", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The int goes straight into the JValue; there is no reference to create or
					// free.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setCount_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCount", "(I)V"), __args);
				} finally {
				}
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
		/// Lets Java ask the managed subclass whether its ad is loaded, through the abstract
		/// property below.
		/// </summary>
		static bool n_IsAdLoaded (IntPtr jnienv, IntPtr native__this)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAdLoaded;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract; each subclass decides how loaded state is reported. Java callers reach that
		/// decision through n_IsAdLoaded.
		/// </summary>
		public abstract bool IsAdLoaded {
			[Register ("isAdLoaded", "()Z", "GetIsAdLoadedHandler")] get;
		}

		static Delegate cb_getMute;
#pragma warning disable 0169
		static Delegate GetGetMuteHandler ()
		{
			if (cb_getMute == null)
				cb_getMute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetMute);
			return cb_getMute;
		}

		/// <summary>
		/// Forwards Java's getMute to the managed Mute getter.
		/// </summary>
		static bool n_GetMute (IntPtr jnienv, IntPtr native__this)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Mute;
		}
#pragma warning restore 0169

		static Delegate cb_setMute_Z;
#pragma warning disable 0169
		static Delegate GetSetMute_ZHandler ()
		{
			if (cb_setMute_Z == null)
				cb_setMute_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMute_Z);
			return cb_setMute_Z;
		}

		static void n_SetMute_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Mute = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMute;
		static IntPtr id_setMute_Z;
		/// <summary>
		/// Goes through the Java getMute and setMute methods. It is separate from SetMeute above,
		/// which touches the setMeute field directly.
		/// </summary>
		public virtual unsafe bool Mute {
			[Register ("getMute", "()Z", "GetGetMuteHandler")]
			get {
				if (id_getMute == IntPtr.Zero)
					id_getMute = JNIEnv.GetMethodID (class_ref, "getMute", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_getMute);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMute", "()Z"));
				} finally {
				}
			}
			[Register ("setMute", "(Z)V", "GetSetMute_ZHandler")]
			set {
				if (id_setMute_Z == IntPtr.Zero)
					id_setMute_Z = JNIEnv.GetMethodID (class_ref, "setMute", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The bool is passed by value in the JValue; no cleanup is needed.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMute_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMute", "(Z)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getOnAdClickedCallback;
#pragma warning disable 0169
		static Delegate GetGetOnAdClickedCallbackHandler ()
		{
			if (cb_getOnAdClickedCallback == null)
				cb_getOnAdClickedCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnAdClickedCallback);
			return cb_getOnAdClickedCallback;
		}

		/// <summary>
		/// Returns the managed callback to Java. ToLocalJniHandle makes a new local reference to
		/// the callback's Java peer for the caller to receive.
		/// </summary>
		static IntPtr n_GetOnAdClickedCallback (IntPtr jnienv, IntPtr native__this)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnAdClickedCallback);
		}
#pragma warning restore 0169

		static Delegate cb_setOnAdClickedCallback_Lcom_miletor_core_callbacks_OnAdClicked_;
#pragma warning disable 0169
		static Delegate GetSetOnAdClickedCallback_Lcom_miletor_core_callbacks_OnAdClicked_Handler ()
		{
			if (cb_setOnAdClickedCallback_Lcom_miletor_core_callbacks_OnAdClicked_ == null)
				cb_setOnAdClickedCallback_Lcom_miletor_core_callbacks_OnAdClicked_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnAdClickedCallback_Lcom_miletor_core_callbacks_OnAdClicked_);
			return cb_setOnAdClickedCallback_Lcom_miletor_core_callbacks_OnAdClicked_;
		}

		static void n_SetOnAdClickedCallback_Lcom_miletor_core_callbacks_OnAdClicked_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java callback object as IOnAdClicked without taking ownership of
			// the caller's reference. The result is then passed to the managed setter.
			Com.Miletor.Core.Callbacks.IOnAdClicked p0 = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Callbacks.IOnAdClicked> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdClickedCallback = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getOnAdClickedCallback;
		static IntPtr id_setOnAdClickedCallback_Lcom_miletor_core_callbacks_OnAdClicked_;
		/// <summary>
		/// Callback objects are stored on the Java side. The getter hands back a managed wrapper
		/// for whatever Java currently holds.
		/// </summary>
		public virtual unsafe Com.Miletor.Core.Callbacks.IOnAdClicked OnAdClickedCallback {
			[Register ("getOnAdClickedCallback", "()Lcom/miletor/core/callbacks/OnAdClicked;", "GetGetOnAdClickedCallbackHandler")]
			get {
				if (id_getOnAdClickedCallback == IntPtr.Zero)
					id_getOnAdClickedCallback = JNIEnv.GetMethodID (class_ref, "getOnAdClickedCallback", "()Lcom/miletor/core/callbacks/OnAdClicked;");
				try {
					// The returned local reference is transferred to GetObject, which reuses an
					// existing managed peer for that Java object when there is one.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Com.Miletor.Core.Callbacks.IOnAdClicked> (JNIEnv.CallObjectMethod  (Handle, id_getOnAdClickedCallback), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Com.Miletor.Core.Callbacks.IOnAdClicked> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOnAdClickedCallback", "()Lcom/miletor/core/callbacks/OnAdClicked;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOnAdClickedCallback", "(Lcom/miletor/core/callbacks/OnAdClicked;)V", "GetSetOnAdClickedCallback_Lcom_miletor_core_callbacks_OnAdClicked_Handler")]
			set {
				if (id_setOnAdClickedCallback_Lcom_miletor_core_callbacks_OnAdClicked_ == IntPtr.Zero)
					id_setOnAdClickedCallback_Lcom_miletor_core_callbacks_OnAdClicked_ = JNIEnv.GetMethodID (class_ref, "setOnAdClickedCallback", "(Lcom/miletor/core/callbacks/OnAdClicked;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The callback goes in by its existing handle. No new local reference is made,
					// so unlike the string setters there is nothing to delete in the finally
					// block.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setOnAdClickedCallback_Lcom_miletor_core_callbacks_OnAdClicked_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnAdClickedCallback", "(Lcom/miletor/core/callbacks/OnAdClicked;)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getOnAdClosedCallback;
#pragma warning disable 0169
		static Delegate GetGetOnAdClosedCallbackHandler ()
		{
			if (cb_getOnAdClosedCallback == null)
				cb_getOnAdClosedCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnAdClosedCallback);
			return cb_getOnAdClosedCallback;
		}

		/// <summary>
		/// Same marshalling as n_GetOnAdClickedCallback, applied to the closed callback.
		/// </summary>
		static IntPtr n_GetOnAdClosedCallback (IntPtr jnienv, IntPtr native__this)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnAdClosedCallback);
		}
#pragma warning restore 0169

		static Delegate cb_setOnAdClosedCallback_Lcom_miletor_core_callbacks_OnAdClosed_;
#pragma warning disable 0169
		static Delegate GetSetOnAdClosedCallback_Lcom_miletor_core_callbacks_OnAdClosed_Handler ()
		{
			if (cb_setOnAdClosedCallback_Lcom_miletor_core_callbacks_OnAdClosed_ == null)
				cb_setOnAdClosedCallback_Lcom_miletor_core_callbacks_OnAdClosed_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnAdClosedCallback_Lcom_miletor_core_callbacks_OnAdClosed_);
			return cb_setOnAdClosedCallback_Lcom_miletor_core_callbacks_OnAdClosed_;
		}

		static void n_SetOnAdClosedCallback_Lcom_miletor_core_callbacks_OnAdClosed_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the Java argument into an IOnAdClosed wrapper without taking over the caller's
			// reference.
			Com.Miletor.Core.Callbacks.IOnAdClosed p0 = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Callbacks.IOnAdClosed> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdClosedCallback = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getOnAdClosedCallback;
		static IntPtr id_setOnAdClosedCallback_Lcom_miletor_core_callbacks_OnAdClosed_;
		/// <summary>
		/// Backed by the Java getOnAdClosedCallback and setOnAdClosedCallback methods. Dispatch and
		/// reference handling match OnAdClickedCallback.
		/// </summary>
		public virtual unsafe Com.Miletor.Core.Callbacks.IOnAdClosed OnAdClosedCallback {
			[Register ("getOnAdClosedCallback", "()Lcom/miletor/core/callbacks/OnAdClosed;", "GetGetOnAdClosedCallbackHandler")]
			get {
				if (id_getOnAdClosedCallback == IntPtr.Zero)
					id_getOnAdClosedCallback = JNIEnv.GetMethodID (class_ref, "getOnAdClosedCallback", "()Lcom/miletor/core/callbacks/OnAdClosed;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Com.Miletor.Core.Callbacks.IOnAdClosed> (JNIEnv.CallObjectMethod  (Handle, id_getOnAdClosedCallback), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Com.Miletor.Core.Callbacks.IOnAdClosed> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOnAdClosedCallback", "()Lcom/miletor/core/callbacks/OnAdClosed;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOnAdClosedCallback", "(Lcom/miletor/core/callbacks/OnAdClosed;)V", "GetSetOnAdClosedCallback_Lcom_miletor_core_callbacks_OnAdClosed_Handler")]
			set {
				if (id_setOnAdClosedCallback_Lcom_miletor_core_callbacks_OnAdClosed_ == IntPtr.Zero)
					id_setOnAdClosedCallback_Lcom_miletor_core_callbacks_OnAdClosed_ = JNIEnv.GetMethodID (class_ref, "setOnAdClosedCallback", "(Lcom/miletor/core/callbacks/OnAdClosed;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setOnAdClosedCallback_Lcom_miletor_core_callbacks_OnAdClosed_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnAdClosedCallback", "(Lcom/miletor/core/callbacks/OnAdClosed;)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getOnAdErrorCallback;
#pragma warning disable 0169
		static Delegate GetGetOnAdErrorCallbackHandler ()
		{
			if (cb_getOnAdErrorCallback == null)
				cb_getOnAdErrorCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnAdErrorCallback);
			return cb_getOnAdErrorCallback;
		}

		/// <summary>
		/// Returns a fresh local reference to the error callback's Java peer as the Java return
		/// value.
		/// </summary>
		static IntPtr n_GetOnAdErrorCallback (IntPtr jnienv, IntPtr native__this)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnAdErrorCallback);
		}
#pragma warning restore 0169

		static Delegate cb_setOnAdErrorCallback_Lcom_miletor_core_callbacks_OnAdError_;
#pragma warning disable 0169
		static Delegate GetSetOnAdErrorCallback_Lcom_miletor_core_callbacks_OnAdError_Handler ()
		{
			if (cb_setOnAdErrorCallback_Lcom_miletor_core_callbacks_OnAdError_ == null)
				cb_setOnAdErrorCallback_Lcom_miletor_core_callbacks_OnAdError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnAdErrorCallback_Lcom_miletor_core_callbacks_OnAdError_);
			return cb_setOnAdErrorCallback_Lcom_miletor_core_callbacks_OnAdError_;
		}

		static void n_SetOnAdErrorCallback_Lcom_miletor_core_callbacks_OnAdError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java argument to IOnAdError before it reaches the managed setter.
			Com.Miletor.Core.Callbacks.IOnAdError p0 = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Callbacks.IOnAdError> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdErrorCallback = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getOnAdErrorCallback;
		static IntPtr id_setOnAdErrorCallback_Lcom_miletor_core_callbacks_OnAdError_;
		/// <summary>
		/// Stored in Java, like the other callbacks. Reading it returns a managed view of the
		/// Java-held object.
		/// </summary>
		public virtual unsafe Com.Miletor.Core.Callbacks.IOnAdError OnAdErrorCallback {
			[Register ("getOnAdErrorCallback", "()Lcom/miletor/core/callbacks/OnAdError;", "GetGetOnAdErrorCallbackHandler")]
			get {
				if (id_getOnAdErrorCallback == IntPtr.Zero)
					id_getOnAdErrorCallback = JNIEnv.GetMethodID (class_ref, "getOnAdErrorCallback", "()Lcom/miletor/core/callbacks/OnAdError;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Com.Miletor.Core.Callbacks.IOnAdError> (JNIEnv.CallObjectMethod  (Handle, id_getOnAdErrorCallback), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Com.Miletor.Core.Callbacks.IOnAdError> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOnAdErrorCallback", "()Lcom/miletor/core/callbacks/OnAdError;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOnAdErrorCallback", "(Lcom/miletor/core/callbacks/OnAdError;)V", "GetSetOnAdErrorCallback_Lcom_miletor_core_callbacks_OnAdError_Handler")]
			set {
				if (id_setOnAdErrorCallback_Lcom_miletor_core_callbacks_OnAdError_ == IntPtr.Zero)
					id_setOnAdErrorCallback_Lcom_miletor_core_callbacks_OnAdError_ = JNIEnv.GetMethodID (class_ref, "setOnAdErrorCallback", "(Lcom/miletor/core/callbacks/OnAdError;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setOnAdErrorCallback_Lcom_miletor_core_callbacks_OnAdError_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnAdErrorCallback", "(Lcom/miletor/core/callbacks/OnAdError;)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getOnAdLoadedCallback;
#pragma warning disable 0169
		static Delegate GetGetOnAdLoadedCallbackHandler ()
		{
			if (cb_getOnAdLoadedCallback == null)
				cb_getOnAdLoadedCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnAdLoadedCallback);
			return cb_getOnAdLoadedCallback;
		}

		/// <summary>
		/// Lets Java read a subclass-overridden OnAdLoadedCallback through this thunk.
		/// </summary>
		static IntPtr n_GetOnAdLoadedCallback (IntPtr jnienv, IntPtr native__this)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnAdLoadedCallback);
		}
#pragma warning restore 0169

		static Delegate cb_setOnAdLoadedCallback_Lcom_miletor_core_callbacks_OnAdLoaded_;
#pragma warning disable 0169
		static Delegate GetSetOnAdLoadedCallback_Lcom_miletor_core_callbacks_OnAdLoaded_Handler ()
		{
			if (cb_setOnAdLoadedCallback_Lcom_miletor_core_callbacks_OnAdLoaded_ == null)
				cb_setOnAdLoadedCallback_Lcom_miletor_core_callbacks_OnAdLoaded_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnAdLoadedCallback_Lcom_miletor_core_callbacks_OnAdLoaded_);
			return cb_setOnAdLoadedCallback_Lcom_miletor_core_callbacks_OnAdLoaded_;
		}

		static void n_SetOnAdLoadedCallback_Lcom_miletor_core_callbacks_OnAdLoaded_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java argument as IOnAdLoaded without taking ownership of it.
			Com.Miletor.Core.Callbacks.IOnAdLoaded p0 = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Callbacks.IOnAdLoaded> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLoadedCallback = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getOnAdLoadedCallback;
		static IntPtr id_setOnAdLoadedCallback_Lcom_miletor_core_callbacks_OnAdLoaded_;
		/// <summary>
		/// Same Java-backed storage and threshold dispatch as the other four callback properties.
		/// </summary>
		public virtual unsafe Com.Miletor.Core.Callbacks.IOnAdLoaded OnAdLoadedCallback {
			[Register ("getOnAdLoadedCallback", "()Lcom/miletor/core/callbacks/OnAdLoaded;", "GetGetOnAdLoadedCallbackHandler")]
			get {
				if (id_getOnAdLoadedCallback == IntPtr.Zero)
					id_getOnAdLoadedCallback = JNIEnv.GetMethodID (class_ref, "getOnAdLoadedCallback", "()Lcom/miletor/core/callbacks/OnAdLoaded;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Com.Miletor.Core.Callbacks.IOnAdLoaded> (JNIEnv.CallObjectMethod  (Handle, id_getOnAdLoadedCallback), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Com.Miletor.Core.Callbacks.IOnAdLoaded> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOnAdLoadedCallback", "()Lcom/miletor/core/callbacks/OnAdLoaded;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOnAdLoadedCallback", "(Lcom/miletor/core/callbacks/OnAdLoaded;)V", "GetSetOnAdLoadedCallback_Lcom_miletor_core_callbacks_OnAdLoaded_Handler")]
			set {
				if (id_setOnAdLoadedCallback_Lcom_miletor_core_callbacks_OnAdLoaded_ == IntPtr.Zero)
					id_setOnAdLoadedCallback_Lcom_miletor_core_callbacks_OnAdLoaded_ = JNIEnv.GetMethodID (class_ref, "setOnAdLoadedCallback", "(Lcom/miletor/core/callbacks/OnAdLoaded;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setOnAdLoadedCallback_Lcom_miletor_core_callbacks_OnAdLoaded_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnAdLoadedCallback", "(Lcom/miletor/core/callbacks/OnAdLoaded;)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getOnAdOpenedCallback;
#pragma warning disable 0169
		static Delegate GetGetOnAdOpenedCallbackHandler ()
		{
			if (cb_getOnAdOpenedCallback == null)
				cb_getOnAdOpenedCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnAdOpenedCallback);
			return cb_getOnAdOpenedCallback;
		}

		/// <summary>
		/// Gives Java a new local reference to the opened callback's peer.
		/// </summary>
		static IntPtr n_GetOnAdOpenedCallback (IntPtr jnienv, IntPtr native__this)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnAdOpenedCallback);
		}
#pragma warning restore 0169

		static Delegate cb_setOnAdOpenedCallback_Lcom_miletor_core_callbacks_OnAdOpened_;
#pragma warning disable 0169
		static Delegate GetSetOnAdOpenedCallback_Lcom_miletor_core_callbacks_OnAdOpened_Handler ()
		{
			if (cb_setOnAdOpenedCallback_Lcom_miletor_core_callbacks_OnAdOpened_ == null)
				cb_setOnAdOpenedCallback_Lcom_miletor_core_callbacks_OnAdOpened_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnAdOpenedCallback_Lcom_miletor_core_callbacks_OnAdOpened_);
			return cb_setOnAdOpenedCallback_Lcom_miletor_core_callbacks_OnAdOpened_;
		}

		static void n_SetOnAdOpenedCallback_Lcom_miletor_core_callbacks_OnAdOpened_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java argument as IOnAdOpened before calling the managed setter.
			Com.Miletor.Core.Callbacks.IOnAdOpened p0 = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Callbacks.IOnAdOpened> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdOpenedCallback = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getOnAdOpenedCallback;
		static IntPtr id_setOnAdOpenedCallback_Lcom_miletor_core_callbacks_OnAdOpened_;
		/// <summary>
		/// Last of the five callback properties; all five follow the same pattern.
		/// </summary>
		public virtual unsafe Com.Miletor.Core.Callbacks.IOnAdOpened OnAdOpenedCallback {
			[Register ("getOnAdOpenedCallback", "()Lcom/miletor/core/callbacks/OnAdOpened;", "GetGetOnAdOpenedCallbackHandler")]
			get {
				if (id_getOnAdOpenedCallback == IntPtr.Zero)
					id_getOnAdOpenedCallback = JNIEnv.GetMethodID (class_ref, "getOnAdOpenedCallback", "()Lcom/miletor/core/callbacks/OnAdOpened;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Com.Miletor.Core.Callbacks.IOnAdOpened> (JNIEnv.CallObjectMethod  (Handle, id_getOnAdOpenedCallback), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Com.Miletor.Core.Callbacks.IOnAdOpened> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOnAdOpenedCallback", "()Lcom/miletor/core/callbacks/OnAdOpened;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOnAdOpenedCallback", "(Lcom/miletor/core/callbacks/OnAdOpened;)V", "GetSetOnAdOpenedCallback_Lcom_miletor_core_callbacks_OnAdOpened_Handler")]
			set {
				if (id_setOnAdOpenedCallback_Lcom_miletor_core_callbacks_OnAdOpened_ == IntPtr.Zero)
					id_setOnAdOpenedCallback_Lcom_miletor_core_callbacks_OnAdOpened_ = JNIEnv.GetMethodID (class_ref, "setOnAdOpenedCallback", "(Lcom/miletor/core/callbacks/OnAdOpened;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setOnAdOpenedCallback_Lcom_miletor_core_callbacks_OnAdOpened_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnAdOpenedCallback", "(Lcom/miletor/core/callbacks/OnAdOpened;)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getOrientation;
#pragma warning disable 0169
		static Delegate GetGetOrientationHandler ()
		{
			if (cb_getOrientation == null)
				cb_getOrientation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrientation);
			return cb_getOrientation;
		}

		/// <summary>
		/// Java's getOrientation answers with the managed Orientation value, copied into a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetOrientation (IntPtr jnienv, IntPtr native__this)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Orientation);
		}
#pragma warning restore 0169

		static Delegate cb_setOrientation_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOrientation_Ljava_lang_String_Handler ()
		{
			if (cb_setOrientation_Ljava_lang_String_ == null)
				cb_setOrientation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOrientation_Ljava_lang_String_);
			return cb_setOrientation_Ljava_lang_String_;
		}

		static void n_SetOrientation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Orientation = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getOrientation;
		static IntPtr id_setOrientation_Ljava_lang_String_;
		/// <summary>
		/// Holds one of the string constants at the top of the class, though nothing here checks
		/// that. For example, setting OrientationPortrait sends "portrait" through setOrientation.
		/// </summary>
		public virtual unsafe string Orientation {
			[Register ("getOrientation", "()Ljava/lang/String;", "GetGetOrientationHandler")]
			get {
				if (id_getOrientation == IntPtr.Zero)
					id_getOrientation = JNIEnv.GetMethodID (class_ref, "getOrientation", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOrientation), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrientation", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOrientation", "(Ljava/lang/String;)V", "GetSetOrientation_Ljava_lang_String_Handler")]
			set {
				if (id_setOrientation_Ljava_lang_String_ == IntPtr.Zero)
					id_setOrientation_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOrientation", "(Ljava/lang/String;)V");
				// A Java copy of the orientation string, freed in the finally block after
				// setOrientation is called.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setOrientation_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOrientation", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getPlacementID;
#pragma warning disable 0169
		static Delegate GetGetPlacementIDHandler ()
		{
			if (cb_getPlacementID == null)
				cb_getPlacementID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlacementID);
			return cb_getPlacementID;
		}

		/// <summary>
		/// Bridge for a subclass-overridden PlacementID getter.
		/// </summary>
		static IntPtr n_GetPlacementID (IntPtr jnienv, IntPtr native__this)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PlacementID);
		}
#pragma warning restore 0169

		static IntPtr id_getPlacementID;
		/// <summary>
		/// Read-only at this level: there is no setter. Changing the value goes through the
		/// protected SetPlacementID method, so only subclasses can set it.
		/// </summary>
		public virtual string PlacementID {
			[Register ("getPlacementID", "()Ljava/lang/String;", "GetGetPlacementIDHandler")]
			get {
				if (id_getPlacementID == IntPtr.Zero)
					id_getPlacementID = JNIEnv.GetMethodID (class_ref, "getPlacementID", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPlacementID), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlacementID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getPostback;
#pragma warning disable 0169
		static Delegate GetGetPostbackHandler ()
		{
			if (cb_getPostback == null)
				cb_getPostback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPostback);
			return cb_getPostback;
		}

		/// <summary>
		/// Returns the managed Postback value to Java as a new string.
		/// </summary>
		static IntPtr n_GetPostback (IntPtr jnienv, IntPtr native__this)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Postback);
		}
#pragma warning restore 0169

		static Delegate cb_setPostback_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPostback_Ljava_lang_String_Handler ()
		{
			if (cb_setPostback_Ljava_lang_String_ == null)
				cb_setPostback_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPostback_Ljava_lang_String_);
			return cb_setPostback_Ljava_lang_String_;
		}

		static void n_SetPostback_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Postback = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPostback;
		static IntPtr id_setPostback_Ljava_lang_String_;
		/// <summary>
		/// Another Java-backed string property. Each read and write crosses JNI, and nothing is
		/// cached on the managed side.
		/// </summary>
		public virtual unsafe string Postback {
			[Register ("getPostback", "()Ljava/lang/String;", "GetGetPostbackHandler")]
			get {
				if (id_getPostback == IntPtr.Zero)
					id_getPostback = JNIEnv.GetMethodID (class_ref, "getPostback", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPostback), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPostback", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPostback", "(Ljava/lang/String;)V", "GetSetPostback_Ljava_lang_String_Handler")]
			set {
				if (id_setPostback_Ljava_lang_String_ == IntPtr.Zero)
					id_setPostback_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPostback", "(Ljava/lang/String;)V");
				// Released in the finally block after setPostback runs.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPostback_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPostback", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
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
		/// Java calls to getTID reach the subclass's TID implementation through this thunk.
		/// </summary>
		static IntPtr n_GetTID (IntPtr jnienv, IntPtr native__this)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract; every concrete subclass must supply it.
		/// </summary>
		public abstract string TID {
			[Register ("getTID", "()Ljava/lang/String;", "GetGetTIDHandler")] get;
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
		/// Java calls to getVID reach the subclass's VID implementation through this thunk.
		/// </summary>
		static IntPtr n_GetVID (IntPtr jnienv, IntPtr native__this)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, like AUID and TID.
		/// </summary>
		public abstract string VID {
			[Register ("getVID", "()Ljava/lang/String;", "GetGetVIDHandler")] get;
		}

		static Delegate cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Forwards a Java destroy call to the managed Destroy, which may be a subclass override.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		static IntPtr id_destroy;
		/// <summary>
		/// Virtual, not abstract: unless a subclass overrides it, this calls the Java destroy
		/// implementation.
		/// </summary>
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			try {
				// An override that calls base.Destroy() arrives here from a subclass and takes the
				// non-virtual path to Ad's Java destroy, so it does not bounce back into the
				// override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_destroy);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
			} finally {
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
		/// Java calls to loadAd reach the subclass's LoadAd through this thunk.
		/// </summary>
		static void n_LoadAd (IntPtr jnienv, IntPtr native__this)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadAd ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract; the subclass defines loading, and both managed and Java callers end up in it.
		/// </summary>
		[Register ("loadAd", "()V", "GetLoadAdHandler")]
		public abstract void LoadAd ();

		static Delegate cb_setPlacementID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPlacementID_Ljava_lang_String_Handler ()
		{
			if (cb_setPlacementID_Ljava_lang_String_ == null)
				cb_setPlacementID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlacementID_Ljava_lang_String_);
			return cb_setPlacementID_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument and calls the managed SetPlacementID, so a subclass
		/// override also handles Java-side calls.
		/// </summary>
		static void n_SetPlacementID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPlacementID (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setPlacementID_Ljava_lang_String_;
		/// <summary>
		/// This is the only setter for PlacementID. Being protected, it can be called only from a
		/// subclass.
		/// </summary>
		[Register ("setPlacementID", "(Ljava/lang/String;)V", "GetSetPlacementID_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetPlacementID (string p0)
		{
			if (id_setPlacementID_Ljava_lang_String_ == IntPtr.Zero)
				id_setPlacementID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPlacementID", "(Ljava/lang/String;)V");
			// Local reference for the placement string, freed in the finally block after the Java
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPlacementID_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlacementID", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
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
		/// Java calls to showAd reach the subclass's ShowAd through this thunk.
		/// </summary>
		static void n_ShowAd (IntPtr jnienv, IntPtr native__this)
		{
			Com.Miletor.Core.Ad __this = global::Java.Lang.Object.GetObject<Com.Miletor.Core.Ad> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowAd ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract; the subclass defines how an ad is shown. Java-side calls reach that definition
		/// through n_ShowAd.
		/// </summary>
		[Register ("showAd", "()V", "GetShowAdHandler")]
		public abstract void ShowAd ();

	}
}
