/*
 * Wraps a Java video configuration object so managed code can read and change it through JNI, and
 * lets Java call back into managed overrides. Each member looks up its JNI field or method ID on
 * first use, stores it in a static field, and then works on the peer object through Handle. Calls
 * are virtual when the object is exactly VideoConfig. For a managed subclass they are nonvirtual
 * against ThresholdClass. For each overridable Java method, a handler getter builds a delegate
 * once. The n_ method inside that delegate finds the managed object for the JNI this pointer, runs
 * the virtual member, and converts strings and objects into local references. Strings sent to Java
 * are created as local references and deleted in finally blocks.
 */
using System;
using Android.Runtime;

namespace Com.Miletor.Ads.Fullscreen {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='VideoConfig']"
	[global::Android.Runtime.Register("com/miletor/ads/fullscreen/VideoConfig", DoNotGenerateAcw=true)]
	public class VideoConfig : global::Com.Miletor.Core.Configuration, global::Java.IO.ISerializable
	{
		/// <summary>
		/// Holds the JNI field ID of the Java boolean field cM. Zero means it has not been looked
		/// up yet; the first use of either CM accessor fills it.
		/// </summary>
		static IntPtr cM_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='VideoConfig']/field[@name='cM' and @type='boolean']"
		[Register ("cM")]
		protected bool CM {
			get {
				// The lookup goes against class_ref, not the runtime class, so the ID comes from
				// VideoConfig's own Java class. The signature "Z" must match the field's boolean
				// type, or GetFieldID fails.
				if (cM_jfieldId == System.IntPtr.Zero)
					cM_jfieldId = JNIEnv.GetFieldID (class_ref, "cM", "Z");
				// Reads the field straight from the peer object without calling any Java getter,
				// so a Java subclass cannot step into this read.
				return JNIEnv.GetBooleanField (Handle, cM_jfieldId);
			}

			set {
				if (cM_jfieldId == System.IntPtr.Zero)
					cM_jfieldId = JNIEnv.GetFieldID (class_ref, "cM", "Z");
				// Writes the value into the Java field directly as a JNI boolean; no Java setter
				// runs.
				JNIEnv.SetField (Handle, cM_jfieldId, value);
			}
		}


		/// <summary>
		/// Filled by FindClass the first time class_ref is read. The `new` modifier hides the base
		/// Configuration's handle, so each class keeps its own class lookup.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Because the handle is passed by ref, FindClass can return the stored value once
				// it is set, so only the first read does a real lookup.
				return JNIEnv.FindClass ("com/miletor/ads/fullscreen/VideoConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together pick the dispatch path. Members compare
		/// GetType() against ThresholdType, and for subclasses they use ThresholdClass as the class
		/// for nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VideoConfig); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the wrapper whether it now owns
		/// the incoming reference.
		/// </summary>
		protected VideoConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='VideoConfig']/constructor[@name='VideoConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public VideoConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a peer was already attached during base construction.
			// Creating a second Java instance here would leave the first one without a wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, StartCreateInstance takes the managed type, so the Java
			// class matching that subclass is created instead of plain VideoConfig. This is what
			// lets Java calls reach the subclass's overrides.
			if (GetType () != typeof (VideoConfig)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				// TransferLocalRef passes ownership of the new local reference to the wrapper.
				// FinishCreateInstance then runs the no-argument Java constructor on the allocated
				// object.
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			// Only the exact-VideoConfig path uses this constructor ID, so it is looked up once
			// and kept in a static field.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		/// <summary>
		/// Keeps one delegate for the life of the type, so Java always calls the same instance once
		/// it is bound.
		/// </summary>
		static Delegate cb_getCanClose;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CanClose's getter. When a managed subclass overrides
		/// CanClose, this supplies the native entry point bound to Java's getCanClose.
		/// </summary>
		static Delegate GetGetCanCloseHandler ()
		{
			if (cb_getCanClose == null)
				cb_getCanClose = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCanClose);
			return cb_getCanClose;
		}

		static IntPtr n_GetCanClose (IntPtr jnienv, IntPtr native__this)
		{
			// The this pointer is borrowed from the JNI call frame, hence DoNotTransfer. The
			// wrapper found is then asked for CanClose, so an override runs.
			global::Com.Miletor.Ads.Fullscreen.VideoConfig __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.VideoConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the returned Java Boolean into a new local reference for the
			// Java caller.
			return JNIEnv.ToLocalJniHandle (__this.CanClose);
		}
#pragma warning restore 0169

		/// <summary>
		/// Used only on the virtual path below; the nonvirtual path looks up its ID against
		/// ThresholdClass on every call.
		/// </summary>
		static IntPtr id_getCanClose;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='VideoConfig']/method[@name='getCanClose' and count(parameter)=0]"
		protected virtual unsafe global::Java.Lang.Boolean CanClose {
			[Register ("getCanClose", "()Ljava/lang/Boolean;", "GetGetCanCloseHandler")]
			get {
				if (id_getCanClose == IntPtr.Zero)
					id_getCanClose = JNIEnv.GetMethodID (class_ref, "getCanClose", "()Ljava/lang/Boolean;");

				// When the object is exactly VideoConfig, the stored ID is called virtually. For a
				// subclass the call is nonvirtual on ThresholdClass, so it reaches VideoConfig's
				// Java code instead of coming back through n_GetCanClose into the managed override
				// and recursing.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_getCanClose), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCanClose", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCloseDelay;
#pragma warning disable 0169
		/// <summary>
		/// Named by CloseDelay's getter registration, so Java's getCloseDelay on a managed subclass
		/// runs n_GetCloseDelay.
		/// </summary>
		static Delegate GetGetCloseDelayHandler ()
		{
			if (cb_getCloseDelay == null)
				cb_getCloseDelay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCloseDelay);
			return cb_getCloseDelay;
		}

		static long n_GetCloseDelay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Ads.Fullscreen.VideoConfig __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.VideoConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A long is a JNI primitive, so it goes back to Java unchanged with no reference to
			// create or free.
			return __this.CloseDelay;
		}
