/*
 * Exposes a Java full-screen video ad class to managed code through JNI, and lets managed
 * subclasses override its methods. Calls from managed code to Java look up a method ID once, cache
 * it in a static field, and then call Java either virtually or nonvirtually depending on the
 * object's runtime type. Calls from Java into managed code arrive at the static n_ methods. Each
 * is bound through a delegate that the Get…Handler method named in its Register attribute returns,
 * and it wraps the Java receiver as a Video and calls the matching virtual member, so a managed
 * override answers. All cached state is static and shared by every instance: the class handle,
 * field and method IDs, and the callback delegates. String arguments become JNI local references
 * that are freed in finally blocks; object results are handed to the wrapper with
 * TransferLocalRef.
 */
using System;
using Android.Runtime;

namespace Com.Miletor.Ads.Fullscreen
{
    /// <summary>
    /// DoNotGenerateAcw tells the Android build not to emit a Java callable wrapper for this type,
    /// because the Java class named in the attribute already exists; the class is abstract, so
    /// managed code only ever instantiates subclasses of it.
    /// </summary>
    [Register("com/miletor/ads/fullscreen/Video", DoNotGenerateAcw = true)]
    public abstract class Video : global::Com.Miletor.Core.Ad
    {
        /// <summary>
        /// Each Register name ties a constant to the Java static field of that name. These are C#
        /// const values, so they are copied into calling assemblies at build time, and a caller
        /// picks up a changed value only after it is rebuilt. The protected ones are visible only
        /// to subclasses.
        /// </summary>
        [Register("FULL_SCREEN_VIDEO")]protected const int FullScreenVideo = 1;
        /// <summary>
        /// The PROGRESS_ strings sit beside the string-typed ProgressType property; that setter
        /// forwards any string to Java unchanged, so whether other values are accepted is decided
        /// on the Java side.
        /// </summary>
        [Register("PROGRESS_BAR")]public const string ProgressBar = "bar";
        [Register("PROGRESS_CLOCK")]public const string ProgressClock = "clock";
        [Register("PROGRESS_DEFAULT")]public const string ProgressDefault = "default";
        [Register("PROGRESS_NONE")]public const string ProgressNone = "none";
        [Register("REWARDED_VIDEO")]protected const int RewardedVideo = 2;
        [Register("THANK_YOU_JS")]protected const string ThankYouJs = "https://sdk-cdn.example/tools/sdk/rewarded/v63/script.min.js";
        [Register("TID")]protected const string Tid = "300";
        [Register("VID")]protected const string Vid = "2.0.2.457";
        /// <summary>
        /// Obsolete makes callers get a compiler warning; the value itself still equals
        /// ProgressDefault's text.
        /// </summary>
        [System.Obsolete("deprecated")][Register("VIDEO_LENGTH_DEFAULT")]public const string VideoLengthDefault = "default";
        /// <summary>
        /// The VIDEO_LENGTH_ values are strings to match the string-typed VideoLength property, so
        /// VideoLengthShort reaches setVideoLength as the two-character text "15", not the integer
        /// 15.
        /// </summary>
        [Register("VIDEO_LENGTH_LONG")]public const string VideoLengthLong = "30";
        [Register("VIDEO_LENGTH_MANAGED")]public const string VideoLengthManaged = "managed";
        [Register("VIDEO_LENGTH_SHORT")]public const string VideoLengthShort = "15";

