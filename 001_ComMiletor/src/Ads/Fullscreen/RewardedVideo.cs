/*
 * Wraps a Java rewarded-video ad class so C# code can use it. Each constructor, property and
 * method forwards through JNI to the Java object behind Handle. Each n_ method carries a call from
 * Java back into managed code, where a subclass override may run. Method IDs and callback
 * delegates are looked up once and kept in static fields that all instances share. Every property
 * accessor and SetRewardedServerSidePostback compares GetType() with ThresholdType to choose
 * between a virtual and a nonvirtual JNI call. Strings that constructors and setters pass into
 * Java become local references, which a finally block deletes.
 */
using Android.Runtime;
using System;

namespace Com.Miletor.Ads.Fullscreen
{
	/// <summary>
	/// Binds this type to the Java class named in the attribute. DoNotGenerateAcw tells the Android
	/// build to use that existing Java class rather than create a separate Java peer for this C#
	/// type.
	/// </summary>
	[global::Android.Runtime.Register("com/miletor/ads/fullscreen/RewardedVideo", DoNotGenerateAcw=true)]
	public class RewardedVideo : global::Com.Miletor.Ads.Fullscreen.Video {
		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it. It is declared new so this
		/// type keeps its own handle instead of reusing the base type's field of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Resolves the Java class on first use and stores it through the ref argument, so
				// later reads return the stored handle. Every method ID lookup in this type starts
				// from this value.
				return JNIEnv.FindClass ("com/miletor/ads/fullscreen/RewardedVideo", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own implementation nonvirtual calls target. Accessors pass it to
		/// the CallNonvirtual methods when the runtime type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each accessor compares this with GetType(). If they are equal, the object is exactly
		/// RewardedVideo and a normal virtual call is made; any subclass takes the nonvirtual path
		/// instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RewardedVideo); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes over the JNI reference it is handed, and no Java constructor runs.
		/// </summary>
		protected RewardedVideo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI method ID of the three-argument Java constructor. It stays zero until the
		/// first construction of an exact RewardedVideo looks it up.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_miletor_ads_fullscreen_RewardedConfig_;
		// p1 - System.String
		// p2 - Com.Miletor.Ads.Fullscreen.RewardedConfig
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/miletor/ads/fullscreen/RewardedConfig;)V", "")]
		public unsafe RewardedVideo (global::Android.Content.Context p0, string p1, global::Com.Miletor.Ads.Fullscreen.RewardedConfig p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// After the base call with IntPtr.Zero, Handle is normally zero. If it is already set,
			// a Java object is attached, and construction stops rather than create a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Turns the managed string into a JNI local reference. It must stay valid through both
			// creation calls below, and the finally block releases it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Stack buffer that is freed when the constructor returns. Slot order must match
				// the signature: Context, String, RewardedConfig. p0 and p2 go in through their
				// existing handles, so only the string needed a new reference.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// For a managed subclass, say class MyVideo : RewardedVideo, GetType() is MyVideo.
				// The Java instance is then created from the Java class registered for MyVideo,
				// using the same constructor signature. Only an exact RewardedVideo takes the
				// cached-ID path below.
				if (GetType () != typeof (RewardedVideo)) {
					// Creation runs in two steps. StartCreateInstance returns the new Java object,
					// and SetHandle binds it to this managed object and takes ownership of its
					// local reference. Then FinishCreateInstance runs the Java constructor with
					// __args, so any call the constructor makes back into managed code already
					// finds this peer.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;Lcom/miletor/ads/fullscreen/RewardedConfig;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;Lcom/miletor/ads/fullscreen/RewardedConfig;)V", __args);
					// Returning here keeps the direct path below from creating a second Java
					// object for the same managed instance.
					return;
				}

				// Looked up once against class_ref and reused for every later direct construction.
				if (id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_miletor_ads_fullscreen_RewardedConfig_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_miletor_ads_fullscreen_RewardedConfig_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;Lcom/miletor/ads/fullscreen/RewardedConfig;)V");
				// Same two-step creation as the subclass branch, but addressed by class_ref and
				// the cached constructor ID instead of by managed type and signature string.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_miletor_ads_fullscreen_RewardedConfig_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_miletor_ads_fullscreen_RewardedConfig_, __args);
			} finally {
				// Runs on every exit, including the early return and any exception, so the string
				// reference from NewString never outlives the constructor.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID of the two-argument constructor, which takes no RewardedConfig. It goes
		/// through the same steps as the three-argument constructor.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_;
		// p1 - System.String
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe RewardedVideo (global::Android.Content.Context p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots, matching (Context, String).
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () != typeof (RewardedVideo)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;)V", __args);
					return;
				}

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
		/// Delegate that Java uses to reach a managed AUID override. It is built once and reused.
		/// </summary>
		static Delegate cb_getAUID;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third Register argument on the
		/// AUID getter. It registers the returned delegate as the native implementation of getAUID
		/// for managed subclasses that override AUID.
		/// </summary>
		static Delegate GetGetAUIDHandler ()
		{
			// Lazy creation: the first request builds the wrapper around n_GetAUID, and later
			// requests return the same delegate.
			if (cb_getAUID == null)
				cb_getAUID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAUID);
			return cb_getAUID;
		}

