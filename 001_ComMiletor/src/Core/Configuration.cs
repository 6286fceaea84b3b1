/*
 * Binds the serializable Java class com/miletor/core/Configuration and exposes six ad settings,
 * five strings and the boolean Mute. Each setting is a getter and setter pair forwarded to Java
 * through cached method IDs. Calls from Java back into a managed subclass arrive through the
 * static n_ methods, whose delegates are built on demand by the handler methods named in each
 * accessor's Register attribute. The class has only a protected constructor that wraps an existing
 * reference, so new objects come from subclasses such as InterstitialConfig, whose constructors
 * create the Java instance.
 */
using System;
using Android.Runtime;

namespace Com.Miletor.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.miletor.core']/class[@name='Configuration']"
	[global::Android.Runtime.Register ("com/miletor/core/Configuration", DoNotGenerateAcw=true)]
	public class Configuration : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		/// <summary>
		/// Class reference cache shared by this type's members; subclasses that declare their own
		/// with new do not touch it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/miletor/core/Configuration", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass is the Java class whose methods the accessors call nonvirtually when the
		/// object is of a managed subclass. Bound subclasses override it with their own class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Configuration); }
		}

		/// <summary>
		/// The only constructor. It wraps a Java reference that already exists, with transfer
		/// saying whether this wrapper takes that reference over.
		/// </summary>
		protected Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate cache filled once by GetGetButtonColorHandler, the name that the ButtonColor
		/// getter's Register attribute points to.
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
		/// Reached from Java when getButtonColor runs on a managed subclass. The .NET peer is found
		/// without taking ownership of native__this, its ButtonColor property supplies the string,
		/// and that string is returned as a new Java reference.
		/// </summary>
		static IntPtr n_GetButtonColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Core.Configuration __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ButtonColor);
		}