        /// <summary>
        /// Backed by a Java static field, so there is one value shared by every Video instance and
        /// by Java code, not a value per object.
        /// </summary>
        [global::Android.Runtime.Register("currentAd")]
        protected static Video CurrentAd {
            get {
                // The field ID is resolved on first use and kept in currentAd_jfieldId; the getter
                // and setter share that cache, so whichever runs first does the lookup.
                if (currentAd_jfieldId == IntPtr.Zero)
                    currentAd_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "currentAd", "Lcom/miletor/ads/fullscreen/Video;");
                // GetStaticObjectField returns a new local reference; TransferLocalRef makes the
                // wrapper lookup responsible for releasing it, so no DeleteLocalRef is needed
                // here.
                return global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.Video>(JNIEnv.GetStaticObjectField (class_ref, currentAd_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (currentAd_jfieldId == IntPtr.Zero)
                    currentAd_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "currentAd", "Lcom/miletor/ads/fullscreen/Video;");

                // ToLocalJniHandle gives this setter a local reference it owns; once
                // SetStaticField stores the value, the Java field keeps its own reference, so the
                // local one is deleted in finally, even if the store throws.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);			try {
                    JNIEnv.SetStaticField (class_ref, currentAd_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        /// <summary>
        /// Zero means the static field ID has not been resolved yet.
        /// </summary>
        static IntPtr currentAd_jfieldId;

        /// <summary>
        /// new hides the base class's class_ref, so every lookup in this type resolves against the
        /// Video Java class; FindClass fills java_class_handle on the first call and reuses it
        /// afterwards through the ref parameter.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/miletor/ads/fullscreen/Video", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType are the pair every member below compares against: if
        /// GetType() equals ThresholdType the call goes out virtually, otherwise it goes
        /// nonvirtually to ThresholdClass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (Video); }
        }

        /// <summary>
        /// Cached Java class handle, written through class_ref; zero until first use.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Used to wrap an existing Java object; transfer says whether the wrapper takes ownership
        /// of javaReference.
        /// </summary>
        protected Video (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    
        /// <summary>
        /// Creates a Java object through its (Context, int, String) constructor; the base call with
        /// IntPtr.Zero leaves peer creation to the body below.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;ILjava/lang/String;)V", "")]
        public unsafe Video (global::Android.Content.Context p0, int p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)


        {
            // A non-zero Handle means a Java peer already exists, for example when Java created
            // the object and only its managed side is being set up; creating a second one would
            // leave the first unattached.
            if (Handle != IntPtr.Zero)
                return;

            // p2 becomes a Java string local reference before the argument array is built, and
            // finally releases it after both creation steps, including when creation throws.
            IntPtr native_p2 = JNIEnv.NewString (p2);
            try {
                // Three slots in Java constructor order: Context, int, String; stackalloc keeps
                // them only for the duration of this constructor.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (native_p2);
                // For a managed subclass the Java object must belong to that subclass's own Java
                // class, so creation uses the type-based overload with the same signature string,
                // and the return skips the Video path.
                if (GetType () != typeof (Video)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;ILjava/lang/String;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;ILjava/lang/String;)V", __args);
                    return;
                }

                // The constructor method ID is cached after its first lookup and then used to
                // instantiate the Video Java class directly.
                if (id_ctor_Landroid_content_Context_ILjava_lang_String_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;ILjava/lang/String;)V");
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_ILjava_lang_String_, __args),
                    JniHandleOwnership.TransferLocalRef);
                // StartCreateInstance allocates the object and FinishCreateInstance runs the Java
                // constructor on it; SetHandle sits between them so the managed peer is registered
                // before constructor code runs and can be found if that code calls back.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_ILjava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }
        static IntPtr id_ctor_Landroid_content_Context_ILjava_lang_String_;

        /// <summary>
        /// Same creation flow as the three-argument constructor, with p3 of type VideoConfig added
        /// as a fourth Java argument.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;ILjava/lang/String;Lcom/miletor/ads/fullscreen/VideoConfig;)V", "")]
        public unsafe Video (global::Android.Content.Context p0, int p1, string p2, global::Com.Miletor.Ads.Fullscreen.VideoConfig p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)


        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_p2 = JNIEnv.NewString (p2);
            try {
                // p3 goes into the array through its existing handle, so unlike p2 it needs no
                // local reference and no cleanup.
                JValue* __args = stackalloc JValue [4];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                __args [2] = new JValue (native_p2);
                __args [3] = new JValue (p3);
                // Subclass path, as in the three-argument constructor, keyed to the four-argument
                // signature.
                if (GetType () != typeof (Video)) {
                    SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;ILjava/lang/String;Lcom/miletor/ads/fullscreen/VideoConfig;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;ILjava/lang/String;Lcom/miletor/ads/fullscreen/VideoConfig;)V", __args);
                    return;
                }

                // A separate cache from the three-argument constructor, because the two
                // constructors have different JNI signatures and therefore different method IDs.
                if (id_ctor_Landroid_content_Context_ILjava_lang_String_Lcom_miletor_ads_fullscreen_VideoConfig_ == IntPtr.Zero)
                    id_ctor_Landroid_content_Context_ILjava_lang_String_Lcom_miletor_ads_fullscreen_VideoConfig_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;ILjava/lang/String;Lcom/miletor/ads/fullscreen/VideoConfig;)V");
                SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_ILjava_lang_String_Lcom_miletor_ads_fullscreen_VideoConfig_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_ILjava_lang_String_Lcom_miletor_ads_fullscreen_VideoConfig_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p2);
            }
        }
        static IntPtr id_ctor_Landroid_content_Context_ILjava_lang_String_Lcom_miletor_ads_fullscreen_VideoConfig_;

        /// <summary>
        /// Holds the delegate for Java's getCanClose entry; keeping it in a static field stops it
        /// from being collected while native code may still call it.
        /// </summary>
        static Delegate cb_getCanClose;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on CanClose; creates the delegate on the first request
        /// and returns the same one afterwards.
        /// </summary>
        static Delegate GetGetCanCloseHandler ()
        {
            if (cb_getCanClose == null)
                cb_getCanClose = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCanClose);
            return cb_getCanClose;
        }

        /// <summary>
        /// Runs when Java calls getCanClose on an object with a managed peer. The receiver is
        /// wrapped with DoNotTransfer because the JNI caller owns that reference, and the virtual
        /// CanClose is then read so that a managed override supplies the answer.
        /// </summary>
        static IntPtr n_GetCanClose (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Miletor.Ads.Fullscreen.Video __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The boxed result goes back to Java as a new local reference, owned by the JNI
            // caller.
            return JNIEnv.ToLocalJniHandle (__this.CanClose);
        }