		/// <summary>
		/// Entry point for calls from Java. The this reference is borrowed and Java still owns it,
		/// so it is wrapped with DoNotTransfer. Then the managed AUID is read, which may be a
		/// subclass override.
		/// </summary>
		static IntPtr n_GetAUID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Ads.Fullscreen.RewardedVideo __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.RewardedVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference holding the managed string, for Java to receive as the
			// method result.
			return JNIEnv.NewString (__this.AUID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getAUID, shared by all instances and looked up on the first read.
		/// </summary>
		static IntPtr id_getAUID;
		/// <summary>
		/// Override of the base Video member. The getter holds no managed state and always reads
		/// the value from the Java object.
		/// </summary>
		public override unsafe string AUID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='RewardedVideo']/method[@name='getAUID' and count(parameter)=0]"
			[Register ("getAUID", "()Ljava/lang/String;", "GetGetAUIDHandler")]
			get {
				if (id_getAUID == IntPtr.Zero)
					id_getAUID = JNIEnv.GetMethodID (class_ref, "getAUID", "()Ljava/lang/String;");
			
			
				// On a plain RewardedVideo, CallObjectMethod dispatches virtually inside Java.
				// Take a subclass that overrides AUID and calls base.AUID: a virtual call would
				// reach the Java peer's override and come straight back into the managed override
				// without end. So the nonvirtual call runs RewardedVideo's own Java getAUID.
				// GetString then consumes the returned local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAUID), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAUID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for the getter of RewardedServerSidePostback, created lazily like
		/// cb_getAUID.
		/// </summary>
		static Delegate cb_getRewardedServerSidePostback;
#pragma warning disable 0169
		static Delegate GetGetRewardedServerSidePostbackHandler ()
		{
			if (cb_getRewardedServerSidePostback == null)
				cb_getRewardedServerSidePostback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRewardedServerSidePostback);
			return cb_getRewardedServerSidePostback;
		}

		static IntPtr n_GetRewardedServerSidePostback (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Ads.Fullscreen.RewardedVideo __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.RewardedVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects an object here, not a string. ToLocalJniHandle hands back a new local
			// reference to the Java peer of the managed result.
			return JNIEnv.ToLocalJniHandle (__this.RewardedServerSidePostback);
		}