#pragma warning restore 0169

		/// <summary>
		/// CloseDelay has only a getter. Writes go through the protected SetCloseDelay, which calls
		/// the separate Java method setCloseDelay.
		/// </summary>
		static IntPtr id_getCloseDelay;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='VideoConfig']/method[@name='getCloseDelay' and count(parameter)=0]"
		public virtual unsafe long CloseDelay {
			[Register ("getCloseDelay", "()J", "GetGetCloseDelayHandler")]
			get {
				if (id_getCloseDelay == IntPtr.Zero)
					id_getCloseDelay = JNIEnv.GetMethodID (class_ref, "getCloseDelay", "()J");

				// Same dispatch rule as CanClose, with signature "()J" so CallLongMethod returns a
				// 64-bit value.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_getCloseDelay);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCloseDelay", "()J"));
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
			global::Com.Miletor.Ads.Fullscreen.VideoConfig __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.VideoConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new local reference that becomes the return value of the Java
			// call.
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
			global::Com.Miletor.Ads.Fullscreen.VideoConfig __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.VideoConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// native_p0 belongs to the Java caller's frame, so it is read with DoNotTransfer and
			// left for JNI to release when the call returns.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property runs any managed override of the setter.
			__this.ProgressColor = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter are different Java methods with different signatures, so each
		/// keeps its own ID.
		/// </summary>
		static IntPtr id_getProgressColor;
		static IntPtr id_setProgressColor_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='VideoConfig']/method[@name='getProgressColor' and count(parameter)=0]"
		public virtual unsafe string ProgressColor {
			[Register ("getProgressColor", "()Ljava/lang/String;", "GetGetProgressColorHandler")]
			get {
				if (id_getProgressColor == IntPtr.Zero)
					id_getProgressColor = JNIEnv.GetMethodID (class_ref, "getProgressColor", "()Ljava/lang/String;");

				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProgressColor), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProgressColor", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setProgressColor", "(Ljava/lang/String;)V", "GetSetProgressColor_Ljava_lang_String_Handler")]
			set {
				if (id_setProgressColor_Ljava_lang_String_ == IntPtr.Zero)
					id_setProgressColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProgressColor", "(Ljava/lang/String;)V");
				// This setter creates the Java string here, so it owns that local reference and
				// must delete it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// stackalloc keeps the one-slot argument buffer off the heap. It only has to
					// live for the synchronous call below.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setProgressColor_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgressColor", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting in finally frees the local reference even if the Java setter
					// throws, so repeated sets do not pile up local references.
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
			global::Com.Miletor.Ads.Fullscreen.VideoConfig __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.VideoConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as n_GetProgressColor: the managed string becomes a new local
			// reference for the Java caller.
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
			global::Com.Miletor.Ads.Fullscreen.VideoConfig __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.VideoConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Read with DoNotTransfer because the Java caller still owns the argument reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProgressType = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getProgressType;
		static IntPtr id_setProgressType_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='VideoConfig']/method[@name='getProgressType' and count(parameter)=0]"
		public virtual unsafe string ProgressType {
			[Register ("getProgressType", "()Ljava/lang/String;", "GetGetProgressTypeHandler")]
			get {
				if (id_getProgressType == IntPtr.Zero)
					id_getProgressType = JNIEnv.GetMethodID (class_ref, "getProgressType", "()Ljava/lang/String;");

				// Same dispatch rule as the other getters, with signature "()Ljava/lang/String;".
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProgressType), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProgressType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setProgressType", "(Ljava/lang/String;)V", "GetSetProgressType_Ljava_lang_String_Handler")]
			set {
				if (id_setProgressType_Ljava_lang_String_ == IntPtr.Zero)
					id_setProgressType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProgressType", "(Ljava/lang/String;)V");
				// Same ownership as ProgressColor's setter: this method creates the Java string
				// and the finally block deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setProgressType_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgressType", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs whether or not setProgressType throws.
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

		/// <summary>
		/// A JNI boolean crosses as a primitive, so the override's result goes back directly.
		/// </summary>
		static bool n_IsShowClose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Ads.Fullscreen.VideoConfig __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.VideoConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			global::Com.Miletor.Ads.Fullscreen.VideoConfig __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.VideoConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowClose = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isShowClose;
		/// <summary>
		/// This ID is for the one-argument setShowClose "(Z)V". The two-argument overload keeps its
		/// own ID in id_setShowClose_ZJ, because the two signatures resolve to different Java
		/// methods.
		/// </summary>
		static IntPtr id_setShowClose_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='VideoConfig']/method[@name='isShowClose' and count(parameter)=0]"
		public virtual unsafe bool ShowClose {
			[Register ("isShowClose", "()Z", "GetIsShowCloseHandler")]
			get {
				if (id_isShowClose == IntPtr.Zero)
					id_isShowClose = JNIEnv.GetMethodID (class_ref, "isShowClose", "()Z");

				// The getter calls isShowClose, not a get-prefixed method, so the name passed to
				// GetMethodID must stay "isShowClose".
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isShowClose);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isShowClose", "()Z"));
			}
			[Register ("setShowClose", "(Z)V", "GetSetShowClose_ZHandler")]
			set {
				if (id_setShowClose_Z == IntPtr.Zero)
					id_setShowClose_Z = JNIEnv.GetMethodID (class_ref, "setShowClose", "(Z)V");

				// One slot holds the bool; no reference is created, so there is nothing to delete
				// afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setShowClose_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowClose", "(Z)V"), __args);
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
			global::Com.Miletor.Ads.Fullscreen.VideoConfig __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.VideoConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string back to a new Java string for the caller.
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
			global::Com.Miletor.Ads.Fullscreen.VideoConfig __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.VideoConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer reads the argument without taking ownership of the
			// caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VideoLength = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getVideoLength;
		static IntPtr id_setVideoLength_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='VideoConfig']/method[@name='getVideoLength' and count(parameter)=0]"
		public virtual unsafe string VideoLength {
			[Register ("getVideoLength", "()Ljava/lang/String;", "GetGetVideoLengthHandler")]
			get {
				if (id_getVideoLength == IntPtr.Zero)
					id_getVideoLength = JNIEnv.GetMethodID (class_ref, "getVideoLength", "()Ljava/lang/String;");

				// Same dispatch rule as the other string getters, with GetString releasing the
				// returned local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVideoLength), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVideoLength", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setVideoLength", "(Ljava/lang/String;)V", "GetSetVideoLength_Ljava_lang_String_Handler")]
			set {
				if (id_setVideoLength_Ljava_lang_String_ == IntPtr.Zero)
					id_setVideoLength_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVideoLength", "(Ljava/lang/String;)V");
				// This setter creates the local reference for value and releases it in the finally
				// block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setVideoLength_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideoLength", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the string reference even if setVideoLength throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_ag;
#pragma warning disable 0169
		static Delegate GetAgHandler ()
		{
			if (cb_ag == null)
				cb_ag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Ag);
			return cb_ag;
		}

		/// <summary>
		/// Java's ag runs the managed Ag on the object for the this pointer and gets its boolean
		/// back directly.
		/// </summary>
		static bool n_Ag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Ads.Fullscreen.VideoConfig __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.VideoConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Ag ();
		}
#pragma warning restore 0169

		static IntPtr id_ag;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='VideoConfig']/method[@name='ag' and count(parameter)=0]"
		[Register ("ag", "()Z", "GetAgHandler")]
		protected virtual unsafe bool Ag ()
		{
			// Ag, Ah, Ai, Aj and Ak share this shape. Each is protected, takes no arguments, calls
			// the Java method of the same lowercase name with signature "()Z", and returns its
			// boolean.
			if (id_ag == IntPtr.Zero)
				id_ag = JNIEnv.GetMethodID (class_ref, "ag", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_ag);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ag", "()Z"));
		}

		static Delegate cb_ah;
#pragma warning disable 0169
		static Delegate GetAhHandler ()
		{
			if (cb_ah == null)
				cb_ah = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Ah);
			return cb_ah;
		}

		static bool n_Ah (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Ads.Fullscreen.VideoConfig __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.VideoConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Ah ();
		}