#pragma warning restore 0169

        static IntPtr id_getCanClose;
        /// <summary>
        /// A boxed Java Boolean rather than bool, matching the ()Ljava/lang/Boolean; signature.
        /// </summary>
        protected virtual global::Java.Lang.Boolean CanClose {
            [Register ("getCanClose", "()Ljava/lang/Boolean;", "GetGetCanCloseHandler")] get {
                if (id_getCanClose == IntPtr.Zero)
                    id_getCanClose = JNIEnv.GetMethodID (class_ref, "getCanClose", "()Ljava/lang/Boolean;");
                // Called virtually when the object is exactly ThresholdType. Otherwise a managed
                // subclass may override this member, and the nonvirtual call reaches the Java
                // implementation in ThresholdClass without looping back through n_GetCanClose into
                // that override. The nonvirtual branch looks the method ID up on each call instead
                // of using id_getCanClose.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_getCanClose), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCanClose", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getCloseDelay;
#pragma warning disable 0169
        static Delegate GetGetCloseDelayHandler ()
        {
            if (cb_getCloseDelay == null)
                cb_getCloseDelay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCloseDelay);
            return cb_getCloseDelay;
        }

        /// <summary>
        /// A Java long crosses JNI by value, so the result needs no reference conversion before it
        /// is returned.
        /// </summary>
        static long n_GetCloseDelay (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Miletor.Ads.Fullscreen.Video __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CloseDelay;
        }
#pragma warning restore 0169

        static IntPtr id_getCloseDelay;
        /// <summary>
        /// Read-only here; the delay is written through the protected SetCloseDelay method.
        /// </summary>
        public virtual long CloseDelay {
            [Register ("getCloseDelay", "()J", "GetGetCloseDelayHandler")] get {
                if (id_getCloseDelay == IntPtr.Zero)
                    id_getCloseDelay = JNIEnv.GetMethodID (class_ref, "getCloseDelay", "()J");
                // Same dispatch rule as CanClose; CallLongMethod returns the Java long directly.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod (Handle, id_getCloseDelay);
                else
                    return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCloseDelay", "()J"));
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
        /// Java isAdLoaded entry; the jboolean result passes straight back with no conversion.
        /// </summary>
        static bool n_IsAdLoaded (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Miletor.Ads.Fullscreen.Video __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsAdLoaded;
        }
#pragma warning restore 0169

        static IntPtr id_isAdLoaded;
        /// <summary>
        /// Overrides the base Ad member, so code that holds only an Ad still reaches this Java
        /// method.
        /// </summary>
        public override bool IsAdLoaded {
            [Register ("isAdLoaded", "()Z", "GetIsAdLoadedHandler")] get {
                if (id_isAdLoaded == IntPtr.Zero)
                    id_isAdLoaded = JNIEnv.GetMethodID (class_ref, "isAdLoaded", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_isAdLoaded);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAdLoaded", "()Z"));
            }
        }

        static Delegate cb_getOnVideoEndedCallback;
#pragma warning disable 0169
        static Delegate GetGetOnVideoEndedCallbackHandler ()
        {
            if (cb_getOnVideoEndedCallback == null)
                cb_getOnVideoEndedCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnVideoEndedCallback);
            return cb_getOnVideoEndedCallback;
        }

        static IntPtr n_GetOnVideoEndedCallback (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Miletor.Ads.Fullscreen.Video __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The callback interface object is handed back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle (__this.OnVideoEndedCallback);
        }
#pragma warning restore 0169

        static Delegate cb_setOnVideoEndedCallback_Lcom_miletor_core_callbacks_OnVideoEnded_;
#pragma warning disable 0169
        static Delegate GetSetOnVideoEndedCallback_Lcom_miletor_core_callbacks_OnVideoEnded_Handler ()
        {
            if (cb_setOnVideoEndedCallback_Lcom_miletor_core_callbacks_OnVideoEnded_ == null)
                cb_setOnVideoEndedCallback_Lcom_miletor_core_callbacks_OnVideoEnded_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnVideoEndedCallback_Lcom_miletor_core_callbacks_OnVideoEnded_);
            return cb_setOnVideoEndedCallback_Lcom_miletor_core_callbacks_OnVideoEnded_;
        }

        /// <summary>
        /// Java setOnVideoEndedCallback entry. Both the receiver and the argument are wrapped with
        /// DoNotTransfer because the JNI caller owns both references, and the value is assigned
        /// through the virtual setter so that a managed override sees it.
        /// </summary>
        static void n_SetOnVideoEndedCallback_Lcom_miletor_core_callbacks_OnVideoEnded_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Miletor.Ads.Fullscreen.Video __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Miletor.Core.Callbacks.IOnVideoEnded p0 = global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Callbacks.IOnVideoEnded> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnVideoEndedCallback = p0;
        }
