/*
 * Binds the serializable Java class com/miletor/ads/fullscreen/RewardedServerSidePostback,
 * exposing five string properties that each forward to a Java getter and setter pair. Calls from
 * .NET go out through JNI method IDs that are cached in static fields after their first lookup.
 * Calls from Java into a managed subclass come back in through the static n_ methods, which are
 * reached by the handler names in each accessor's Register attribute. All members share the one
 * class reference held in java_class_handle, so the first access of any kind performs the class
 * lookup. Every property call needs a Java object behind Handle, made by the parameterless
 * constructor or passed to the handle constructor.
 */
using System;
using Android.Runtime;

namespace Com.Miletor.Ads.Fullscreen {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='RewardedServerSidePostback']"
	[global::Android.Runtime.Register ("com/miletor/ads/fullscreen/RewardedServerSidePostback", DoNotGenerateAcw=true)]
	public class RewardedServerSidePostback : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		/// <summary>
		/// Holds the Java class reference once FindClass has found it, and stays zero until the
		/// first use of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and every constructor call goes through this property, so the
		/// class is resolved lazily by whichever of them comes first.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/miletor/ads/fullscreen/RewardedServerSidePostback", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this class as the level whose Java methods the
		/// accessors call directly when the object is of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RewardedServerSidePostback); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the new wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected RewardedServerSidePostback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='RewardedServerSidePostback']/constructor[@name='RewardedServerSidePostback' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public RewardedServerSidePostback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means the Java object already exists, and returning here keeps the
			// constructor from making a second one.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java object must be of the subclass's own Java type so
			// that its overrides can be called from Java, so creation is keyed on GetType() rather
			// than on this class's constructor ID.
			if (GetType () != typeof (RewardedServerSidePostback)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			// The no-argument constructor ID is looked up on the first construction and shared by
			// every later instance.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// SetHandle takes over the local reference from StartCreateInstance before
			// FinishCreateInstance completes construction, so Handle stays valid for the rest of
			// the object's life.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		/// <summary>
		/// Built at most once by the handler below and then reused for every call from Java.
		/// </summary>
		static Delegate cb_getRewardsAmountRewarded;
#pragma warning disable 0169
		/// <summary>
		/// Named by the getter's Register attribute. It wraps n_GetRewardsAmountRewarded in a
		/// delegate with the JNI shape of a method that takes the environment and the Java object
		/// and returns a reference.
		/// </summary>
		static Delegate GetGetRewardsAmountRewardedHandler ()
		{
			if (cb_getRewardsAmountRewarded == null)
				cb_getRewardsAmountRewarded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRewardsAmountRewarded);
			return cb_getRewardsAmountRewarded;
		}

		/// <summary>
		/// Runs when Java calls getRewardsAmountRewarded on an object whose Java type is a managed
		/// subclass. It finds the .NET peer for native__this, reads the virtual property so that
		/// any override answers, and returns the result as a new Java string.
		/// </summary>
		static IntPtr n_GetRewardsAmountRewarded (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this with the caller, since that reference belongs to
			// the JNI call and not to the peer.
			global::Com.Miletor.Ads.Fullscreen.RewardedServerSidePostback __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.RewardedServerSidePostback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RewardsAmountRewarded);
		}