#pragma warning restore 0169

		static IntPtr id_ah;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='VideoConfig']/method[@name='ah' and count(parameter)=0]"
		[Register ("ah", "()Z", "GetAhHandler")]
		protected virtual unsafe bool Ah ()
		{
			// Same dispatch as Ag, but against the Java method ah.
			if (id_ah == IntPtr.Zero)
				id_ah = JNIEnv.GetMethodID (class_ref, "ah", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_ah);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ah", "()Z"));
		}

		static Delegate cb_ai;
#pragma warning disable 0169
		static Delegate GetAiHandler ()
		{
			if (cb_ai == null)
				cb_ai = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Ai);
			return cb_ai;
		}

		static bool n_Ai (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Ads.Fullscreen.VideoConfig __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.VideoConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Ai ();
		}
#pragma warning restore 0169

		static IntPtr id_ai;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='VideoConfig']/method[@name='ai' and count(parameter)=0]"
		[Register ("ai", "()Z", "GetAiHandler")]
		protected virtual unsafe bool Ai ()
		{
			// Same dispatch as Ag, but against the Java method ai.
			if (id_ai == IntPtr.Zero)
				id_ai = JNIEnv.GetMethodID (class_ref, "ai", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_ai);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ai", "()Z"));
		}

		static Delegate cb_aj;