#pragma warning restore 0169

        static IntPtr id_getOnVideoEndedCallback;
        static IntPtr id_setOnVideoEndedCallback_Lcom_miletor_core_callbacks_OnVideoEnded_;
        /// <summary>
        /// No managed copy of the callback is kept; each read asks Java, so the getter reflects
        /// whatever Java currently holds.
        /// </summary>
        public virtual unsafe global::Com.Miletor.Core.Callbacks.IOnVideoEnded OnVideoEndedCallback {
            [Register ("getOnVideoEndedCallback", "()Lcom/miletor/core/callbacks/OnVideoEnded;", "GetGetOnVideoEndedCallbackHandler")] get {
                if (id_getOnVideoEndedCallback == IntPtr.Zero)
                    id_getOnVideoEndedCallback = JNIEnv.GetMethodID (class_ref, "getOnVideoEndedCallback", "()Lcom/miletor/core/callbacks/OnVideoEnded;");
                // Same virtual-or-nonvirtual rule; TransferLocalRef gives the returned reference
                // to the wrapper.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Callbacks.IOnVideoEnded> (JNIEnv.CallObjectMethod (Handle, id_getOnVideoEndedCallback), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Com.Miletor.Core.Callbacks.IOnVideoEnded> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOnVideoEndedCallback", "()Lcom/miletor/core/callbacks/OnVideoEnded;")), JniHandleOwnership.TransferLocalRef);
            }

            [Register ("setOnVideoEndedCallback", "(Lcom/miletor/core/callbacks/OnVideoEnded;)V", "GetSetOnVideoEndedCallback_Lcom_miletor_core_callbacks_OnVideoEnded_Handler")] set {
                if (id_setOnVideoEndedCallback_Lcom_miletor_core_callbacks_OnVideoEnded_ == IntPtr.Zero)
                    id_setOnVideoEndedCallback_Lcom_miletor_core_callbacks_OnVideoEnded_ = JNIEnv.GetMethodID (class_ref, "setOnVideoEndedCallback", "(Lcom/miletor/core/callbacks/OnVideoEnded;)V");
                JValue* __args = stackalloc JValue [1];
                // The callback goes in through its existing handle, so no local reference is
                // created and nothing is freed, unlike in the string setters.
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setOnVideoEndedCallback_Lcom_miletor_core_callbacks_OnVideoEnded_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnVideoEndedCallback", "(Lcom/miletor/core/callbacks/OnVideoEnded;)V"), __args);
            }
        }

        static Delegate cb_getProgressColor;