		/// <summary>
		/// Callback delegate for the object-typed setter. It is separate from the five-string
		/// setRewardedServerSidePostback overload further down, which has its own fields keyed by
		/// its signature.
		/// </summary>
		static Delegate cb_setRewardedServerSidePostback_Lcom_miletor_ads_fullscreen_RewardedServerSidePostback_;
		static void n_SetRewardedServerSidePostback_Lcom_miletor_ads_fullscreen_RewardedServerSidePostback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Miletor.Ads.Fullscreen.RewardedVideo __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.RewardedVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java argument in its managed type, again without taking ownership
			// of the reference Java passed in.
			global::Com.Miletor.Ads.Fullscreen.RewardedServerSidePostback p0 = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.RewardedServerSidePostback> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the property, so a subclass override of the setter receives the
			// value.
			__this.RewardedServerSidePostback = p0;
		}

		static Delegate GetSetRewardedServerSidePostback_Lcom_miletor_ads_fullscreen_RewardedServerSidePostback_Handler ()
		{
			if (cb_setRewardedServerSidePostback_Lcom_miletor_ads_fullscreen_RewardedServerSidePostback_ == null)
				cb_setRewardedServerSidePostback_Lcom_miletor_ads_fullscreen_RewardedServerSidePostback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRewardedServerSidePostback_Lcom_miletor_ads_fullscreen_RewardedServerSidePostback_);
			return cb_setRewardedServerSidePostback_Lcom_miletor_ads_fullscreen_RewardedServerSidePostback_;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID caches for the Java getter and setter of this property. Each is filled separately the
		/// first time its accessor runs.
		/// </summary>
		static IntPtr id_getRewardedServerSidePostback;
		static IntPtr id_setRewardedServerSidePostback_Lcom_miletor_ads_fullscreen_RewardedServerSidePostback_;
		/// <summary>
		/// Protected, so only this type and its subclasses can read or replace the postback object.
		/// Both accessors go straight to the Java object.
		/// </summary>
		protected virtual unsafe global::Com.Miletor.Ads.Fullscreen.RewardedServerSidePostback RewardedServerSidePostback {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='RewardedVideo']/method[@name='getRewardedServerSidePostback' and count(parameter)=0]"
			[Register ("getRewardedServerSidePostback", "()Lcom/miletor/ads/fullscreen/RewardedServerSidePostback;", "GetGetRewardedServerSidePostbackHandler")]
			get {
				if (id_getRewardedServerSidePostback == IntPtr.Zero)
					id_getRewardedServerSidePostback = JNIEnv.GetMethodID (class_ref, "getRewardedServerSidePostback", "()Lcom/miletor/ads/fullscreen/RewardedServerSidePostback;");
			
			
				// Same dispatch rule as AUID. GetObject wraps the returned reference and takes
				// ownership of it through TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.RewardedServerSidePostback> (JNIEnv.CallObjectMethod  (Handle, id_getRewardedServerSidePostback), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.RewardedServerSidePostback> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRewardedServerSidePostback", "()Lcom/miletor/ads/fullscreen/RewardedServerSidePostback;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='RewardedVideo']/method[@name='setRewardedServerSidePostback' and count(parameter)=1 and parameter[1][@type='com.miletor.ads.fullscreen.RewardedServerSidePostback']]"
			[Register ("setRewardedServerSidePostback", "(Lcom/miletor/ads/fullscreen/RewardedServerSidePostback;)V", "GetSetRewardedServerSidePostback_Lcom_miletor_ads_fullscreen_RewardedServerSidePostback_Handler")]
			set {
				if (id_setRewardedServerSidePostback_Lcom_miletor_ads_fullscreen_RewardedServerSidePostback_ == IntPtr.Zero)
					id_setRewardedServerSidePostback_Lcom_miletor_ads_fullscreen_RewardedServerSidePostback_ = JNIEnv.GetMethodID (class_ref, "setRewardedServerSidePostback", "(Lcom/miletor/ads/fullscreen/RewardedServerSidePostback;)V");
			
			
				// One slot. The object's existing handle is passed, so nothing needs releasing
				// afterwards, unlike the string setters below.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Virtual call for an exact RewardedVideo; nonvirtual call on ThresholdClass for
				// subclasses, to avoid looping back into a managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRewardedServerSidePostback_Lcom_miletor_ads_fullscreen_RewardedServerSidePostback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRewardedServerSidePostback", "(Lcom/miletor/ads/fullscreen/RewardedServerSidePostback;)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for getRewardsAmountRewarded callbacks. This and the other string properties
		/// below follow the AUID pattern and add a setter.
		/// </summary>
		static Delegate cb_getRewardsAmountRewarded;
#pragma warning disable 0169
		static Delegate GetGetRewardsAmountRewardedHandler ()
		{
			if (cb_getRewardsAmountRewarded == null)
				cb_getRewardsAmountRewarded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRewardsAmountRewarded);
			return cb_getRewardsAmountRewarded;
		}

		static IntPtr n_GetRewardsAmountRewarded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Ads.Fullscreen.RewardedVideo __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.RewardedVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RewardsAmountRewarded);
		}

		static Delegate cb_setRewardsAmountRewarded_Ljava_lang_String_;
		static void n_SetRewardsAmountRewarded_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Miletor.Ads.Fullscreen.RewardedVideo __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.RewardedVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string to a managed string without taking ownership, then assigns
			// it through the managed property, which may be a subclass override.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RewardsAmountRewarded = p0;
		}

		static Delegate GetSetRewardsAmountRewarded_Ljava_lang_String_Handler ()
		{
			if (cb_setRewardsAmountRewarded_Ljava_lang_String_ == null)
				cb_setRewardsAmountRewarded_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRewardsAmountRewarded_Ljava_lang_String_);
			return cb_setRewardsAmountRewarded_Ljava_lang_String_;
		}
