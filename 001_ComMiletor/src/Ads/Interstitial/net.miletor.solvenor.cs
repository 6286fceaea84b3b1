/*
 * Wraps the Java class com/miletor/ads/interstitial/Interstitial as a managed subclass of
 * Com.Miletor.Core.Ad, so managed code can create it, read and set its properties, and call loadAd
 * and showAd over JNI. Each member looks up its JNI field, method or constructor ID the first time
 * it is used and keeps it in a static IntPtr. Every later call then goes through the object's
 * Handle. Each overridable Java method also has a static n_ callback and a Get…Handler that builds
 * its delegate once; the Register attributes name these handlers so that calls made from Java
 * reach a managed override. An instance needs a valid Handle, from a public constructor or the
 * protected handle constructor, before any instance member is used.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;

namespace Com.Miletor.Ads.Interstitial {
    /// <summary>
    /// DoNotGenerateAcw=true binds this managed type to the Java class name given here and stops
    /// the build from emitting a Java callable wrapper for it, because the Java class already
    /// exists.
    /// </summary>
    [global::Android.Runtime.Register ("com/miletor/ads/interstitial/Interstitial", DoNotGenerateAcw=true)]
    public class Interstitial : global::Com.Miletor.Core.Ad {

        /// <summary>
        /// This constant mirrors the Java field named in its Register attribute. Because it is a C#
        /// const, its value is copied into callers when they compile, so a change to this line has
        /// no effect on callers until they are rebuilt.
        /// </summary>
        [Register ("TID")]
        protected const string Tid = "300";

        /// <summary>
        /// These three strings are the public type names. Nothing in this file checks the
        /// CreativeType setter against them, so any string is passed through to Java unchanged.
        /// </summary>
        [Register ("TYPE_MANAGED")]
        public const string TypeManaged = "managed";

        [Register ("TYPE_STATIC")]
        public const string TypeStatic = "static";

        [Register ("TYPE_VIDEO")]
        public const string TypeVideo = "video";

        /// <summary>
        /// This is only a protected constant. The VID property further down does not return it;
        /// that property asks the Java object through getVID.
        /// </summary>
        [Register ("VID")]
        protected const string Vid = "2.0.2.457";

        /// <summary>
        /// Reads and writes the Java static field currentAd directly, not through a Java method, so
        /// no Java-side logic runs on get or set. Because the field is static, its value is shared
        /// by every instance and every subclass.
        /// </summary>
        [Register ("currentAd")]
        protected static global::Com.Miletor.Ads.Interstitial.Interstitial CurrentAd {
            get {
                // The field ID is looked up once and cached. The type signature must match the
                // Java field exactly, or the lookup fails.
                if (currentAd_jfieldId == IntPtr.Zero)
                    currentAd_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "currentAd", "Lcom/miletor/ads/interstitial/Interstitial;");
                // GetStaticObjectField returns a local reference. TransferLocalRef hands that
                // reference to GetObject, which takes ownership of it, so no separate delete is
                // needed here.
                return global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Interstitial.Interstitial> (JNIEnv.GetStaticObjectField (class_ref, currentAd_jfieldId), JniHandleOwnership.TransferLocalRef);
            } set {
                if (currentAd_jfieldId == IntPtr.Zero)
                    currentAd_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "currentAd", "Lcom/miletor/ads/interstitial/Interstitial;");
                // Makes a local reference to the wrapped Java object so it can be passed to
                // SetStaticField.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    JNIEnv.SetStaticField (class_ref, currentAd_jfieldId, native_value);
                } finally {
                    // The local reference is freed in finally, so it is released even if
                    // SetStaticField throws. The static field holds its own reference to the
                    // object, so freeing this one does not clear the field.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        /// <summary>
        /// Zero means the field ID has not been looked up yet. Both accessors of CurrentAd check it
        /// and fill it in.
        /// </summary>
        static IntPtr currentAd_jfieldId;

        /// <summary>
        /// Holds the class reference that FindClass stores on the first access to class_ref. Later
        /// accesses reuse it instead of searching for the class again.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every ID lookup and static access in this file resolves the Java class through this
        /// property.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/miletor/ads/interstitial/Interstitial", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType are compared against GetType() in each member to choose
        /// between virtual and non-virtual dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (Interstitial); }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists. transfer says whether
        /// this wrapper takes over the given reference or only borrows it.
        /// </summary>
        protected Interstitial (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached constructor ID for the (Context, String) overload. It is filled in only on the
        /// exact-type path.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_;
        /// <summary>
        /// Creates a new Java Interstitial from a context and a string. The base call passes
        /// IntPtr.Zero, so the Java object is created in the body.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public unsafe Interstitial (global::Android.Content.Context p0, string p1)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the Handle is already set, a Java object already exists for this peer, for
            // example one the runtime bound before this body ran. Creating a second one would
            // replace it.
            if (Handle != IntPtr.Zero)
                return;

            // Turns p1 into a Java string local reference. The finally block frees it on every
            // path, including the early return for subclasses.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                // The two JValues must stay in the order of the signature string: the Context
                // first, then the String.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                // For a managed subclass, the instance is created from the subclass's own Java
                // type, found through GetType() and the signature. That way Java calls to
                // overridden methods reach the managed overrides.
                if (GetType () != typeof (Interstitial)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    // SetHandle runs before FinishCreateInstance runs the Java constructor. If the
                    // constructor calls an overridable method, the callback can then find this
                    // managed peer.
                    JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;)V", __args);
                    return;
                }

                // On the exact-type path, the constructor ID is looked up on class_ref once and
                // cached.
                if (id_ctor_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;)V");
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args);
            } finally {
                // Only the string's local reference is freed. If the Java object keeps the string,
                // it holds its own reference to it.
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Cached constructor ID for the (Context, String, InterstitialConfig) overload.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_miletor_ads_interstitial_InterstitialConfig_;
        /// <summary>
        /// Same steps as the two-argument constructor, with a config object passed as a third
        /// argument.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/miletor/ads/interstitial/InterstitialConfig;)V", "")]
        public unsafe Interstitial (global::Android.Content.Context p0, string p1, global::Com.Miletor.Ads.Interstitial.InterstitialConfig p2)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already bound to this peer.
            if (Handle != IntPtr.Zero)
                return;

            // Only p1 needs a new local reference. p0 and p2 are already wrapped Java objects, and
            // their JValues use their existing handles.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                // Three JValues in signature order: the Context, then the String, then the
                // InterstitialConfig.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (p2);
                // The subclass path goes through the subclass's Java type, as in the two-argument
                // constructor.
                if (GetType () != typeof (Interstitial)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;Lcom/miletor/ads/interstitial/InterstitialConfig;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;Lcom/miletor/ads/interstitial/InterstitialConfig;)V", __args);
                    return;
                }

                // The exact-type path looks up this overload's constructor ID once and reuses it.
                if (id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_miletor_ads_interstitial_InterstitialConfig_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_miletor_ads_interstitial_InterstitialConfig_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;Lcom/miletor/ads/interstitial/InterstitialConfig;)V");
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_miletor_ads_interstitial_InterstitialConfig_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_miletor_ads_interstitial_InterstitialConfig_, __args);
            } finally {
                // The string reference is freed even if StartCreateInstance or
                // FinishCreateInstance throws.
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Holds the delegate for n_GetAUID. Keeping it in a static field keeps it alive for as
        /// long as the native registration that points at it.
        /// </summary>
        static Delegate cb_getAUID;
#pragma warning disable 0169
        /// <summary>
        /// This handler is named in the Register attribute of the AUID getter. It builds the
        /// delegate on the first request and returns the same one afterwards.
        /// </summary>
        static Delegate GetGetAUIDHandler ()
        {
            if (cb_getAUID == null)
                cb_getAUID = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr>(n_GetAUID));
            return cb_getAUID;
        }

        /// <summary>
        /// Called from Java when getAUID is invoked on a Java object bound to a managed subclass.
        /// DoNotTransfer borrows native__this without taking ownership, because the reference
        /// belongs to the calling JNI frame. The managed AUID value, which may be an override, is
        /// returned to Java as a new string reference.
        /// </summary>
        static IntPtr n_GetAUID (IntPtr jnienv, IntPtr native__this)
        {
            Interstitial __this = global::Java.Lang.Object.GetObject<Interstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.AUID);
        }
#pragma warning restore 0169

        static IntPtr id_getAUID;
        /// <summary>
        /// Overrides the base AUID property by asking the Java object.
        /// </summary>
        public override unsafe string AUID {
            [Register ("getAUID", "()Ljava/lang/String;", "GetGetAUIDHandler")]
            get {
                if (id_getAUID == IntPtr.Zero)
                    id_getAUID = JNIEnv.GetMethodID (class_ref, "getAUID", "()Ljava/lang/String;");
                // When the runtime type is exactly Interstitial, the cached ID is called
                // virtually. For a subclass, the Java implementation on ThresholdClass is called
                // non-virtually, so a managed override that reads base.AUID gets this class's Java
                // code. A virtual call would dispatch back into that same override and never end.
                // On this subclass branch the method ID is looked up on every call instead of
                // being cached.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAUID), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAUID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Holds the delegate for n_GetActivityIntent so it stays alive while registered.
        /// </summary>
        static Delegate cb_getActivityIntent;
#pragma warning disable 0169
        static Delegate GetGetActivityIntentHandler ()
        {
            if (cb_getActivityIntent == null)
                cb_getActivityIntent = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr>(n_GetActivityIntent));
            return cb_getActivityIntent;
        }

        /// <summary>
        /// Lets Java read a managed override of ActivityIntent. The Intent goes back to Java as a
        /// new local reference made by ToLocalJniHandle.
        /// </summary>
        static IntPtr n_GetActivityIntent (IntPtr jnienv, IntPtr native__this)
        {
            Interstitial __this = global::Java.Lang.Object.GetObject<Interstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ActivityIntent);
        }
#pragma warning restore 0169

        static IntPtr id_getActivityIntent;
        /// <summary>
        /// Protected and virtual, so only subclasses read or override it. It dispatches the same
        /// way as AUID.
        /// </summary>
        protected virtual unsafe global::Android.Content.Intent ActivityIntent {
            [Register ("getActivityIntent", "()Landroid/content/Intent;", "GetGetActivityIntentHandler")]
            get {
                if (id_getActivityIntent == IntPtr.Zero)
                    id_getActivityIntent = JNIEnv.GetMethodID (class_ref, "getActivityIntent", "()Landroid/content/Intent;");
                // The returned local reference is transferred to GetObject, which returns the
                // managed Intent wrapper.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (Handle, id_getActivityIntent), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getActivityIntent", "()Landroid/content/Intent;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Holds the delegate for n_IsAutoPlay.
        /// </summary>
        static Delegate cb_isAutoPlay;
#pragma warning disable 0169
        static Delegate GetIsAutoPlayHandler ()
        {
            if (cb_isAutoPlay == null)
                cb_isAutoPlay = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool>(n_IsAutoPlay));
            return cb_isAutoPlay;
        }

        /// <summary>
        /// The Java boolean is returned directly; no reference needs to be created or freed.
        /// </summary>
        static bool n_IsAutoPlay (IntPtr jnienv, IntPtr native__this)
        {
            Interstitial __this = global::Java.Lang.Object.GetObject<Interstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AutoPlay;
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the delegate for n_SetAutoPlay_Z. The _Z suffix follows the JNI signature letter
        /// for boolean.
        /// </summary>
        static Delegate cb_setAutoPlay_Z;
#pragma warning disable 0169
        static Delegate GetSetAutoPlay_ZHandler ()
        {
            if (cb_setAutoPlay_Z == null)
                cb_setAutoPlay_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool>(n_SetAutoPlay_Z));
            return cb_setAutoPlay_Z;
        }

        /// <summary>
        /// Passes a value set from Java to the managed setter, which may be an override.
        /// </summary>
        static void n_SetAutoPlay_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            Interstitial __this = global::Java.Lang.Object.GetObject<Interstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.AutoPlay = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// The getter and the setter each cache their own method ID, because they bind two
        /// different Java methods.
        /// </summary>
        static IntPtr id_isAutoPlay;
        static IntPtr id_setAutoPlay_Z;
        /// <summary>
        /// Reading calls isAutoPlay and writing calls setAutoPlay, with the same virtual or
        /// non-virtual choice as the other members.
        /// </summary>
        public virtual unsafe bool AutoPlay {
            [Register ("isAutoPlay", "()Z", "GetIsAutoPlayHandler")]
            get {
                if (id_isAutoPlay == IntPtr.Zero)
                    id_isAutoPlay = JNIEnv.GetMethodID (class_ref, "isAutoPlay", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_isAutoPlay);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAutoPlay", "()Z"));
            }
            [Register ("setAutoPlay", "(Z)V", "GetSetAutoPlay_ZHandler")]
            set {
                if (id_setAutoPlay_Z == IntPtr.Zero)
                    id_setAutoPlay_Z = JNIEnv.GetMethodID (class_ref, "setAutoPlay", "(Z)V");
                // One stack-allocated JValue holds the boolean. It is only valid until the setter
                // returns.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setAutoPlay_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAutoPlay", "(Z)V"), __args);
            }
        }

        /// <summary>
        /// Holds the delegate for n_GetCreativeType.
        /// </summary>
        static Delegate cb_getCreativeType;
#pragma warning disable 0169
        static Delegate GetGetCreativeTypeHandler ()
        {
            if (cb_getCreativeType == null)
                cb_getCreativeType = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr>(n_GetCreativeType));
            return cb_getCreativeType;
        }

        /// <summary>
        /// A null managed value is returned to Java through NewString.
        /// </summary>
        static IntPtr n_GetCreativeType (IntPtr jnienv, IntPtr native__this)
        {
            Interstitial __this = global::Java.Lang.Object.GetObject<Interstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.CreativeType);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the delegate for n_SetCreativeType_Ljava_lang_String_.
        /// </summary>
        static Delegate cb_setCreativeType_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetCreativeType_Ljava_lang_String_Handler ()
        {
            if (cb_setCreativeType_Ljava_lang_String_ == null)
                cb_setCreativeType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr>(n_SetCreativeType_Ljava_lang_String_));
            return cb_setCreativeType_Ljava_lang_String_;
        }

        /// <summary>
        /// Called from Java with a string argument.
        /// </summary>
        static void n_SetCreativeType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Interstitial __this = global::Java.Lang.Object.GetObject<Interstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming string reference belongs to the JNI call, so it is copied into a
            // managed string with DoNotTransfer and not deleted here.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CreativeType = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Separate cached IDs for getCreativeType and setCreativeType.
        /// </summary>
        static IntPtr id_getCreativeType;
        static IntPtr id_setCreativeType_Ljava_lang_String_;
        /// <summary>
        /// Passes any string straight through to Java; see the Type constants above.
        /// </summary>
        public virtual unsafe string CreativeType {
            [Register ("getCreativeType", "()Ljava/lang/String;", "GetGetCreativeTypeHandler")]
            get {
                if (id_getCreativeType == IntPtr.Zero)
                    id_getCreativeType = JNIEnv.GetMethodID (class_ref, "getCreativeType", "()Ljava/lang/String;");
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCreativeType), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCreativeType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setCreativeType", "(Ljava/lang/String;)V", "GetSetCreativeType_Ljava_lang_String_Handler")]
            set {
                if (id_setCreativeType_Ljava_lang_String_ == IntPtr.Zero)
                    id_setCreativeType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCreativeType", "(Ljava/lang/String;)V");
                // The value becomes a Java string local reference, which the finally block below
                // frees after the call.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setCreativeType_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCreativeType", "(Ljava/lang/String;)V"), __args);
                } finally {
                    // Freed even if the Java setter throws. The Java object keeps its own
                    // reference if it stores the string.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Holds the delegate for n_IsAdLoaded.
        /// </summary>
        static Delegate cb_isAdLoaded;
#pragma warning disable 0169
        static Delegate GetIsAdLoadedHandler ()
        {
            if (cb_isAdLoaded == null)
                cb_isAdLoaded = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool>(n_IsAdLoaded));
            return cb_isAdLoaded;
        }

        /// <summary>
        /// Reports the managed IsAdLoaded value, which may be an override, back to Java.
        /// </summary>
        static bool n_IsAdLoaded (IntPtr jnienv, IntPtr native__this)
        {
            Interstitial __this = global::Java.Lang.Object.GetObject<Interstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsAdLoaded;
        }
#pragma warning restore 0169

        static IntPtr id_isAdLoaded;
        /// <summary>
        /// Overrides the base property. Each read makes a new JNI call to isAdLoaded, so the value
        /// is never cached on the managed side.
        /// </summary>
        public override unsafe bool IsAdLoaded {
            [Register ("isAdLoaded", "()Z", "GetIsAdLoadedHandler")]
            get {
                if (id_isAdLoaded == IntPtr.Zero)
                    id_isAdLoaded = JNIEnv.GetMethodID (class_ref, "isAdLoaded", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_isAdLoaded);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAdLoaded", "()Z"));
            }
        }

        /// <summary>
        /// Holds the delegate for n_GetPageUrl.
        /// </summary>
        static Delegate cb_getPageUrl;
#pragma warning disable 0169
        static Delegate GetGetPageUrlHandler ()
        {
            if (cb_getPageUrl == null)
                cb_getPageUrl = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr>(n_GetPageUrl));
            return cb_getPageUrl;
        }

        /// <summary>
        /// Returns the managed PageUrl to Java as a new string reference.
        /// </summary>
        static IntPtr n_GetPageUrl (IntPtr jnienv, IntPtr native__this)
        {
            Interstitial __this = global::Java.Lang.Object.GetObject<Interstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.PageUrl);
        }
#pragma warning restore 0169

        static IntPtr id_getPageUrl;
        /// <summary>
        /// Protected and virtual, read only. It dispatches the same way as AUID.
        /// </summary>
        protected virtual unsafe string PageUrl {
            [Register ("getPageUrl", "()Ljava/lang/String;", "GetGetPageUrlHandler")]
            get {
                if (id_getPageUrl == IntPtr.Zero)
                    id_getPageUrl = JNIEnv.GetMethodID (class_ref, "getPageUrl", "()Ljava/lang/String;");
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPageUrl), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPageUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Holds the delegate for n_GetSkipText.
        /// </summary>
        static Delegate cb_getSkipText;
#pragma warning disable 0169
        static Delegate GetGetSkipTextHandler ()
        {
            if (cb_getSkipText == null)
                cb_getSkipText = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr>(n_GetSkipText));
            return cb_getSkipText;
        }

        /// <summary>
        /// Returns the managed SkipText to Java.
        /// </summary>
        static IntPtr n_GetSkipText (IntPtr jnienv, IntPtr native__this)
        {
            Interstitial __this = global::Java.Lang.Object.GetObject<Interstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.SkipText);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the delegate for n_SetSkipText_Ljava_lang_String_.
        /// </summary>
        static Delegate cb_setSkipText_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetSkipText_Ljava_lang_String_Handler ()
        {
            if (cb_setSkipText_Ljava_lang_String_ == null)
                cb_setSkipText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr>(n_SetSkipText_Ljava_lang_String_));
            return cb_setSkipText_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the borrowed Java string and hands it to the managed setter.
        /// </summary>
        static void n_SetSkipText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Interstitial __this = global::Java.Lang.Object.GetObject<Interstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SkipText = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Separate cached IDs for getSkipText and setSkipText.
        /// </summary>
        static IntPtr id_getSkipText;
        static IntPtr id_setSkipText_Ljava_lang_String_;
        /// <summary>
        /// Reads and writes the Java object through getSkipText and setSkipText. The setter frees
        /// its temporary string reference in finally.
        /// </summary>
        public virtual unsafe string SkipText {
            [Register ("getSkipText", "()Ljava/lang/String;", "GetGetSkipTextHandler")]
            get {
                if (id_getSkipText == IntPtr.Zero)
                    id_getSkipText = JNIEnv.GetMethodID (class_ref, "getSkipText", "()Ljava/lang/String;");
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSkipText), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSkipText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setSkipText", "(Ljava/lang/String;)V", "GetSetSkipText_Ljava_lang_String_Handler")]
            set {
                if (id_setSkipText_Ljava_lang_String_ == IntPtr.Zero)
                    id_setSkipText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSkipText", "(Ljava/lang/String;)V");
                // This local reference lives only for the duration of the call below.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_setSkipText_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSkipText", "(Ljava/lang/String;)V"), __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Holds the delegate for n_GetTID.
        /// </summary>
        static Delegate cb_getTID;
#pragma warning disable 0169
        static Delegate GetGetTIDHandler ()
        {
            if (cb_getTID == null)
                cb_getTID = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr>(n_GetTID));
            return cb_getTID;
        }

        /// <summary>
        /// Returns the managed TID to Java.
        /// </summary>
        static IntPtr n_GetTID (IntPtr jnienv, IntPtr native__this)
        {
            Interstitial __this = global::Java.Lang.Object.GetObject<Interstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.TID);
        }
#pragma warning restore 0169

        static IntPtr id_getTID;
        /// <summary>
        /// Returns whatever Java getTID returns, not the Tid constant above.
        /// </summary>
        public override unsafe string TID {
            [Register ("getTID", "()Ljava/lang/String;", "GetGetTIDHandler")]
            get {
                if (id_getTID == IntPtr.Zero)
                    id_getTID = JNIEnv.GetMethodID (class_ref, "getTID", "()Ljava/lang/String;");
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTID), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Holds the delegate for n_GetVID.
        /// </summary>
        static Delegate cb_getVID;
#pragma warning disable 0169
        static Delegate GetGetVIDHandler ()
        {
            if (cb_getVID == null)
                cb_getVID = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr>(n_GetVID));
            return cb_getVID;
        }

        /// <summary>
        /// Returns the managed VID to Java.
        /// </summary>
        static IntPtr n_GetVID (IntPtr jnienv, IntPtr native__this)
        {
            Interstitial __this = global::Java.Lang.Object.GetObject<Interstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.VID);
        }
#pragma warning restore 0169

        static IntPtr id_getVID;
        /// <summary>
        /// Returns whatever Java getVID returns, not the Vid constant above.
        /// </summary>
        public override unsafe string VID {
            [Register ("getVID", "()Ljava/lang/String;", "GetGetVIDHandler")]
            get {
                if (id_getVID == IntPtr.Zero)
                    id_getVID = JNIEnv.GetMethodID (class_ref, "getVID", "()Ljava/lang/String;");
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVID), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Holds the delegate for n_LoadAd.
        /// </summary>
        static Delegate cb_loadAd;
#pragma warning disable 0169
        static Delegate GetLoadAdHandler ()
        {
            if (cb_loadAd == null)
                cb_loadAd = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr>(n_LoadAd));
            return cb_loadAd;
        }

        /// <summary>
        /// Lets Java calls to loadAd reach a managed override of LoadAd.
        /// </summary>
        static void n_LoadAd (IntPtr jnienv, IntPtr native__this)
        {
            Interstitial __this = global::Java.Lang.Object.GetObject<Interstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.LoadAd ();
        }
#pragma warning restore 0169

        static IntPtr id_loadAd;
        /// <summary>
        /// Forwards to Java loadAd. Nothing here waits for a result; IsAdLoaded is the member that
        /// reports loaded state.
        /// </summary>
        [Register ("loadAd", "()V", "GetLoadAdHandler")]
        public override unsafe void LoadAd ()
        {
            if (id_loadAd == IntPtr.Zero)
                id_loadAd = JNIEnv.GetMethodID (class_ref, "loadAd", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_loadAd);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadAd", "()V"));
        }

        /// <summary>
        /// Holds the delegate for n_ShowAd.
        /// </summary>
        static Delegate cb_showAd;
#pragma warning disable 0169
        static Delegate GetShowAdHandler ()
        {
            if (cb_showAd == null)
                cb_showAd = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr>(n_ShowAd));
            return cb_showAd;
        }

        /// <summary>
        /// Lets Java calls to showAd reach a managed override of ShowAd.
        /// </summary>
        static void n_ShowAd (IntPtr jnienv, IntPtr native__this)
        {
            Interstitial __this = global::Java.Lang.Object.GetObject<Interstitial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ShowAd ();
        }
#pragma warning restore 0169

        static IntPtr id_showAd;
        /// <summary>
        /// Forwards to Java showAd without first checking IsAdLoaded.
        /// </summary>
        [Register ("showAd", "()V", "GetShowAdHandler")]
        public override unsafe void ShowAd ()
        {
            if (id_showAd == IntPtr.Zero)
                id_showAd = JNIEnv.GetMethodID (class_ref, "showAd", "()V");

            // Same virtual or non-virtual choice as LoadAd, so a subclass override that calls
            // base.ShowAd reaches this class's Java code.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_showAd);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showAd", "()V"));
        }

    }
}