#pragma warning disable 0169
        static Delegate GetGetProgressColorHandler ()
        {
            if (cb_getProgressColor == null)
                cb_getProgressColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProgressColor);
            return cb_getProgressColor;
        }

        static IntPtr n_GetProgressColor (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Miletor.Ads.Fullscreen.Video __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString copies the managed string into a new Java string local reference for the
            // caller.
            return JNIEnv.NewString (__this.ProgressColor);
        }
#pragma warning restore 0169

        static Delegate cb_setProgressColor_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetProgressColor_Ljava_lang_String_Handler ()
        {
            if (cb_setProgressColor_Ljava_lang_String_ == null)
                cb_setProgressColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProgressColor_Ljava_lang_String_);
            return cb_setProgressColor_Ljava_lang_String_;
        }

        static void n_SetProgressColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Miletor.Ads.Fullscreen.Video __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string is copied to a managed string with DoNotTransfer, because the caller
            // still owns native_p0.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ProgressColor = p0;
        }
#pragma warning restore 0169

        static IntPtr id_getProgressColor;
        static IntPtr id_setProgressColor_Ljava_lang_String_;
        /// <summary>
        /// A plain string passed unchanged in both directions; no format is checked on the managed
        /// side.
        /// </summary>
        public virtual unsafe string ProgressColor {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='Video']/method[@name='getProgressColor' and count(parameter)=0]"
            [Register ("getProgressColor", "()Ljava/lang/String;", "GetGetProgressColorHandler")] get {
                if (id_getProgressColor == IntPtr.Zero)
                    id_getProgressColor = JNIEnv.GetMethodID (class_ref, "getProgressColor", "()Ljava/lang/String;");
                // GetString with TransferLocalRef copies the returned Java string and then deletes
                // that local reference.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getProgressColor), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProgressColor", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='Video']/method[@name='setProgressColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setProgressColor", "(Ljava/lang/String;)V", "GetSetProgressColor_Ljava_lang_String_Handler")] set {
                if (id_setProgressColor_Ljava_lang_String_ == IntPtr.Zero)
                    id_setProgressColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProgressColor", "(Ljava/lang/String;)V");
                // The value becomes a Java string local reference, which finally deletes once the
                // call returns or throws.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setProgressColor_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgressColor", "(Ljava/lang/String;)V"), __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static Delegate cb_getProgressType;
#pragma warning disable 0169
        static Delegate GetGetProgressTypeHandler ()
        {
            if (cb_getProgressType == null)
                cb_getProgressType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProgressType);
            return cb_getProgressType;
        }

        static IntPtr n_GetProgressType (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Miletor.Ads.Fullscreen.Video __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same conversion as n_GetProgressColor: a new Java string local reference for the
            // caller.
            return JNIEnv.NewString (__this.ProgressType);
        }