#pragma warning restore 0169

		static IntPtr id_getRewardsAmountRewarded;
		static IntPtr id_setRewardsAmountRewarded_Ljava_lang_String_;
		/// <summary>
		/// The amount crosses JNI as a string in both directions, and nothing here parses or checks
		/// it.
		/// </summary>
		public virtual unsafe string RewardsAmountRewarded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='RewardedVideo']/method[@name='getRewardsAmountRewarded' and count(parameter)=0]"
			[Register ("getRewardsAmountRewarded", "()Ljava/lang/String;", "GetGetRewardsAmountRewardedHandler")]
			get {
				if (id_getRewardsAmountRewarded == IntPtr.Zero)
					id_getRewardsAmountRewarded = JNIEnv.GetMethodID (class_ref, "getRewardsAmountRewarded", "()Ljava/lang/String;");
			
			
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRewardsAmountRewarded), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRewardsAmountRewarded", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='RewardedVideo']/method[@name='setRewardsAmountRewarded' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRewardsAmountRewarded", "(Ljava/lang/String;)V", "GetSetRewardsAmountRewarded_Ljava_lang_String_Handler")]
			set {
				if (id_setRewardsAmountRewarded_Ljava_lang_String_ == IntPtr.Zero)
					id_setRewardsAmountRewarded_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRewardsAmountRewarded", "(Ljava/lang/String;)V");
			
				// The value becomes a local reference before the call. The finally block below
				// deletes it whether the Java call returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Same virtual-or-nonvirtual choice as in AUID, here for a void call with one
					// argument.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRewardsAmountRewarded_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRewardsAmountRewarded", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getRewardsCustomParameter, built lazily on first request.
		/// </summary>
		static Delegate cb_getRewardsCustomParameter;
#pragma warning disable 0169
		static Delegate GetGetRewardsCustomParameterHandler ()
		{
			if (cb_getRewardsCustomParameter == null)
				cb_getRewardsCustomParameter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRewardsCustomParameter);
			return cb_getRewardsCustomParameter;
		}

		static IntPtr n_GetRewardsCustomParameter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Ads.Fullscreen.RewardedVideo __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.RewardedVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RewardsCustomParameter);
		}

		static Delegate cb_setRewardsCustomParameter_Ljava_lang_String_;
		static void n_SetRewardsCustomParameter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Miletor.Ads.Fullscreen.RewardedVideo __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.RewardedVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RewardsCustomParameter = p0;
		}

		static Delegate GetSetRewardsCustomParameter_Ljava_lang_String_Handler ()
		{
			if (cb_setRewardsCustomParameter_Ljava_lang_String_ == null)
				cb_setRewardsCustomParameter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRewardsCustomParameter_Ljava_lang_String_);
			return cb_setRewardsCustomParameter_Ljava_lang_String_;
		}