#pragma warning restore 0169

		static Delegate cb_setRewardsAmountRewarded_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRewardsAmountRewarded_Ljava_lang_String_Handler ()
		{
			if (cb_setRewardsAmountRewarded_Ljava_lang_String_ == null)
				cb_setRewardsAmountRewarded_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRewardsAmountRewarded_Ljava_lang_String_);
			return cb_setRewardsAmountRewarded_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string is read without taking its reference, because the caller still owns
		/// it. It is then passed to the property, which is where an override takes effect.
		/// </summary>
		static void n_SetRewardsAmountRewarded_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Miletor.Ads.Fullscreen.RewardedServerSidePostback __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.RewardedServerSidePostback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RewardsAmountRewarded = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the two accessors. Each is looked up on the first use of its accessor and
		/// then kept in these static fields.
		/// </summary>
		static IntPtr id_getRewardsAmountRewarded;
		static IntPtr id_setRewardsAmountRewarded_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='RewardedServerSidePostback']/method[@name='getRewardsAmountRewarded' and count(parameter)=0]"
		public virtual unsafe string RewardsAmountRewarded {
			[Register ("getRewardsAmountRewarded", "()Ljava/lang/String;", "GetGetRewardsAmountRewardedHandler")]
			get {
				if (id_getRewardsAmountRewarded == IntPtr.Zero)
					id_getRewardsAmountRewarded = JNIEnv.GetMethodID (class_ref, "getRewardsAmountRewarded", "()Ljava/lang/String;");

				// On this exact type the call goes through virtual dispatch. For a managed
				// subclass it goes nonvirtually to this class's Java method, because virtual
				// dispatch would land in the subclass's Java override, which calls back into .NET
				// and could loop back to this getter when the override calls base.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRewardsAmountRewarded), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRewardsAmountRewarded", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRewardsAmountRewarded", "(Ljava/lang/String;)V", "GetSetRewardsAmountRewarded_Ljava_lang_String_Handler")]
			set {
				if (id_setRewardsAmountRewarded_Ljava_lang_String_ == IntPtr.Zero)
					id_setRewardsAmountRewarded_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRewardsAmountRewarded", "(Ljava/lang/String;)V");
				// NewString makes a local Java reference for the value. The finally block deletes
				// it even if the Java call throws, so repeated sets do not fill the local
				// reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One JValue on the stack carries the single string argument. For a set of
					// "5", args[0] holds the reference to the new Java string "5", and
					// setRewardsAmountRewarded receives it.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setRewardsAmountRewarded_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRewardsAmountRewarded", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the delegate that lets Java reach n_GetRewardsCustomParameter. It stays null
		/// until the runtime asks for the handler by the name in the getter's Register attribute.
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
			global::Com.Miletor.Ads.Fullscreen.RewardedServerSidePostback __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.RewardedServerSidePostback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Whatever string the property returns is copied into a fresh Java string and handed
			// back to Java as the method's result.
			return JNIEnv.NewString (__this.RewardsCustomParameter);
		}
#pragma warning restore 0169

		static Delegate cb_setRewardsCustomParameter_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRewardsCustomParameter_Ljava_lang_String_Handler ()
		{
			if (cb_setRewardsCustomParameter_Ljava_lang_String_ == null)
				cb_setRewardsCustomParameter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRewardsCustomParameter_Ljava_lang_String_);
			return cb_setRewardsCustomParameter_Ljava_lang_String_;
		}

		static void n_SetRewardsCustomParameter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Miletor.Ads.Fullscreen.RewardedServerSidePostback __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.RewardedServerSidePostback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property, not a field, lets a subclass override see the value
			// Java sent.
			__this.RewardsCustomParameter = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRewardsCustomParameter;
		static IntPtr id_setRewardsCustomParameter_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='RewardedServerSidePostback']/method[@name='getRewardsCustomParameter' and count(parameter)=0]"
		public virtual unsafe string RewardsCustomParameter {
			[Register ("getRewardsCustomParameter", "()Ljava/lang/String;", "GetGetRewardsCustomParameterHandler")]
			get {
				if (id_getRewardsCustomParameter == IntPtr.Zero)
					id_getRewardsCustomParameter = JNIEnv.GetMethodID (class_ref, "getRewardsCustomParameter", "()Ljava/lang/String;");

				// For a subclass named Reward, GetType() is Reward while ThresholdType is
				// RewardedServerSidePostback. The else branch therefore runs, and it looks up the
				// method ID on every call because that ID is not cached.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRewardsCustomParameter), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRewardsCustomParameter", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRewardsCustomParameter", "(Ljava/lang/String;)V", "GetSetRewardsCustomParameter_Ljava_lang_String_Handler")]
			set {
				if (id_setRewardsCustomParameter_Ljava_lang_String_ == IntPtr.Zero)
					id_setRewardsCustomParameter_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRewardsCustomParameter", "(Ljava/lang/String;)V");
				// The argument reference is created before the try block, so the finally block
				// only ever deletes a reference that was actually made.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setRewardsCustomParameter_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRewardsCustomParameter", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The first request builds the delegate and later requests return the stored instance.
		/// </summary>
		static Delegate cb_getRewardsRewardTypeCurrency;
#pragma warning disable 0169
		static Delegate GetGetRewardsRewardTypeCurrencyHandler ()
		{
			if (cb_getRewardsRewardTypeCurrency == null)
				cb_getRewardsRewardTypeCurrency = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRewardsRewardTypeCurrency);
			return cb_getRewardsRewardTypeCurrency;
		}

		/// <summary>
		/// Entry point from Java for getRewardsRewardTypeCurrency on a managed subclass; the .NET
		/// peer for native__this answers through its RewardsRewardTypeCurrency property.
		/// </summary>
		static IntPtr n_GetRewardsRewardTypeCurrency (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Ads.Fullscreen.RewardedServerSidePostback __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.RewardedServerSidePostback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RewardsRewardTypeCurrency);
		}
#pragma warning restore 0169

		static Delegate cb_setRewardsRewardTypeCurrency_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRewardsRewardTypeCurrency_Ljava_lang_String_Handler ()
		{
			if (cb_setRewardsRewardTypeCurrency_Ljava_lang_String_ == null)
				cb_setRewardsRewardTypeCurrency_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRewardsRewardTypeCurrency_Ljava_lang_String_);
			return cb_setRewardsRewardTypeCurrency_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java argument to a .NET string and stores it through the property, so an
		/// override of the setter is the code that runs.
		/// </summary>
		static void n_SetRewardsRewardTypeCurrency_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Miletor.Ads.Fullscreen.RewardedServerSidePostback __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.RewardedServerSidePostback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RewardsRewardTypeCurrency = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRewardsRewardTypeCurrency;
		static IntPtr id_setRewardsRewardTypeCurrency_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='RewardedServerSidePostback']/method[@name='getRewardsRewardTypeCurrency' and count(parameter)=0]"
		public virtual unsafe string RewardsRewardTypeCurrency {
			[Register ("getRewardsRewardTypeCurrency", "()Ljava/lang/String;", "GetGetRewardsRewardTypeCurrencyHandler")]
			get {
				if (id_getRewardsRewardTypeCurrency == IntPtr.Zero)
					id_getRewardsRewardTypeCurrency = JNIEnv.GetMethodID (class_ref, "getRewardsRewardTypeCurrency", "()Ljava/lang/String;");

				// GetString with TransferLocalRef converts the returned Java string and releases
				// its local reference, so the getter leaves no reference behind.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRewardsRewardTypeCurrency), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRewardsRewardTypeCurrency", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRewardsRewardTypeCurrency", "(Ljava/lang/String;)V", "GetSetRewardsRewardTypeCurrency_Ljava_lang_String_Handler")]
			set {
				if (id_setRewardsRewardTypeCurrency_Ljava_lang_String_ == IntPtr.Zero)
					id_setRewardsRewardTypeCurrency_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRewardsRewardTypeCurrency", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// The subclass branch resolves the setter's method ID on ThresholdClass every
					// time instead of using the cached ID.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setRewardsRewardTypeCurrency_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRewardsRewardTypeCurrency", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for calls from Java into the RewardsTransactionId getter.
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
			global::Com.Miletor.Ads.Fullscreen.RewardedServerSidePostback __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.RewardedServerSidePostback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RewardsTransactionId);
		}
#pragma warning restore 0169

		static Delegate cb_setRewardsTransactionId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRewardsTransactionId_Ljava_lang_String_Handler ()
		{
			if (cb_setRewardsTransactionId_Ljava_lang_String_ == null)
				cb_setRewardsTransactionId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRewardsTransactionId_Ljava_lang_String_);
			return cb_setRewardsTransactionId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's setRewardsTransactionId lands here for a managed subclass, and the peer lookup
		/// uses the reference without owning it.
		/// </summary>
		static void n_SetRewardsTransactionId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Miletor.Ads.Fullscreen.RewardedServerSidePostback __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.RewardedServerSidePostback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RewardsTransactionId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Stays zero until the first get or set of RewardsTransactionId. JNI method IDs stay valid
		/// while the class is loaded, so looking each one up once is enough.
		/// </summary>
		static IntPtr id_getRewardsTransactionId;
		static IntPtr id_setRewardsTransactionId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='RewardedServerSidePostback']/method[@name='getRewardsTransactionId' and count(parameter)=0]"
		public virtual unsafe string RewardsTransactionId {
			[Register ("getRewardsTransactionId", "()Ljava/lang/String;", "GetGetRewardsTransactionIdHandler")]
			get {
				if (id_getRewardsTransactionId == IntPtr.Zero)
					id_getRewardsTransactionId = JNIEnv.GetMethodID (class_ref, "getRewardsTransactionId", "()Ljava/lang/String;");

				// For example, a plain RewardedServerSidePostback whose Java transaction ID is
				// "tx-1001" takes the first branch and returns "tx-1001" as a .NET string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRewardsTransactionId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRewardsTransactionId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRewardsTransactionId", "(Ljava/lang/String;)V", "GetSetRewardsTransactionId_Ljava_lang_String_Handler")]
			set {
				if (id_setRewardsTransactionId_Ljava_lang_String_ == IntPtr.Zero)
					id_setRewardsTransactionId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRewardsTransactionId", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setRewardsTransactionId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRewardsTransactionId", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getRewardsUserId;
#pragma warning disable 0169
		static Delegate GetGetRewardsUserIdHandler ()
		{
			if (cb_getRewardsUserId == null)
				cb_getRewardsUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRewardsUserId);
			return cb_getRewardsUserId;
		}

		/// <summary>
		/// Returns the managed property's value to Java as a newly created string reference.
		/// </summary>
		static IntPtr n_GetRewardsUserId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Ads.Fullscreen.RewardedServerSidePostback __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.RewardedServerSidePostback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RewardsUserId);
		}