#pragma warning restore 0169

        static Delegate cb_setProgressType_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetProgressType_Ljava_lang_String_Handler ()
        {
            if (cb_setProgressType_Ljava_lang_String_ == null)
                cb_setProgressType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProgressType_Ljava_lang_String_);
            return cb_setProgressType_Ljava_lang_String_;
        }

        static void n_SetProgressType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Miletor.Ads.Fullscreen.Video __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copied with DoNotTransfer for the same reason as in n_SetProgressColor.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ProgressType = p0;
        }
#pragma warning restore 0169

        static IntPtr id_getProgressType;
        static IntPtr id_setProgressType_Ljava_lang_String_;
        /// <summary>
        /// The current value lives in Java; the PROGRESS_ constants are the named values, but this
        /// setter forwards any string.
        /// </summary>
        public virtual unsafe string ProgressType {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='Video']/method[@name='getProgressType' and count(parameter)=0]"
            [Register ("getProgressType", "()Ljava/lang/String;", "GetGetProgressTypeHandler")] get {
                if (id_getProgressType == IntPtr.Zero)
                    id_getProgressType = JNIEnv.GetMethodID (class_ref, "getProgressType", "()Ljava/lang/String;");
                // Same string read and dispatch as ProgressColor, against getProgressType.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getProgressType), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProgressType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='Video']/method[@name='setProgressType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setProgressType", "(Ljava/lang/String;)V", "GetSetProgressType_Ljava_lang_String_Handler")] set {
                if (id_setProgressType_Ljava_lang_String_ == IntPtr.Zero)
                    id_setProgressType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProgressType", "(Ljava/lang/String;)V");
                // Same local-reference lifetime as the ProgressColor setter: created here, freed
                // in finally.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setProgressType_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgressType", "(Ljava/lang/String;)V"), __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static Delegate cb_isShowClose;
#pragma warning disable 0169
        static Delegate GetIsShowCloseHandler ()
        {
            if (cb_isShowClose == null)
                cb_isShowClose = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowClose);
            return cb_isShowClose;
        }

        static bool n_IsShowClose (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Miletor.Ads.Fullscreen.Video __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the virtual ShowClose, so a managed override answers Java's isShowClose.
            return __this.ShowClose;
        }
#pragma warning restore 0169

        static Delegate cb_setShowClose_Z;
#pragma warning disable 0169
        static Delegate GetSetShowClose_ZHandler ()
        {
            if (cb_setShowClose_Z == null)
                cb_setShowClose_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowClose_Z);
            return cb_setShowClose_Z;
        }

        static void n_SetShowClose_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Miletor.Ads.Fullscreen.Video __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A jboolean arrives as bool and is assigned through the virtual setter.
            __this.ShowClose = p0;
        }