#pragma warning restore 0169

		static IntPtr id_getRewardsCustomParameter;
		static IntPtr id_setRewardsCustomParameter_Ljava_lang_String_;
		/// <summary>
		/// String property with the same getter and setter mechanics as RewardsAmountRewarded,
		/// wrapping getRewardsCustomParameter and setRewardsCustomParameter.
		/// </summary>
		public virtual unsafe string RewardsCustomParameter {
			[Register ("getRewardsCustomParameter", "()Ljava/lang/String;", "GetGetRewardsCustomParameterHandler")]
			get {
				if (id_getRewardsCustomParameter == IntPtr.Zero)
					id_getRewardsCustomParameter = JNIEnv.GetMethodID (class_ref, "getRewardsCustomParameter", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRewardsCustomParameter), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRewardsCustomParameter", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRewardsCustomParameter", "(Ljava/lang/String;)V", "GetSetRewardsCustomParameter_Ljava_lang_String_Handler")]
			set {
				if (id_setRewardsCustomParameter_Ljava_lang_String_ == IntPtr.Zero)
					id_setRewardsCustomParameter_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRewardsCustomParameter", "(Ljava/lang/String;)V");
				// Local reference for the value, released in the finally below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRewardsCustomParameter_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRewardsCustomParameter", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getRewardsRewardTypeCurrency.
		/// </summary>
		static Delegate cb_getRewardsRewardTypeCurrency;
#pragma warning disable 0169
		static Delegate GetGetRewardsRewardTypeCurrencyHandler ()
		{
			if (cb_getRewardsRewardTypeCurrency == null)
				cb_getRewardsRewardTypeCurrency = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRewardsRewardTypeCurrency);
			return cb_getRewardsRewardTypeCurrency;
		}

		static IntPtr n_GetRewardsRewardTypeCurrency (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Ads.Fullscreen.RewardedVideo __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.RewardedVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RewardsRewardTypeCurrency);
		}

		static Delegate cb_setRewardsRewardTypeCurrency_Ljava_lang_String_;
		static void n_SetRewardsRewardTypeCurrency_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Miletor.Ads.Fullscreen.RewardedVideo __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.RewardedVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RewardsRewardTypeCurrency = p0;
		}

		static Delegate GetSetRewardsRewardTypeCurrency_Ljava_lang_String_Handler ()
		{
			if (cb_setRewardsRewardTypeCurrency_Ljava_lang_String_ == null)
				cb_setRewardsRewardTypeCurrency_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRewardsRewardTypeCurrency_Ljava_lang_String_);
			return cb_setRewardsRewardTypeCurrency_Ljava_lang_String_;
		}
