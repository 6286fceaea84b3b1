/*
 * Binds the Java class com.miletor.solvenor.API.MiletorAPI so C# can construct it, read its string
 * IDs and creative type, create and load ads, send server notifications and register an ad-opened
 * listener. Each managed member resolves a JNI method ID once into a static field and calls the
 * Java method on Handle. When the runtime type is a managed subclass, the member makes a
 * nonvirtual call instead. Each method and property also has a Get...Handler factory and an n_
 * callback, named in its Register attribute, so Java calls on a managed subclass come back into
 * the matching virtual member. All members share the class reference from class_ref and the static
 * ID and delegate caches.
 */
using System;
using Java.Lang;
using Com.Miletor.Core;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Com.Miletor.Solvenor.API
{
	[Register("com/miletor/solvenor/API/MiletorAPI", DoNotGenerateAcw = true)]
	public partial class MiletorAPI : Java.Lang.Object
	{
		/// <summary>
		/// Registered against the Java field TYPE_MANAGED. As a C# const, the value is compiled
		/// into each caller rather than read from Java at run time.
		/// </summary>
		[Register("TYPE_MANAGED")]
		public const string TypeManaged = "managed";

		/// <summary>
		/// Registered against TYPE_STATIC and, like the other constants, compiled into callers.
		/// </summary>
		[Register("TYPE_STATIC")]
		public const string TypeStatic = "static";

		/// <summary>
		/// Registered against TYPE_VIDEO.
		/// </summary>
		[Register("TYPE_VIDEO")]
		public const string TypeVideo = "video";

		/// <summary>
		/// Class reference cache filled by the first read of class_ref. IntPtr.Zero means the class
		/// has not been looked up yet.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Method IDs start as IntPtr.Zero and are resolved on first use. They are then reused on
		/// the virtual call path for objects whose type is exactly MiletorAPI.
		/// </summary>
		private static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_;
		/// <summary>
		/// Delegates built lazily by the Get...Handler methods. Static fields keep them reachable
		/// for as long as Java may call through them.
		/// </summary>
		private static System.Delegate cb_getAdsID;
		private static IntPtr id_getAdsID;
		private static System.Delegate cb_getCreativeType;
		private static System.Delegate cb_setCreativeType_Ljava_lang_String_;
		private static IntPtr id_getCreativeType;
		private static IntPtr id_setCreativeType_Ljava_lang_String_;
		private static System.Delegate cb_getTID;
		private static IntPtr id_getTID;
		private static System.Delegate cb_getVID;
		private static IntPtr id_getVID;
		private static System.Delegate cb_createAd_Landroid_content_Context_Ljava_lang_String_;
		private static IntPtr id_createAd_Landroid_content_Context_Ljava_lang_String_;
		private static System.Delegate cb_destroy;
		private static IntPtr id_destroy;
		private static System.Delegate cb_finish;
		private static IntPtr id_finish;
		private static System.Delegate cb_loadAds_Lcom_miletor_solvenor_API_MiletorAdRequest_;
		private static IntPtr id_loadAds_Lcom_miletor_solvenor_API_MiletorAdRequest_;
		private static System.Delegate cb_serverNotify_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		private static IntPtr id_serverNotify_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		private static System.Delegate cb_setOnAdOpenedListener_Lcom_miletor_solvenor_API_MiletorAPI_OnAdOpened_;
		private static IntPtr id_setOnAdOpenedListener_Lcom_miletor_solvenor_API_MiletorAPI_OnAdOpened_;

		/// <summary>
		/// FindClass fills java_class_handle on the first read, so later reads reuse the cached
		/// reference.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/miletor/solvenor/API/MiletorAPI", ref java_class_handle); }
		}

		/// <summary>
		/// The Java class whose own implementations the nonvirtual calls target when this object is
		/// a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares this with GetType(). Equality means the object is exactly
		/// MiletorAPI, so a plain virtual JNI call is enough.
		/// </summary>
		protected override System.Type ThresholdType
		{
			get { return typeof(MiletorAPI); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. The transfer value says whether
		/// this peer takes over the given reference.
		/// </summary>
		protected MiletorAPI(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds the Java object and attaches its handle to this managed peer, passing the context
		/// and the string to the Java constructor.
		/// </summary>
		[Register(".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe MiletorAPI(Context p0, string p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so no second Java instance
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// The string becomes a JNI local reference, and the finally block frees it even if
			// construction throws.
			IntPtr nativeP1 = JNIEnv.NewString(p1);
			try
			{
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(p0);
				args[1] = new JValue(nativeP1);
				// A managed subclass is created from its own Java type, so Java-side overrides
				// route back into managed code. The cached constructor ID belongs to MiletorAPI
				// only, so it is not used on that path.
				if (GetType() != typeof(MiletorAPI))
				{
					SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;Ljava/lang/String;)V", args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;Ljava/lang/String;)V", args);
					return;
				}

				if (id_ctor_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;)V");
				// TransferLocalRef hands the new local reference to this peer, which takes
				// ownership of it.
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeP1);
			}
		}

		/// <summary>
		/// The runtime calls this through the connector name in the Register attribute on AdsID.
		/// The delegate is created once and then reused.
		/// </summary>
		private static System.Delegate GetGetAdsIDHandler()
		{
			if (cb_getAdsID == null)
				cb_getAdsID = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAdsID);
			return cb_getAdsID;
		}

		/// <summary>
		/// Runs when Java calls getAdsID on a managed subclass. It finds the managed peer for
		/// native__this without taking ownership, reads the possibly overridden property, and
		/// returns a new Java string reference to the Java caller.
		/// </summary>
		private static IntPtr n_GetAdsID(IntPtr jnienv, IntPtr native__this)
		{
			MiletorAPI instance = Java.Lang.Object.GetObject<MiletorAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(instance.AdsID);
		}

		/// <summary>
		/// Protected, so only subclasses can read or override it. The value always comes from Java
		/// unless an override replaces it.
		/// </summary>
		protected virtual string AdsID
		{
			[Register("getAdsID", "()Ljava/lang/String;", "GetGetAdsIDHandler")]
			get
			{
				// The cached ID serves only the virtual path. The nonvirtual path looks the method
				// up on ThresholdClass on each call.
				if (id_getAdsID == IntPtr.Zero)
					id_getAdsID = JNIEnv.GetMethodID(class_ref, "getAdsID", "()Ljava/lang/String;");
				// For a subclass, the call is nonvirtual to MiletorAPI's own getAdsID. This way
				// base.AdsID inside an override reaches the Java code instead of dispatching back
				// into the override without end.
				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getAdsID), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAdsID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static System.Delegate GetGetCreativeTypeHandler()
		{
			if (cb_getCreativeType == null)
				cb_getCreativeType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCreativeType);
			return cb_getCreativeType;
		}

		private static IntPtr n_GetCreativeType(IntPtr jnienv, IntPtr native__this)
		{
			MiletorAPI instance = Java.Lang.Object.GetObject<MiletorAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(instance.CreativeType);
		}

		private static System.Delegate GetSetCreativeType_Ljava_lang_String_Handler()
		{
			if (cb_setCreativeType_Ljava_lang_String_ == null)
				cb_setCreativeType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetCreativeType_Ljava_lang_String_);
			return cb_setCreativeType_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the new value as a borrowed reference, so it is read with DoNotTransfer and
		/// left for the caller to free.
		/// </summary>
		private static void n_SetCreativeType_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MiletorAPI instance = Java.Lang.Object.GetObject<MiletorAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string creativeType = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			instance.CreativeType = creativeType;
		}

		/// <summary>
		/// Both accessors read and write the Java object, so the value lives on the Java side. An
		/// override of either accessor in a subclass also takes effect for Java callers.
		/// </summary>
		public virtual unsafe string CreativeType
		{
			[Register("getCreativeType", "()Ljava/lang/String;", "GetGetCreativeTypeHandler")]
			get
			{
				if (id_getCreativeType == IntPtr.Zero)
					id_getCreativeType = JNIEnv.GetMethodID(class_ref, "getCreativeType", "()Ljava/lang/String;");
				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getCreativeType), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCreativeType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register("setCreativeType", "(Ljava/lang/String;)V", "GetSetCreativeType_Ljava_lang_String_Handler")]
			set
			{
				if (id_setCreativeType_Ljava_lang_String_ == IntPtr.Zero)
					id_setCreativeType_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setCreativeType", "(Ljava/lang/String;)V");
				// This local reference is released in the finally block on both the virtual and
				// the nonvirtual path.
				IntPtr nativeValue = JNIEnv.NewString(value);
				try
				{
					JValue* args = stackalloc JValue[1];
					args[0] = new JValue(nativeValue);
					if (GetType() == ThresholdType)
					{
						JNIEnv.CallVoidMethod(Handle, id_setCreativeType_Ljava_lang_String_, args);
						return;
					}
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setCreativeType", "(Ljava/lang/String;)V"), args);
				}
				finally
				{
					JNIEnv.DeleteLocalRef(nativeValue);
				}
			}
		}

		private static System.Delegate GetGetTIDHandler()
		{
			if (cb_getTID == null)
				cb_getTID = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTID);
			return cb_getTID;
		}

		private static IntPtr n_GetTID(IntPtr jnienv, IntPtr native__this)
		{
			MiletorAPI instance = Java.Lang.Object.GetObject<MiletorAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(instance.TID);
		}

		/// <summary>
		/// Read-only. It follows the same virtual-or-nonvirtual pattern as AdsID, but it is public.
		/// </summary>
		public virtual string TID
		{
			[Register("getTID", "()Ljava/lang/String;", "GetGetTIDHandler")]
			get
			{
				if (id_getTID == IntPtr.Zero)
					id_getTID = JNIEnv.GetMethodID(class_ref, "getTID", "()Ljava/lang/String;");
				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getTID), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static System.Delegate GetGetVIDHandler()
		{
			if (cb_getVID == null)
				cb_getVID = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetVID);
			return cb_getVID;
		}

		private static IntPtr n_GetVID(IntPtr jnienv, IntPtr native__this)
		{
			MiletorAPI instance = Java.Lang.Object.GetObject<MiletorAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(instance.VID);
		}

		/// <summary>
		/// Read-only, with the same call pattern as TID.
		/// </summary>
		public virtual string VID
		{
			[Register("getVID", "()Ljava/lang/String;", "GetGetVIDHandler")]
			get
			{
				if (id_getVID == IntPtr.Zero)
					id_getVID = JNIEnv.GetMethodID(class_ref, "getVID", "()Ljava/lang/String;");
				if (GetType() == ThresholdType)
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getVID), JniHandleOwnership.TransferLocalRef);
				return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getVID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static System.Delegate GetCreateAd_Landroid_content_Context_Ljava_lang_String_Handler()
		{
			if (cb_createAd_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_createAd_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_CreateAd_Landroid_content_Context_Ljava_lang_String_);
			return cb_createAd_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// ToLocalJniHandle hands the Java caller a new local reference to the returned Ad's Java
		/// object.
		/// </summary>
		private static IntPtr n_CreateAd_Landroid_content_Context_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			MiletorAPI instance = Java.Lang.Object.GetObject<MiletorAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context context = Java.Lang.Object.GetObject<Context>(native_p0, JniHandleOwnership.DoNotTransfer);
			string placementId = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(instance.CreateAd(context, placementId));
		}

		/// <summary>
		/// Protected virtual, so a subclass can supply its own Ad. The returned reference is given
		/// to GetObject with TransferLocalRef, which finds or creates the managed Ad wrapper and
		/// frees the local reference.
		/// </summary>
		[Register("createAd", "(Landroid/content/Context;Ljava/lang/String;)Lcom/miletor/core/Ad;", "GetCreateAd_Landroid_content_Context_Ljava_lang_String_Handler")]
		protected virtual unsafe Ad CreateAd(Context p0, string p1)
		{
			if (id_createAd_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_createAd_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "createAd", "(Landroid/content/Context;Ljava/lang/String;)Lcom/miletor/core/Ad;");
			IntPtr nativeP1 = JNIEnv.NewString(p1);
			try
			{
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(p0);
				args[1] = new JValue(nativeP1);
				Ad result;
				if (GetType() == ThresholdType)
					result = Java.Lang.Object.GetObject<Ad>(JNIEnv.CallObjectMethod(Handle, id_createAd_Landroid_content_Context_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
				else
					result = Java.Lang.Object.GetObject<Ad>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "createAd", "(Landroid/content/Context;Ljava/lang/String;)Lcom/miletor/core/Ad;"), args), JniHandleOwnership.TransferLocalRef);
				return result;
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeP1);
			}
		}

		private static System.Delegate GetDestroyHandler()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Runs when Java calls destroy on a managed subclass, and forwards to the possibly
		/// overridden Destroy.
		/// </summary>
		private static void n_Destroy(IntPtr jnienv, IntPtr native__this)
		{
			MiletorAPI instance = Java.Lang.Object.GetObject<MiletorAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			instance.Destroy();
		}

		/// <summary>
		/// Takes no arguments, so there is no JValue buffer and no reference cleanup. Only the
		/// virtual-or-nonvirtual choice remains.
		/// </summary>
		[Register("destroy", "()V", "GetDestroyHandler")]
		public virtual void Destroy()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID(class_ref, "destroy", "()V");
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_destroy);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "destroy", "()V"));
		}

		private static System.Delegate GetFinishHandler()
		{
			if (cb_finish == null)
				cb_finish = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Finish);
			return cb_finish;
		}

		private static void n_Finish(IntPtr jnienv, IntPtr native__this)
		{
			MiletorAPI instance = Java.Lang.Object.GetObject<MiletorAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			instance.Finish();
		}

		/// <summary>
		/// Same shape as Destroy, calling the Java finish method.
		/// </summary>
		[Register("finish", "()V", "GetFinishHandler")]
		public virtual void Finish()
		{
			if (id_finish == IntPtr.Zero)
				id_finish = JNIEnv.GetMethodID(class_ref, "finish", "()V");
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_finish);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "finish", "()V"));
		}

		private static System.Delegate GetLoadAds_Lcom_miletor_solvenor_API_MiletorAdRequest_Handler()
		{
			if (cb_loadAds_Lcom_miletor_solvenor_API_MiletorAdRequest_ == null)
				cb_loadAds_Lcom_miletor_solvenor_API_MiletorAdRequest_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_LoadAds_Lcom_miletor_solvenor_API_MiletorAdRequest_);
			return cb_loadAds_Lcom_miletor_solvenor_API_MiletorAdRequest_;
		}

		private static void n_LoadAds_Lcom_miletor_solvenor_API_MiletorAdRequest_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MiletorAPI instance = Java.Lang.Object.GetObject<MiletorAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The request is wrapped without taking ownership, because Java still owns the
			// argument reference.
			MiletorAdRequest request = Java.Lang.Object.GetObject<MiletorAdRequest>(native_p0, JniHandleOwnership.DoNotTransfer);
			instance.LoadAds(request);
		}

		/// <summary>
		/// The request goes over as its existing Java handle inside a JValue. No local reference is
		/// created here, so this method needs no finally block, unlike the members that take
		/// strings.
		/// </summary>
		[Register("loadAds", "(Lcom/miletor/solvenor/API/MiletorAdRequest;)V", "GetLoadAds_Lcom_miletor_solvenor_API_MiletorAdRequest_Handler")]
		public virtual unsafe void LoadAds(MiletorAdRequest p0)
		{
			if (id_loadAds_Lcom_miletor_solvenor_API_MiletorAdRequest_ == IntPtr.Zero)
				id_loadAds_Lcom_miletor_solvenor_API_MiletorAdRequest_ = JNIEnv.GetMethodID(class_ref, "loadAds", "(Lcom/miletor/solvenor/API/MiletorAdRequest;)V");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_loadAds_Lcom_miletor_solvenor_API_MiletorAdRequest_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "loadAds", "(Lcom/miletor/solvenor/API/MiletorAdRequest;)V"), args);
		}

		private static System.Delegate GetServerNotify_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
		{
			if (cb_serverNotify_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_serverNotify_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_ServerNotify_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_serverNotify_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// All four strings are copied out in order p0 to p3 before the managed call, so the
		/// argument order matches the Java signature.
		/// </summary>
		private static void n_ServerNotify_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			MiletorAPI instance = Java.Lang.Object.GetObject<MiletorAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string first = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			string second = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
			string third = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
			string fourth = JNIEnv.GetString(native_p3, JniHandleOwnership.DoNotTransfer);
			instance.ServerNotify(first, second, third, fourth);
		}

		/// <summary>
		/// Protected, so only subclasses can call or override it. Each string becomes its own local
		/// reference.
		/// </summary>
		[Register("serverNotify", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetServerNotify_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected virtual unsafe void ServerNotify(string p0, string p1, string p2, string p3)
		{
			if (id_serverNotify_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_serverNotify_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "serverNotify", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// All four local references are created before the try block, and each is deleted in
			// finally whichever call path runs.
			IntPtr nativeP0 = JNIEnv.NewString(p0);
			IntPtr nativeP1 = JNIEnv.NewString(p1);
			IntPtr nativeP2 = JNIEnv.NewString(p2);
			IntPtr nativeP3 = JNIEnv.NewString(p3);
			try
			{
				JValue* args = stackalloc JValue[4];
				args[0] = new JValue(nativeP0);
				args[1] = new JValue(nativeP1);
				args[2] = new JValue(nativeP2);
				args[3] = new JValue(nativeP3);
				if (GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_serverNotify_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "serverNotify", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeP0);
				JNIEnv.DeleteLocalRef(nativeP1);
				JNIEnv.DeleteLocalRef(nativeP2);
				JNIEnv.DeleteLocalRef(nativeP3);
			}
		}

		private static System.Delegate GetSetOnAdOpenedListener_Lcom_miletor_solvenor_API_MiletorAPI_OnAdOpened_Handler()
		{
			if (cb_setOnAdOpenedListener_Lcom_miletor_solvenor_API_MiletorAPI_OnAdOpened_ == null)
				cb_setOnAdOpenedListener_Lcom_miletor_solvenor_API_MiletorAPI_OnAdOpened_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetOnAdOpenedListener_Lcom_miletor_solvenor_API_MiletorAPI_OnAdOpened_);
			return cb_setOnAdOpenedListener_Lcom_miletor_solvenor_API_MiletorAPI_OnAdOpened_;
		}

		/// <summary>
		/// If the Java listener has no managed peer, the Register attribute on IOnAdOpened makes
		/// the runtime wrap it in IOnAdOpenedInvoker.
		/// </summary>
		private static void n_SetOnAdOpenedListener_Lcom_miletor_solvenor_API_MiletorAPI_OnAdOpened_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MiletorAPI instance = Java.Lang.Object.GetObject<MiletorAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IOnAdOpened listener = Java.Lang.Object.GetObject<IOnAdOpened>(native_p0, JniHandleOwnership.DoNotTransfer);
			instance.SetOnAdOpenedListener(listener);
		}

		/// <summary>
		/// The listener goes over as its Java handle, so a managed implementation must be a bound
		/// Java object to have one.
		/// </summary>
		[Register("setOnAdOpenedListener", "(Lcom/miletor/solvenor/API/MiletorAPI$OnAdOpened;)V", "GetSetOnAdOpenedListener_Lcom_miletor_solvenor_API_MiletorAPI_OnAdOpened_Handler")]
		public virtual unsafe void SetOnAdOpenedListener(IOnAdOpened p0)
		{
			if (id_setOnAdOpenedListener_Lcom_miletor_solvenor_API_MiletorAPI_OnAdOpened_ == IntPtr.Zero)
				id_setOnAdOpenedListener_Lcom_miletor_solvenor_API_MiletorAPI_OnAdOpened_ = JNIEnv.GetMethodID(class_ref, "setOnAdOpenedListener", "(Lcom/miletor/solvenor/API/MiletorAPI$OnAdOpened;)V");
			JValue* args = stackalloc JValue[1];
			args[0] = new JValue(p0);
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_setOnAdOpenedListener_Lcom_miletor_solvenor_API_MiletorAPI_OnAdOpened_, args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setOnAdOpenedListener", "(Lcom/miletor/solvenor/API/MiletorAPI$OnAdOpened;)V"), args);
		}
	}
}