#pragma warning restore 0169

        static IntPtr id_isShowClose;
        static IntPtr id_setShowClose_Z;
        /// <summary>
        /// Its setter and the SetShowClose(bool, long) method both call Java methods named
        /// setShowClose, told apart by the signatures (Z)V and (ZJ)V, each with its own cached ID.
        /// </summary>
        public virtual unsafe bool ShowClose {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='Video']/method[@name='isShowClose' and count(parameter)=0]"
            [Register ("isShowClose", "()Z", "GetIsShowCloseHandler")] get {
                if (id_isShowClose == IntPtr.Zero)
                    id_isShowClose = JNIEnv.GetMethodID (class_ref, "isShowClose", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod (Handle, id_isShowClose);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isShowClose", "()Z"));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='Video']/method[@name='setShowClose' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setShowClose", "(Z)V", "GetSetShowClose_ZHandler")] set {
                if (id_setShowClose_Z == IntPtr.Zero)
                    id_setShowClose_Z = JNIEnv.GetMethodID (class_ref, "setShowClose", "(Z)V");
                JValue* __args = stackalloc JValue [1];
                // A single boolean slot for the (Z)V overload.
                __args [0] = new JValue (value);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_setShowClose_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowClose", "(Z)V"), __args);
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

        static IntPtr n_GetTID (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Miletor.Ads.Fullscreen.Video __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the managed TID into a new Java string for the caller.
            return JNIEnv.NewString (__this.TID);
        }
#pragma warning restore 0169

        static IntPtr id_getTID;
        /// <summary>
        /// Overrides the base Ad TID with a getter that asks Java each time; there is no setter,
        /// and the Tid constant above is a separate value.
        /// </summary>
        public override string TID {
            [Register ("getTID", "()Ljava/lang/String;", "GetGetTIDHandler")] get {
                if (id_getTID == IntPtr.Zero)
                    id_getTID = JNIEnv.GetMethodID (class_ref, "getTID", "()Ljava/lang/String;");
                // The returned Java string is copied and its local reference released by
                // TransferLocalRef.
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

        static IntPtr n_GetVID (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Miletor.Ads.Fullscreen.Video __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the managed VID into a new Java string for the caller.
            return JNIEnv.NewString (__this.VID);
        }
#pragma warning restore 0169

        static IntPtr id_getVID;
        /// <summary>
        /// Read-only like TID; each read goes to Java's getVID, and the Vid constant is separate
        /// from it.
        /// </summary>
        public override string VID {
            [Register ("getVID", "()Ljava/lang/String;", "GetGetVIDHandler")] get {
                if (id_getVID == IntPtr.Zero)
                    id_getVID = JNIEnv.GetMethodID (class_ref, "getVID", "()Ljava/lang/String;");
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getVID), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getVideoLength;
#pragma warning disable 0169
        static Delegate GetGetVideoLengthHandler ()
        {
            if (cb_getVideoLength == null)
                cb_getVideoLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVideoLength);
            return cb_getVideoLength;
        }

        static IntPtr n_GetVideoLength (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Miletor.Ads.Fullscreen.Video __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the managed VideoLength into a new Java string for the caller.
            return JNIEnv.NewString (__this.VideoLength);
        }
#pragma warning restore 0169

        static Delegate cb_setVideoLength_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetVideoLength_Ljava_lang_String_Handler ()
        {
            if (cb_setVideoLength_Ljava_lang_String_ == null)
                cb_setVideoLength_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVideoLength_Ljava_lang_String_);
            return cb_setVideoLength_Ljava_lang_String_;
        }

        static void n_SetVideoLength_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Miletor.Ads.Fullscreen.Video __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The copied string is assigned through the virtual setter, so a managed override
            // receives Java's value.
            __this.VideoLength = p0;
        }
#pragma warning restore 0169

        static IntPtr id_getVideoLength;
        static IntPtr id_setVideoLength_Ljava_lang_String_;
        /// <summary>
        /// String-typed; callers pass one of the VIDEO_LENGTH_ values or any other text, and Java
        /// decides what it accepts.
        /// </summary>
        public virtual unsafe string VideoLength {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='Video']/method[@name='getVideoLength' and count(parameter)=0]"
            [Register ("getVideoLength", "()Ljava/lang/String;", "GetGetVideoLengthHandler")] get {
                if (id_getVideoLength == IntPtr.Zero)
                    id_getVideoLength = JNIEnv.GetMethodID (class_ref, "getVideoLength", "()Ljava/lang/String;");
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getVideoLength), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVideoLength", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='Video']/method[@name='setVideoLength' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setVideoLength", "(Ljava/lang/String;)V", "GetSetVideoLength_Ljava_lang_String_Handler")] set {
                if (id_setVideoLength_Ljava_lang_String_ == IntPtr.Zero)
                    id_setVideoLength_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVideoLength", "(Ljava/lang/String;)V");
                // The Java string is owned here and freed in finally after setVideoLength returns
                // or throws.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_value);
                    if (GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod  (Handle, id_setVideoLength_Ljava_lang_String_, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideoLength", "(Ljava/lang/String;)V"), __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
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
        /// A Java call to loadAd on an object with a managed peer lands here and runs the managed
        /// LoadAd; an override that calls base.LoadAd reaches Java through the nonvirtual branch
        /// below.
        /// </summary>
        static void n_LoadAd (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Miletor.Ads.Fullscreen.Video __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.LoadAd ();
        }
#pragma warning restore 0169

        static IntPtr id_loadAd;
        [Register ("loadAd", "()V", "GetLoadAdHandler")]
        public override void LoadAd ()
        {
            if (id_loadAd == IntPtr.Zero)
                id_loadAd = JNIEnv.GetMethodID (class_ref, "loadAd", "()V");
            // Virtual call for the exact ThresholdType, otherwise a nonvirtual call to
            // ThresholdClass so that a subclass override is not re-entered.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_loadAd);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadAd", "()V"));
        }

        static Delegate cb_setCloseDelay_J;
#pragma warning disable 0169
        static Delegate GetSetCloseDelay_JHandler ()
        {
            if (cb_setCloseDelay_J == null)
                cb_setCloseDelay_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetCloseDelay_J);
            return cb_setCloseDelay_J;
        }

        static void n_SetCloseDelay_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Miletor.Ads.Fullscreen.Video __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards Java's jlong to the virtual SetCloseDelay, so a managed override runs.
            __this.SetCloseDelay (p0);
        }
#pragma warning restore 0169

        static IntPtr id_setCloseDelay_J;
        /// <summary>
        /// Protected, so from managed code only subclasses can change the delay that the public
        /// CloseDelay getter reports.
        /// </summary>
        [Register ("setCloseDelay", "(J)V", "GetSetCloseDelay_JHandler")]
        protected virtual unsafe void SetCloseDelay (long p0)
        {
            if (id_setCloseDelay_J == IntPtr.Zero)
                id_setCloseDelay_J = JNIEnv.GetMethodID (class_ref, "setCloseDelay", "(J)V");
            JValue* __args = stackalloc JValue [1];
            // The long is packed into a single JValue slot as a Java long for the (J)V signature.
            __args [0] = new JValue (p0);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setCloseDelay_J, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCloseDelay", "(J)V"), __args);
        }

        static Delegate cb_setShowClose_ZJ;
#pragma warning disable 0169
        static Delegate GetSetShowClose_ZJHandler ()
        {
            if (cb_setShowClose_ZJ == null)
                cb_setShowClose_ZJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, long>) n_SetShowClose_ZJ);
            return cb_setShowClose_ZJ;
        }

        static void n_SetShowClose_ZJ (IntPtr jnienv, IntPtr native__this, bool p0, long p1)
        {
            global::Com.Miletor.Ads.Fullscreen.Video __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Passes both arguments on in Java order, boolean first and long second.
            __this.SetShowClose (p0, p1);
        }