#pragma warning restore 0169

		static IntPtr id_getRewardsRewardTypeCurrency;
		static IntPtr id_setRewardsRewardTypeCurrency_Ljava_lang_String_;
		/// <summary>
		/// String property with the same forwarding as the other string properties, backed by the
		/// Java get and set RewardsRewardTypeCurrency methods.
		/// </summary>
		public virtual unsafe string RewardsRewardTypeCurrency {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='RewardedVideo']/method[@name='getRewardsRewardTypeCurrency' and count(parameter)=0]"
			[Register ("getRewardsRewardTypeCurrency", "()Ljava/lang/String;", "GetGetRewardsRewardTypeCurrencyHandler")]
			get {
				if (id_getRewardsRewardTypeCurrency == IntPtr.Zero)
					id_getRewardsRewardTypeCurrency = JNIEnv.GetMethodID (class_ref, "getRewardsRewardTypeCurrency", "()Ljava/lang/String;");
			
			
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRewardsRewardTypeCurrency), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRewardsRewardTypeCurrency", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='RewardedVideo']/method[@name='setRewardsRewardTypeCurrency' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRewardsRewardTypeCurrency", "(Ljava/lang/String;)V", "GetSetRewardsRewardTypeCurrency_Ljava_lang_String_Handler")]
			set {
				if (id_setRewardsRewardTypeCurrency_Ljava_lang_String_ == IntPtr.Zero)
					id_setRewardsRewardTypeCurrency_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRewardsRewardTypeCurrency", "(Ljava/lang/String;)V");
			
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRewardsRewardTypeCurrency_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRewardsRewardTypeCurrency", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getRewardsTransactionId.
		/// </summary>
		static Delegate cb_getRewardsTransactionId;
#pragma warning disable 0169
		static Delegate GetGetRewardsTransactionIdHandler ()
		{
			if (cb_getRewardsTransactionId == null)
				cb_getRewardsTransactionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRewardsTransactionId);
			return cb_getRewardsTransactionId;
		}

		static IntPtr n_GetRewardsTransactionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Ads.Fullscreen.RewardedVideo __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.RewardedVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RewardsTransactionId);
		}

		static Delegate cb_setRewardsTransactionId_Ljava_lang_String_;
		static void n_SetRewardsTransactionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Miletor.Ads.Fullscreen.RewardedVideo __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.RewardedVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RewardsTransactionId = p0;
		}

		static Delegate GetSetRewardsTransactionId_Ljava_lang_String_Handler ()
		{
			if (cb_setRewardsTransactionId_Ljava_lang_String_ == null)
				cb_setRewardsTransactionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRewardsTransactionId_Ljava_lang_String_);
			return cb_setRewardsTransactionId_Ljava_lang_String_;
		}
#pragma warning restore 0169

		static IntPtr id_getRewardsTransactionId;
		static IntPtr id_setRewardsTransactionId_Ljava_lang_String_;
		/// <summary>
		/// String property passed straight through to the Java object. Neither accessor keeps a
		/// managed copy, so each read makes a JNI call.
		/// </summary>
		public virtual unsafe string RewardsTransactionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='RewardedVideo']/method[@name='getRewardsTransactionId' and count(parameter)=0]"
			[Register ("getRewardsTransactionId", "()Ljava/lang/String;", "GetGetRewardsTransactionIdHandler")]
			get {
				if (id_getRewardsTransactionId == IntPtr.Zero)
					id_getRewardsTransactionId = JNIEnv.GetMethodID (class_ref, "getRewardsTransactionId", "()Ljava/lang/String;");
			
			
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRewardsTransactionId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRewardsTransactionId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='RewardedVideo']/method[@name='setRewardsTransactionId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRewardsTransactionId", "(Ljava/lang/String;)V", "GetSetRewardsTransactionId_Ljava_lang_String_Handler")]
			set {
				if (id_setRewardsTransactionId_Ljava_lang_String_ == IntPtr.Zero)
					id_setRewardsTransactionId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRewardsTransactionId", "(Ljava/lang/String;)V");
			
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRewardsTransactionId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRewardsTransactionId", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getRewardsUserId.
		/// </summary>
		static Delegate cb_getRewardsUserId;
#pragma warning disable 0169
		static Delegate GetGetRewardsUserIdHandler ()
		{
			if (cb_getRewardsUserId == null)
				cb_getRewardsUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRewardsUserId);
			return cb_getRewardsUserId;
		}

		static IntPtr n_GetRewardsUserId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Ads.Fullscreen.RewardedVideo __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.RewardedVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RewardsUserId);
		}

		static Delegate cb_setRewardsUserId_Ljava_lang_String_;
		static void n_SetRewardsUserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Miletor.Ads.Fullscreen.RewardedVideo __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.RewardedVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RewardsUserId = p0;
		}

		static Delegate GetSetRewardsUserId_Ljava_lang_String_Handler ()
		{
			if (cb_setRewardsUserId_Ljava_lang_String_ == null)
				cb_setRewardsUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRewardsUserId_Ljava_lang_String_);
			return cb_setRewardsUserId_Ljava_lang_String_;
		}