#pragma warning restore 0169

		static Delegate cb_setButtonColor_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the ButtonColor setter's Register attribute. It wraps
		/// n_SetButtonColor_Ljava_lang_String_ as a delegate that takes the environment, the object
		/// and the string reference.
		/// </summary>
		static Delegate GetSetButtonColor_Ljava_lang_String_Handler ()
		{
			if (cb_setButtonColor_Ljava_lang_String_ == null)
				cb_setButtonColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetButtonColor_Ljava_lang_String_);
			return cb_setButtonColor_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java argument without taking its reference, which stays with the caller, and
		/// then assigns it through the virtual property.
		/// </summary>
		static void n_SetButtonColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Miletor.Core.Configuration __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ButtonColor = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Filled on the first get or set of ButtonColor and reused afterwards. The method is
		/// looked up on Configuration's class, and a method ID found on a Java class also works on
		/// objects of its subclasses.
		/// </summary>
		static IntPtr id_getButtonColor;
		static IntPtr id_setButtonColor_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core']/class[@name='Configuration']/method[@name='getButtonColor' and count(parameter)=0]"
		public virtual unsafe string ButtonColor {
			[Register ("getButtonColor", "()Ljava/lang/String;", "GetGetButtonColorHandler")]
			get {
				if (id_getButtonColor == IntPtr.Zero)
					id_getButtonColor = JNIEnv.GetMethodID (class_ref, "getButtonColor", "()Ljava/lang/String;");

				// For an InterstitialConfig, ThresholdType is also InterstitialConfig, so
				// GetType() matches and the virtual call runs with the ID found on
				// com/miletor/core/Configuration. Only a managed subclass that does not override
				// ThresholdType takes the nonvirtual branch, which stops Java from dispatching
				// back into that subclass's .NET override.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getButtonColor), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getButtonColor", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setButtonColor", "(Ljava/lang/String;)V", "GetSetButtonColor_Ljava_lang_String_Handler")]
			set {
				if (id_setButtonColor_Ljava_lang_String_ == IntPtr.Zero)
					id_setButtonColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setButtonColor", "(Ljava/lang/String;)V");
				// The Java string made for the value is a local reference, and the finally block
				// frees it whether or not setButtonColor throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A single stack-allocated JValue holds the argument, so the call uses no heap
					// memory for it.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setButtonColor_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setButtonColor", "(Ljava/lang/String;)V"), __args);
				} finally {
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
		/// Returns the peer's ButtonText to Java, so a subclass override of ButtonText decides the
		/// value.
		/// </summary>
		static IntPtr n_GetButtonText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Core.Configuration __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Sets ButtonText on the .NET peer with the string Java passed in, leaving the caller's
		/// reference untouched.
		/// </summary>
		static void n_SetButtonText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Miletor.Core.Configuration __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ButtonText = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getButtonText and setButtonText, each looked up separately on the first use of
		/// its accessor.
		/// </summary>
		static IntPtr id_getButtonText;
		static IntPtr id_setButtonText_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core']/class[@name='Configuration']/method[@name='getButtonText' and count(parameter)=0]"
		public virtual unsafe string ButtonText {
			[Register ("getButtonText", "()Ljava/lang/String;", "GetGetButtonTextHandler")]
			get {
				if (id_getButtonText == IntPtr.Zero)
					id_getButtonText = JNIEnv.GetMethodID (class_ref, "getButtonText", "()Ljava/lang/String;");

				// TransferLocalRef lets GetString release the local reference returned by the call
				// once the .NET string has been made.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getButtonText), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getButtonText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setButtonText", "(Ljava/lang/String;)V", "GetSetButtonText_Ljava_lang_String_Handler")]
			set {
				if (id_setButtonText_Ljava_lang_String_ == IntPtr.Zero)
					id_setButtonText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setButtonText", "(Ljava/lang/String;)V");
				// With ButtonText set to "Jetzt ansehen", NewString creates a Java string holding
				// that text, the setter receives it as its one argument, and the reference is
				// deleted afterwards.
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
		/// Built on the first request for GetGetCategoriesHandler and returned unchanged after
		/// that.
		/// </summary>
		static Delegate cb_getCategories;
#pragma warning disable 0169
		static Delegate GetGetCategoriesHandler ()
		{
			if (cb_getCategories == null)
				cb_getCategories = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCategories);
			return cb_getCategories;
		}

		/// <summary>
		/// Java's getCategories on a managed subclass is answered by the peer's Categories
		/// property.
		/// </summary>
		static IntPtr n_GetCategories (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Core.Configuration __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// The incoming categories string is converted and stored through the property, so a .NET
		/// override of the setter sees it.
		/// </summary>
		static void n_SetCategories_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Miletor.Core.Configuration __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Categories = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getCategories;
		static IntPtr id_setCategories_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core']/class[@name='Configuration']/method[@name='getCategories' and count(parameter)=0]"
		public virtual unsafe string Categories {
			[Register ("getCategories", "()Ljava/lang/String;", "GetGetCategoriesHandler")]
			get {
				if (id_getCategories == IntPtr.Zero)
					id_getCategories = JNIEnv.GetMethodID (class_ref, "getCategories", "()Ljava/lang/String;");

				// The nonvirtual branch looks up getCategories on ThresholdClass at every call
				// rather than reusing the cached ID.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCategories), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCategories", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCategories", "(Ljava/lang/String;)V", "GetSetCategories_Ljava_lang_String_Handler")]
			set {
				if (id_setCategories_Ljava_lang_String_ == IntPtr.Zero)
					id_setCategories_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCategories", "(Ljava/lang/String;)V");
				// Created before the try block, so the finally block only ever deletes a reference
				// that NewString returned.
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

		/// <summary>
		/// Mute's delegates use bool in place of IntPtr, since a Java boolean crosses JNI as a
		/// value, not as a reference.
		/// </summary>
		static Delegate cb_getMute;
#pragma warning disable 0169
		static Delegate GetGetMuteHandler ()
		{
			if (cb_getMute == null)
				cb_getMute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetMute);
			return cb_getMute;
		}

		/// <summary>
		/// Returns the peer's Mute value directly; unlike the string getters, nothing has to be
		/// created for Java.
		/// </summary>
		static bool n_GetMute (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Core.Configuration __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Mute;
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same once-only caching as the getter's delegate, typed for a bool argument and
		/// no result.
		/// </summary>
		static Delegate cb_setMute_Z;
#pragma warning disable 0169
		static Delegate GetSetMute_ZHandler ()
		{
			if (cb_setMute_Z == null)
				cb_setMute_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMute_Z);
			return cb_setMute_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a bool and is assigned through Mute, so no conversion or
		/// reference handling is needed.
		/// </summary>
		static void n_SetMute_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Miletor.Core.Configuration __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Mute = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getMute;
		static IntPtr id_setMute_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core']/class[@name='Configuration']/method[@name='getMute' and count(parameter)=0]"
		public virtual unsafe bool Mute {
			[Register ("getMute", "()Z", "GetGetMuteHandler")]
			get {
				if (id_getMute == IntPtr.Zero)
					id_getMute = JNIEnv.GetMethodID (class_ref, "getMute", "()Z");

				// CallBooleanMethod yields the Java boolean as a .NET bool; the ()Z signature
				// names a no-argument method that returns a boolean.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getMute);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMute", "()Z"));
			}
			[Register ("setMute", "(Z)V", "GetSetMute_ZHandler")]
			set {
				if (id_setMute_Z == IntPtr.Zero)
					id_setMute_Z = JNIEnv.GetMethodID (class_ref, "setMute", "(Z)V");

				// The bool goes into the JValue by value, so there is no local reference to free
				// and no try/finally around the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMute_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMute", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into the Orientation getter, filled by
		/// GetGetOrientationHandler.
		/// </summary>
		static Delegate cb_getOrientation;
#pragma warning disable 0169
		static Delegate GetGetOrientationHandler ()
		{
			if (cb_getOrientation == null)
				cb_getOrientation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrientation);
			return cb_getOrientation;
		}

		static IntPtr n_GetOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Core.Configuration __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Orientation is handed to Java as a new string built from whatever the .NET property
			// returns.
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
			global::Com.Miletor.Core.Configuration __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through Orientation, not a field, lets a managed subclass intercept Java's
			// setOrientation.
			__this.Orientation = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter IDs for Orientation stay zero until their first use.
		/// </summary>
		static IntPtr id_getOrientation;
		static IntPtr id_setOrientation_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core']/class[@name='Configuration']/method[@name='getOrientation' and count(parameter)=0]"
		public virtual unsafe string Orientation {
			[Register ("getOrientation", "()Ljava/lang/String;", "GetGetOrientationHandler")]
			get {
				if (id_getOrientation == IntPtr.Zero)
					id_getOrientation = JNIEnv.GetMethodID (class_ref, "getOrientation", "()Ljava/lang/String;");

				// The exact type gets a virtual call. For a managed subclass, the nonvirtual call
				// runs Java's own getOrientation rather than the override that leads back into
				// .NET.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOrientation), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrientation", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOrientation", "(Ljava/lang/String;)V", "GetSetOrientation_Ljava_lang_String_Handler")]
			set {
				if (id_setOrientation_Ljava_lang_String_ == IntPtr.Zero)
					id_setOrientation_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOrientation", "(Ljava/lang/String;)V");
				// The local reference for the new value lives only for this call and is deleted in
				// finally.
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

		/// <summary>
		/// Holds the delegate for Java calls into the Postback getter once it has been built.
		/// </summary>
		static Delegate cb_getPostback;
#pragma warning disable 0169
		static Delegate GetGetPostbackHandler ()
		{
			if (cb_getPostback == null)
				cb_getPostback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPostback);
			return cb_getPostback;
		}

		/// <summary>
		/// The last of the string getters reached from Java. It reads Postback on the .NET peer and
		/// returns a new Java string.
		/// </summary>
		static IntPtr n_GetPostback (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Core.Configuration __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		/// <summary>
		/// Converts Java's string without owning it and stores it through Postback.
		/// </summary>
		static void n_SetPostback_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Miletor.Core.Configuration __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Postback = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for getPostback and setPostback; zero means the ID has not been looked up
		/// yet.
		/// </summary>
		static IntPtr id_getPostback;
		static IntPtr id_setPostback_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core']/class[@name='Configuration']/method[@name='getPostback' and count(parameter)=0]"
		public virtual unsafe string Postback {
			[Register ("getPostback", "()Ljava/lang/String;", "GetGetPostbackHandler")]
			get {
				if (id_getPostback == IntPtr.Zero)
					id_getPostback = JNIEnv.GetMethodID (class_ref, "getPostback", "()Ljava/lang/String;");

				// A bound type whose ThresholdType matches its own type takes the first branch,
				// while the else branch resolves getPostback on ThresholdClass on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPostback), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPostback", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPostback", "(Ljava/lang/String;)V", "GetSetPostback_Ljava_lang_String_Handler")]
			set {
				if (id_setPostback_Ljava_lang_String_ == IntPtr.Zero)
					id_setPostback_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPostback", "(Ljava/lang/String;)V");
				// NewString turns the .NET value into a local Java string, which setPostback
				// receives as its one argument.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPostback_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPostback", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Freed on both the normal path and the exception path, matching the NewString
					// before the try block.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