#pragma warning disable 0169
		static Delegate GetAjHandler ()
		{
			if (cb_aj == null)
				cb_aj = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Aj);
			return cb_aj;
		}

		static bool n_Aj (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Ads.Fullscreen.VideoConfig __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.VideoConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Aj ();
		}
#pragma warning restore 0169

		static IntPtr id_aj;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='VideoConfig']/method[@name='aj' and count(parameter)=0]"
		[Register ("aj", "()Z", "GetAjHandler")]
		protected virtual unsafe bool Aj ()
		{
			// Same dispatch as Ag, but against the Java method aj.
			if (id_aj == IntPtr.Zero)
				id_aj = JNIEnv.GetMethodID (class_ref, "aj", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_aj);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "aj", "()Z"));
		}

		static Delegate cb_ak;
#pragma warning disable 0169
		static Delegate GetAkHandler ()
		{
			if (cb_ak == null)
				cb_ak = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Ak);
			return cb_ak;
		}

		static bool n_Ak (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Miletor.Ads.Fullscreen.VideoConfig __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.VideoConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Ak ();
		}
#pragma warning restore 0169

		static IntPtr id_ak;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='VideoConfig']/method[@name='ak' and count(parameter)=0]"
		[Register ("ak", "()Z", "GetAkHandler")]
		protected virtual unsafe bool Ak ()
		{
			// Same dispatch as Ag, but against the Java method ak.
			if (id_ak == IntPtr.Zero)
				id_ak = JNIEnv.GetMethodID (class_ref, "ak", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_ak);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ak", "()Z"));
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
			global::Com.Miletor.Ads.Fullscreen.VideoConfig __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.VideoConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The long argument arrives as a primitive and is passed to the managed override
			// unchanged.
			__this.SetCloseDelay (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setCloseDelay_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='VideoConfig']/method[@name='setCloseDelay' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setCloseDelay", "(J)V", "GetSetCloseDelay_JHandler")]
		protected virtual unsafe void SetCloseDelay (long p0)
		{
			// setCloseDelay has signature "(J)V". A JValue built from a long fills the 64-bit slot
			// that J expects.
			if (id_setCloseDelay_J == IntPtr.Zero)
				id_setCloseDelay_J = JNIEnv.GetMethodID (class_ref, "setCloseDelay", "(J)V");

			JValue* __args = stackalloc JValue [1];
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
			global::Com.Miletor.Ads.Fullscreen.VideoConfig __this = global::Java.Lang.Object.GetObject<global::Com.Miletor.Ads.Fullscreen.VideoConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both primitive arguments are passed through in the order Java supplied them.
			__this.SetShowClose (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setShowClose_ZJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.ads.fullscreen']/class[@name='VideoConfig']/method[@name='setShowClose' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='long']]"
		[Register ("setShowClose", "(ZJ)V", "GetSetShowClose_ZJHandler")]
		public virtual unsafe void SetShowClose (bool p0, long p1)
		{
			if (id_setShowClose_ZJ == IntPtr.Zero)
				id_setShowClose_ZJ = JNIEnv.GetMethodID (class_ref, "setShowClose", "(ZJ)V");

			// The two-slot buffer must follow "(ZJ)V" order, bool first and long second. For
			// example, SetShowClose(true, 3000) fills __args[0] with true and __args[1] with 3000,
			// and they reach setShowClose in that order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Same dispatch rule as the one-argument ShowClose setter.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setShowClose_ZJ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowClose", "(ZJ)V"), __args);
		}

	}
}