#pragma warning restore 0169

        static IntPtr id_setShowClose_ZJ;
        /// <summary>
        /// p0 and p1 follow the (ZJ)V order; this is the two-argument setShowClose, separate from
        /// the ShowClose property setter.
        /// </summary>
        [Register ("setShowClose", "(ZJ)V", "GetSetShowClose_ZJHandler")]
        public virtual unsafe void SetShowClose (bool p0, long p1)
        {
            if (id_setShowClose_ZJ == IntPtr.Zero)
                id_setShowClose_ZJ = JNIEnv.GetMethodID (class_ref, "setShowClose", "(ZJ)V");
            // Two slots, boolean then long; swapping them would not match the (ZJ)V signature.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_setShowClose_ZJ, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowClose", "(ZJ)V"), __args);
        }

        static Delegate cb_showAd;
#pragma warning disable 0169
        static Delegate GetShowAdHandler ()
        {
            if (cb_showAd == null)
                cb_showAd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowAd);
            return cb_showAd;
        }

        static void n_ShowAd (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Miletor.Ads.Fullscreen.Video __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.Video> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Runs the managed ShowAd, so a subclass override answers Java's showAd.
            __this.ShowAd ();
        }
#pragma warning restore 0169

        static IntPtr id_showAd;
        /// <summary>
        /// Overrides the base Ad ShowAd with no arguments; like LoadAd, it uses the virtual call
        /// only when the runtime type is ThresholdType.
        /// </summary>
        [Register ("showAd", "()V", "GetShowAdHandler")]
        public override void ShowAd ()
        {
            if (id_showAd == IntPtr.Zero)
                id_showAd = JNIEnv.GetMethodID (class_ref, "showAd", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_showAd);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showAd", "()V"));
        }
    }
}