#pragma warning restore 0169

		static IntPtr id_getRewardsUserId;
		static IntPtr id_setRewardsUserId_Ljava_lang_String_;
		/// <summary>
		/// String property forwarding to getRewardsUserId and setRewardsUserId, with the same
		/// reference handling as the other string setters.
		/// </summary>
		public virtual unsafe string RewardsUserId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='RewardedVideo']/method[@name='getRewardsUserId' and count(parameter)=0]"
			[Register ("getRewardsUserId", "()Ljava/lang/String;", "GetGetRewardsUserIdHandler")]
			get {
				if (id_getRewardsUserId == IntPtr.Zero)
					id_getRewardsUserId = JNIEnv.GetMethodID (class_ref, "getRewardsUserId", "()Ljava/lang/String;");
			
			
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRewardsUserId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRewardsUserId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='RewardedVideo']/method[@name='setRewardsUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRewardsUserId", "(Ljava/lang/String;)V", "GetSetRewardsUserId_Ljava_lang_String_Handler")]
			set {
				if (id_setRewardsUserId_Ljava_lang_String_ == IntPtr.Zero)
					id_setRewardsUserId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRewardsUserId", "(Ljava/lang/String;)V");
			
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRewardsUserId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRewardsUserId", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for the five-string overload. Its Action takes seven IntPtr values:
		/// the JNI environment, this, and the five strings.
		/// </summary>
		static Delegate cb_setRewardedServerSidePostback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static void n_SetRewardedServerSidePostback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Com.Miletor.Ads.Fullscreen.RewardedVideo __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.RewardedVideo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each of the five borrowed Java strings becomes a managed string, in order, before
			// the managed method runs.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.SetRewardedServerSidePostback (p0, p1, p2, p3, p4);
		}

		static Delegate GetSetRewardedServerSidePostback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setRewardedServerSidePostback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setRewardedServerSidePostback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetRewardedServerSidePostback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_setRewardedServerSidePostback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Cached ID for the five-string setRewardedServerSidePostback. It is kept apart from the
		/// object-typed setter's ID because the two Java overloads have different signatures.
		/// </summary>
		static IntPtr id_setRewardedServerSidePostback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// p0 - System.String
		// p1 - System.String
		// p2 - System.String
		// p3 - System.String
		// p4 - System.String
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='RewardedVideo']/method[@name='setRewardedServerSidePostback' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("setRewardedServerSidePostback", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSetRewardedServerSidePostback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetRewardedServerSidePostback (string p0, string p1, string p2, string p3, string p4)
		{
			// Looked up once with the full five-String signature, which picks this overload over
			// the object-typed one.
			if (id_setRewardedServerSidePostback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setRewardedServerSidePostback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRewardedServerSidePostback", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// All five strings become local references before the try block. Each one is paired
			// with a DeleteLocalRef in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Slots p0 through p4 must follow the Java parameter order. Every slot has the
				// same String type, so a swap would not be caught at the JNI boundary.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				// Same dispatch rule as the property accessors, applied to this five-argument void
				// call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRewardedServerSidePostback_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRewardedServerSidePostback", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Releases all five references even if the Java call throws. JNI keeps a limited
				// number of local references per native frame, and unreleased ones would pile up
				// across calls.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

	}
}