#pragma warning restore 0169

		static Delegate cb_setRewardsUserId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRewardsUserId_Ljava_lang_String_Handler ()
		{
			if (cb_setRewardsUserId_Ljava_lang_String_ == null)
				cb_setRewardsUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRewardsUserId_Ljava_lang_String_);
			return cb_setRewardsUserId_Ljava_lang_String_;
		}

		/// <summary>
		/// The last of the five setter entry points. Like the others, it routes the Java call to
		/// the property so that a .NET override takes effect.
		/// </summary>
		static void n_SetRewardsUserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Miletor.Ads.Fullscreen.RewardedServerSidePostback __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.RewardedServerSidePostback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RewardsUserId = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getRewardsUserId;
		static IntPtr id_setRewardsUserId_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='RewardedServerSidePostback']/method[@name='getRewardsUserId' and count(parameter)=0]"
		public virtual unsafe string RewardsUserId {
			// The ()Ljava/lang/String; signature encodes that getRewardsUserId takes no arguments
			// and returns a Java string.
			[Register ("getRewardsUserId", "()Ljava/lang/String;", "GetGetRewardsUserIdHandler")]
			get {
				if (id_getRewardsUserId == IntPtr.Zero)
					id_getRewardsUserId = JNIEnv.GetMethodID (class_ref, "getRewardsUserId", "()Ljava/lang/String;");

				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRewardsUserId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRewardsUserId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// The (Ljava/lang/String;)V signature says setRewardsUserId takes one string and
			// returns nothing, which matches the single JValue built below.
			[Register ("setRewardsUserId", "(Ljava/lang/String;)V", "GetSetRewardsUserId_Ljava_lang_String_Handler")]
			set {
				if (id_setRewardsUserId_Ljava_lang_String_ == IntPtr.Zero)
					id_setRewardsUserId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRewardsUserId", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setRewardsUserId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRewardsUserId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting here balances the NewString above on both the normal path and the
					// exception path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
