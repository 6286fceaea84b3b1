/*
 * Exposes the static int and int[] fields of the Java class com/miletor/api/R and its nested
 * classes as .NET static properties, reading and writing them through JNI. Each nested wrapper
 * resolves its own Java class through its own class_ref. Each property passes that class, its own
 * cached field ID and the Java field name to one of the four private helpers on R, which look the
 * ID up on first use and then get or set the field. The only shared state is the static handle and
 * ID fields, where zero means not looked up yet, and no lock guards them. The public constructors
 * of R and of each nested class follow one pattern: return early if a Java instance is already
 * attached, otherwise look up the no-argument Java constructor once and create the Java object in
 * two steps.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Miletor.Api
{
	/// <summary>
	/// Managed view of the Java resource class com/miletor/api/R. The values are read from the
	/// Java static fields on each access and are never held on the .NET side, so a change made from
	/// Java shows up here on the next read.
	/// </summary>
	[Register("com/miletor/api/R", DoNotGenerateAcw = true)]
	public sealed class R : Java.Lang.Object
	{
		/// <summary>
		/// Global class handle that JNIEnv.FindClass fills in through the ref argument in
		/// class_ref. It stays zero until the first access and is reused after that. Each nested
		/// class declares its own field with this name, so no two classes share a handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Method ID of the Java no-argument constructor. The public constructor looks it up on its
		/// first run and reuses it on every later run; zero means it has not been looked up yet.
		/// </summary>
		private static IntPtr id_ctor;

		/// <summary>
		/// JNI handle for the Java class com/miletor/api/R. It is resolved on first use rather
		/// than at type load.
		/// </summary>
		internal static IntPtr class_ref {
			// Passing java_class_handle by ref lets FindClass store the handle it finds there. The
			// string lookup therefore runs once, and later reads return the stored handle.
			get { return JNIEnv.FindClass("com/miletor/api/R", ref java_class_handle); }
		}

		/// <summary>
		/// The Java.Lang.Object base reads this to learn which Java class this binding stands for.
		/// Because it goes through class_ref, the first read can also be the one that triggers the
		/// class lookup.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type that goes with ThresholdClass. The two must name the same class, so a
		/// new wrapper built on this pattern has to change both together.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof(R); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a new one. transfer tells
		/// the base class whether it now owns the reference and must release it, or only borrows
		/// it.
		/// </summary>
		internal R(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// The Register entry binds this constructor to the Java constructor with JNI signature
		/// ()V, which takes no arguments and returns void.
		/// </summary>
		[Register(".ctor", "()V", "")]
		public R() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a non-zero Handle here means a Java
			// instance is already attached. The method stops so that only one Java object is bound
			// to this instance.
			if (Handle != IntPtr.Zero)
				return;
			if (GetType() != typeof(R)) {
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V");
				return;
			}
			// The first construction looks up "<init>" with signature ()V and keeps it in id_ctor,
			// and later constructions skip the lookup. If two threads make the first call at once,
			// both may look it up, and each stores a valid ID for the same constructor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			// StartCreateInstance allocates the Java object. SetHandle with TransferLocalRef makes
			// this instance the owner of the returned local reference, so Handle is set before any
			// Java constructor code runs.
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above. Calling it after SetHandle
			// rather than before means the object the constructor works on is already bound to
			// this instance.
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Reads a static int field of the class given by classRef, using fieldId as a cache slot
		/// that belongs to the calling property. Example: the first read of Attr.ButtonSize arrives
		/// with buttonSize_jfieldId at zero. It looks up "buttonSize", stores the ID in that static
		/// through ref, and reads the value. A second read finds a non-zero ID and goes straight to
		/// GetStaticIntField.
		/// </summary>
		static int GetIntField(IntPtr classRef, ref IntPtr fieldId, string name)
		{
			// Zero is the only sign that the lookup is still due. The signature "I" asks for a
			// Java int, so a name missing from the class, or a field of another type, makes the
			// lookup fail on first access instead of returning a value.
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetStaticFieldID(classRef, name, "I");
			// A cached ID is valid only together with the class it was looked up on. This is why
			// every caller passes its own class_ref together with its own ID slot.
			return JNIEnv.GetStaticIntField(classRef, fieldId);
		}

		/// <summary>
		/// Writes a static int field, using the same lazy ID lookup as GetIntField. A property's
		/// getter and setter share one ID slot, so whichever runs first does the lookup for both.
		/// </summary>
		static void SetIntField(IntPtr classRef, ref IntPtr fieldId, string name, int value)
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetStaticFieldID(classRef, name, "I");
			// The int value selects the int overload of SetStaticField, which matches the "I"
			// signature used for the lookup. The stored value is what the next read of the field
			// returns, whether that read comes from managed code or from Java.
			JNIEnv.SetStaticField(classRef, fieldId, value);
		}

		/// <summary>
		/// Reads a static int[] field. The lookup uses the signature "[I", so an ID slot passed
		/// here must never also be passed to GetIntField or SetIntField, which look up with "I".
		/// </summary>
		static IList<int> GetArrayField(IntPtr classRef, ref IntPtr fieldId, string name)
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetStaticFieldID(classRef, name, "[I");
			// GetStaticObjectField returns a local reference. TransferLocalRef hands ownership of
			// it to the returned list, so this method does not delete the reference itself.
			return JavaArray<int>.FromJniHandle(JNIEnv.GetStaticObjectField(classRef, fieldId), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Replaces a static int[] field with a Java array built from value. It uses the same "[I"
		/// lookup and ID slot as GetArrayField for the same property.
		/// </summary>
		static void SetArrayField(IntPtr classRef, ref IntPtr fieldId, string name, IList<int> value)
		{
			if (fieldId == IntPtr.Zero)
				fieldId = JNIEnv.GetStaticFieldID(classRef, name, "[I");
			// Builds a new Java int[] holding the elements of value and returns a local reference
			// to it, which this method must release.
			IntPtr array = JavaArray<int>.ToLocalJniHandle(value);
			// The try makes sure the local reference is deleted even when SetStaticField throws,
			// since JNI local references are a limited resource within a native frame.
			try {
				JNIEnv.SetStaticField(classRef, fieldId, array);
			} finally {
				// Once the store has succeeded, deleting the local reference does not free the
				// array, because the static field now holds its own reference to it.
				JNIEnv.DeleteLocalRef(array);
			}
		}

		/// <summary>
		/// Wrapper for the Java nested class R$attr, with six static int properties. It calls the
		/// private static helpers of R directly, which a nested class is allowed to do.
		/// </summary>
		[Register("com/miletor/api/R$attr", DoNotGenerateAcw = true)]
		public sealed class Attr : Java.Lang.Object
		{
			/// <summary>
			/// One cached field ID per property, each zero until its property is first read or
			/// written. Every ID here is valid only for R$attr.
			/// </summary>
			private static IntPtr buttonSize_jfieldId;
			private static IntPtr circleCrop_jfieldId;
			private static IntPtr colorScheme_jfieldId;
			private static IntPtr imageAspectRatio_jfieldId;
			private static IntPtr imageAspectRatioAdjust_jfieldId;
			private static IntPtr scopeUris_jfieldId;
			/// <summary>
			/// This static hides R.java_class_handle, and the class_ref below hides R.class_ref in
			/// the same way. Inside Attr, every unqualified class_ref therefore means R$attr and
			/// not R.
			/// </summary>
			internal static IntPtr java_class_handle;
			private static IntPtr id_ctor;

			/// <summary>
			/// The string in Register and the name string passed to the helpers must both equal the
			/// Java field name exactly, character for character.
			/// </summary>
			[Register("buttonSize")]
			public static int ButtonSize {
				// Example: the first read calls class_ref, which resolves R$attr. GetIntField then
				// finds buttonSize_jfieldId at zero, looks up "buttonSize" with "I", stores the ID
				// and returns the field value. Later reads reuse both the handle and the ID.
				get { return GetIntField(class_ref, ref buttonSize_jfieldId, "buttonSize"); }
				// Writing stores the value in the Java static field of R$attr, so Java code that
				// reads that field sees the new value too.
				set { SetIntField(class_ref, ref buttonSize_jfieldId, "buttonSize", value); }
			}

			[Register("circleCrop")]
			public static int CircleCrop {
				get { return GetIntField(class_ref, ref circleCrop_jfieldId, "circleCrop"); }
				set { SetIntField(class_ref, ref circleCrop_jfieldId, "circleCrop", value); }
			}

			[Register("colorScheme")]
			public static int ColorScheme {
				get { return GetIntField(class_ref, ref colorScheme_jfieldId, "colorScheme"); }
				set { SetIntField(class_ref, ref colorScheme_jfieldId, "colorScheme", value); }
			}

			[Register("imageAspectRatio")]
			public static int ImageAspectRatio {
				get { return GetIntField(class_ref, ref imageAspectRatio_jfieldId, "imageAspectRatio"); }
				set { SetIntField(class_ref, ref imageAspectRatio_jfieldId, "imageAspectRatio", value); }
			}

			[Register("imageAspectRatioAdjust")]
			public static int ImageAspectRatioAdjust {
				get { return GetIntField(class_ref, ref imageAspectRatioAdjust_jfieldId, "imageAspectRatioAdjust"); }
				set { SetIntField(class_ref, ref imageAspectRatioAdjust_jfieldId, "imageAspectRatioAdjust", value); }
			}

			[Register("scopeUris")]
			public static int ScopeUris {
				get { return GetIntField(class_ref, ref scopeUris_jfieldId, "scopeUris"); }
				set { SetIntField(class_ref, ref scopeUris_jfieldId, "scopeUris", value); }
			}

			/// <summary>
			/// Resolved against Attr's own java_class_handle. Resolving R does not resolve Attr,
			/// and resolving Attr does not resolve R.
			/// </summary>
			internal static IntPtr class_ref {
				// Nested Java classes use '$' in their JNI names, so R.attr is found as
				// "com/miletor/api/R$attr".
				get { return JNIEnv.FindClass("com/miletor/api/R$attr", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof(R.Attr); }
			}

			internal Attr(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Same creation steps as the R constructor, but against R$attr, using Attr's own
			/// id_ctor and class_ref.
			/// </summary>
			[Register(".ctor", "()V", "")]
			public Attr() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				if (GetType() != typeof(R.Attr)) {
					SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "()V");
					return;
				}
				// Attr's id_ctor is separate from R's. The "<init>" lookup here therefore runs
				// once for Attr, even if R's constructor has already run.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
			}
		}

		/// <summary>
		/// Wrapper for R$color, with eleven static int properties built the same way as in Attr.
		/// </summary>
		[Register("com/miletor/api/R$color", DoNotGenerateAcw = true)]
		public sealed class Color : Java.Lang.Object
		{
			/// <summary>
			/// Drawable declares ID slots with several of these same names. They are separate
			/// statics in separate classes, and they cannot be merged, because a field ID belongs
			/// to the class it was looked up on.
			/// </summary>
			private static IntPtr common_google_signin_btn_text_dark_jfieldId;
			private static IntPtr common_google_signin_btn_text_dark_default_jfieldId;
			private static IntPtr common_google_signin_btn_text_dark_disabled_jfieldId;
			private static IntPtr common_google_signin_btn_text_dark_focused_jfieldId;
			private static IntPtr common_google_signin_btn_text_dark_pressed_jfieldId;
			private static IntPtr common_google_signin_btn_text_light_jfieldId;
			private static IntPtr common_google_signin_btn_text_light_default_jfieldId;
			private static IntPtr common_google_signin_btn_text_light_disabled_jfieldId;
			private static IntPtr common_google_signin_btn_text_light_focused_jfieldId;
			private static IntPtr common_google_signin_btn_text_light_pressed_jfieldId;
			private static IntPtr common_google_signin_btn_tint_jfieldId;
			/// <summary>
			/// Handle for R$color. Like Attr's, it hides the outer R handle for every member of
			/// this class.
			/// </summary>
			internal static IntPtr java_class_handle;
			private static IntPtr id_ctor;

			[Register("common_google_signin_btn_text_dark")]
			public static int CommonGoogleSigninBtnTextDark {
				// The name string matters only while the slot is zero. If a property were handed
				// another property's slot that was already filled, the lookup would be skipped and
				// the other field would be read, whatever name is passed.
				get { return GetIntField(class_ref, ref common_google_signin_btn_text_dark_jfieldId, "common_google_signin_btn_text_dark"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_text_dark_jfieldId, "common_google_signin_btn_text_dark", value); }
			}

			[Register("common_google_signin_btn_text_dark_default")]
			public static int CommonGoogleSigninBtnTextDarkDefault {
				get { return GetIntField(class_ref, ref common_google_signin_btn_text_dark_default_jfieldId, "common_google_signin_btn_text_dark_default"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_text_dark_default_jfieldId, "common_google_signin_btn_text_dark_default", value); }
			}

			[Register("common_google_signin_btn_text_dark_disabled")]
			public static int CommonGoogleSigninBtnTextDarkDisabled {
				get { return GetIntField(class_ref, ref common_google_signin_btn_text_dark_disabled_jfieldId, "common_google_signin_btn_text_dark_disabled"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_text_dark_disabled_jfieldId, "common_google_signin_btn_text_dark_disabled", value); }
			}

			[Register("common_google_signin_btn_text_dark_focused")]
			public static int CommonGoogleSigninBtnTextDarkFocused {
				get { return GetIntField(class_ref, ref common_google_signin_btn_text_dark_focused_jfieldId, "common_google_signin_btn_text_dark_focused"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_text_dark_focused_jfieldId, "common_google_signin_btn_text_dark_focused", value); }
			}

			[Register("common_google_signin_btn_text_dark_pressed")]
			public static int CommonGoogleSigninBtnTextDarkPressed {
				get { return GetIntField(class_ref, ref common_google_signin_btn_text_dark_pressed_jfieldId, "common_google_signin_btn_text_dark_pressed"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_text_dark_pressed_jfieldId, "common_google_signin_btn_text_dark_pressed", value); }
			}

			[Register("common_google_signin_btn_text_light")]
			public static int CommonGoogleSigninBtnTextLight {
				get { return GetIntField(class_ref, ref common_google_signin_btn_text_light_jfieldId, "common_google_signin_btn_text_light"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_text_light_jfieldId, "common_google_signin_btn_text_light", value); }
			}

			[Register("common_google_signin_btn_text_light_default")]
			public static int CommonGoogleSigninBtnTextLightDefault {
				get { return GetIntField(class_ref, ref common_google_signin_btn_text_light_default_jfieldId, "common_google_signin_btn_text_light_default"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_text_light_default_jfieldId, "common_google_signin_btn_text_light_default", value); }
			}

			[Register("common_google_signin_btn_text_light_disabled")]
			public static int CommonGoogleSigninBtnTextLightDisabled {
				get { return GetIntField(class_ref, ref common_google_signin_btn_text_light_disabled_jfieldId, "common_google_signin_btn_text_light_disabled"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_text_light_disabled_jfieldId, "common_google_signin_btn_text_light_disabled", value); }
			}

			[Register("common_google_signin_btn_text_light_focused")]
			public static int CommonGoogleSigninBtnTextLightFocused {
				get { return GetIntField(class_ref, ref common_google_signin_btn_text_light_focused_jfieldId, "common_google_signin_btn_text_light_focused"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_text_light_focused_jfieldId, "common_google_signin_btn_text_light_focused", value); }
			}

			[Register("common_google_signin_btn_text_light_pressed")]
			public static int CommonGoogleSigninBtnTextLightPressed {
				get { return GetIntField(class_ref, ref common_google_signin_btn_text_light_pressed_jfieldId, "common_google_signin_btn_text_light_pressed"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_text_light_pressed_jfieldId, "common_google_signin_btn_text_light_pressed", value); }
			}

			[Register("common_google_signin_btn_tint")]
			public static int CommonGoogleSigninBtnTint {
				get { return GetIntField(class_ref, ref common_google_signin_btn_tint_jfieldId, "common_google_signin_btn_tint"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_tint_jfieldId, "common_google_signin_btn_tint", value); }
			}

			/// <summary>
			/// Resolves R$color and stores the handle in Color.java_class_handle on the first
			/// property access or construction.
			/// </summary>
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass("com/miletor/api/R$color", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof(R.Color); }
			}

			/// <summary>
			/// Wrapping constructor for an existing R$color reference. It creates no Java object.
			/// </summary>
			internal Color(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a new R$color Java object in the same way as R(). No property needs the
			/// instance, since every property here is static.
			/// </summary>
			[Register(".ctor", "()V", "")]
			public Color() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				if (GetType() != typeof(R.Color)) {
					SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
			}
		}

		/// <summary>
		/// Wrapper for R$drawable, with twenty-one static int properties, all read and written
		/// through GetIntField and SetIntField.
		/// </summary>
		[Register("com/miletor/api/R$drawable", DoNotGenerateAcw = true)]
		public sealed class Drawable : Java.Lang.Object
		{
			private static IntPtr common_full_open_on_phone_jfieldId;
			private static IntPtr common_google_signin_btn_icon_dark_jfieldId;
			private static IntPtr common_google_signin_btn_icon_dark_focused_jfieldId;
			private static IntPtr common_google_signin_btn_icon_dark_normal_jfieldId;
			private static IntPtr common_google_signin_btn_icon_dark_normal_background_jfieldId;
			private static IntPtr common_google_signin_btn_icon_disabled_jfieldId;
			private static IntPtr common_google_signin_btn_icon_light_jfieldId;
			private static IntPtr common_google_signin_btn_icon_light_focused_jfieldId;
			private static IntPtr common_google_signin_btn_icon_light_normal_jfieldId;
			private static IntPtr common_google_signin_btn_icon_light_normal_background_jfieldId;
			/// <summary>
			/// These slots share names with slots in Color but resolve fields on R$drawable.
			/// Reading the Color property and the Drawable property of the same name gives the
			/// values of two different Java fields.
			/// </summary>
			private static IntPtr common_google_signin_btn_text_dark_jfieldId;
			private static IntPtr common_google_signin_btn_text_dark_focused_jfieldId;
			private static IntPtr common_google_signin_btn_text_dark_normal_jfieldId;
			private static IntPtr common_google_signin_btn_text_dark_normal_background_jfieldId;
			private static IntPtr common_google_signin_btn_text_disabled_jfieldId;
			private static IntPtr common_google_signin_btn_text_light_jfieldId;
			private static IntPtr common_google_signin_btn_text_light_focused_jfieldId;
			private static IntPtr common_google_signin_btn_text_light_normal_jfieldId;
			private static IntPtr common_google_signin_btn_text_light_normal_background_jfieldId;
			private static IntPtr googleg_disabled_color_18_jfieldId;
			private static IntPtr googleg_standard_color_18_jfieldId;
			internal static IntPtr java_class_handle;
			private static IntPtr id_ctor;

			[Register("common_full_open_on_phone")]
			public static int CommonFullOpenOnPhone {
				get { return GetIntField(class_ref, ref common_full_open_on_phone_jfieldId, "common_full_open_on_phone"); }
				set { SetIntField(class_ref, ref common_full_open_on_phone_jfieldId, "common_full_open_on_phone", value); }
			}

			[Register("common_google_signin_btn_icon_dark")]
			public static int CommonGoogleSigninBtnIconDark {
				get { return GetIntField(class_ref, ref common_google_signin_btn_icon_dark_jfieldId, "common_google_signin_btn_icon_dark"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_icon_dark_jfieldId, "common_google_signin_btn_icon_dark", value); }
			}

			[Register("common_google_signin_btn_icon_dark_focused")]
			public static int CommonGoogleSigninBtnIconDarkFocused {
				get { return GetIntField(class_ref, ref common_google_signin_btn_icon_dark_focused_jfieldId, "common_google_signin_btn_icon_dark_focused"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_icon_dark_focused_jfieldId, "common_google_signin_btn_icon_dark_focused", value); }
			}

			[Register("common_google_signin_btn_icon_dark_normal")]
			public static int CommonGoogleSigninBtnIconDarkNormal {
				get { return GetIntField(class_ref, ref common_google_signin_btn_icon_dark_normal_jfieldId, "common_google_signin_btn_icon_dark_normal"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_icon_dark_normal_jfieldId, "common_google_signin_btn_icon_dark_normal", value); }
			}

			[Register("common_google_signin_btn_icon_dark_normal_background")]
			public static int CommonGoogleSigninBtnIconDarkNormalBackground {
				get { return GetIntField(class_ref, ref common_google_signin_btn_icon_dark_normal_background_jfieldId, "common_google_signin_btn_icon_dark_normal_background"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_icon_dark_normal_background_jfieldId, "common_google_signin_btn_icon_dark_normal_background", value); }
			}

			[Register("common_google_signin_btn_icon_disabled")]
			public static int CommonGoogleSigninBtnIconDisabled {
				get { return GetIntField(class_ref, ref common_google_signin_btn_icon_disabled_jfieldId, "common_google_signin_btn_icon_disabled"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_icon_disabled_jfieldId, "common_google_signin_btn_icon_disabled", value); }
			}

			[Register("common_google_signin_btn_icon_light")]
			public static int CommonGoogleSigninBtnIconLight {
				get { return GetIntField(class_ref, ref common_google_signin_btn_icon_light_jfieldId, "common_google_signin_btn_icon_light"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_icon_light_jfieldId, "common_google_signin_btn_icon_light", value); }
			}

			[Register("common_google_signin_btn_icon_light_focused")]
			public static int CommonGoogleSigninBtnIconLightFocused {
				get { return GetIntField(class_ref, ref common_google_signin_btn_icon_light_focused_jfieldId, "common_google_signin_btn_icon_light_focused"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_icon_light_focused_jfieldId, "common_google_signin_btn_icon_light_focused", value); }
			}

			[Register("common_google_signin_btn_icon_light_normal")]
			public static int CommonGoogleSigninBtnIconLightNormal {
				get { return GetIntField(class_ref, ref common_google_signin_btn_icon_light_normal_jfieldId, "common_google_signin_btn_icon_light_normal"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_icon_light_normal_jfieldId, "common_google_signin_btn_icon_light_normal", value); }
			}

			[Register("common_google_signin_btn_icon_light_normal_background")]
			public static int CommonGoogleSigninBtnIconLightNormalBackground {
				get { return GetIntField(class_ref, ref common_google_signin_btn_icon_light_normal_background_jfieldId, "common_google_signin_btn_icon_light_normal_background"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_icon_light_normal_background_jfieldId, "common_google_signin_btn_icon_light_normal_background", value); }
			}

			[Register("common_google_signin_btn_text_dark")]
			public static int CommonGoogleSigninBtnTextDark {
				get { return GetIntField(class_ref, ref common_google_signin_btn_text_dark_jfieldId, "common_google_signin_btn_text_dark"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_text_dark_jfieldId, "common_google_signin_btn_text_dark", value); }
			}

			[Register("common_google_signin_btn_text_dark_focused")]
			public static int CommonGoogleSigninBtnTextDarkFocused {
				get { return GetIntField(class_ref, ref common_google_signin_btn_text_dark_focused_jfieldId, "common_google_signin_btn_text_dark_focused"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_text_dark_focused_jfieldId, "common_google_signin_btn_text_dark_focused", value); }
			}

			[Register("common_google_signin_btn_text_dark_normal")]
			public static int CommonGoogleSigninBtnTextDarkNormal {
				get { return GetIntField(class_ref, ref common_google_signin_btn_text_dark_normal_jfieldId, "common_google_signin_btn_text_dark_normal"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_text_dark_normal_jfieldId, "common_google_signin_btn_text_dark_normal", value); }
			}

			[Register("common_google_signin_btn_text_dark_normal_background")]
			public static int CommonGoogleSigninBtnTextDarkNormalBackground {
				get { return GetIntField(class_ref, ref common_google_signin_btn_text_dark_normal_background_jfieldId, "common_google_signin_btn_text_dark_normal_background"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_text_dark_normal_background_jfieldId, "common_google_signin_btn_text_dark_normal_background", value); }
			}

			[Register("common_google_signin_btn_text_disabled")]
			public static int CommonGoogleSigninBtnTextDisabled {
				get { return GetIntField(class_ref, ref common_google_signin_btn_text_disabled_jfieldId, "common_google_signin_btn_text_disabled"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_text_disabled_jfieldId, "common_google_signin_btn_text_disabled", value); }
			}

			[Register("common_google_signin_btn_text_light")]
			public static int CommonGoogleSigninBtnTextLight {
				get { return GetIntField(class_ref, ref common_google_signin_btn_text_light_jfieldId, "common_google_signin_btn_text_light"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_text_light_jfieldId, "common_google_signin_btn_text_light", value); }
			}

			[Register("common_google_signin_btn_text_light_focused")]
			public static int CommonGoogleSigninBtnTextLightFocused {
				get { return GetIntField(class_ref, ref common_google_signin_btn_text_light_focused_jfieldId, "common_google_signin_btn_text_light_focused"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_text_light_focused_jfieldId, "common_google_signin_btn_text_light_focused", value); }
			}

			[Register("common_google_signin_btn_text_light_normal")]
			public static int CommonGoogleSigninBtnTextLightNormal {
				get { return GetIntField(class_ref, ref common_google_signin_btn_text_light_normal_jfieldId, "common_google_signin_btn_text_light_normal"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_text_light_normal_jfieldId, "common_google_signin_btn_text_light_normal", value); }
			}

			[Register("common_google_signin_btn_text_light_normal_background")]
			public static int CommonGoogleSigninBtnTextLightNormalBackground {
				get { return GetIntField(class_ref, ref common_google_signin_btn_text_light_normal_background_jfieldId, "common_google_signin_btn_text_light_normal_background"); }
				set { SetIntField(class_ref, ref common_google_signin_btn_text_light_normal_background_jfieldId, "common_google_signin_btn_text_light_normal_background", value); }
			}

			[Register("googleg_disabled_color_18")]
			public static int GooglegDisabledColor18 {
				get { return GetIntField(class_ref, ref googleg_disabled_color_18_jfieldId, "googleg_disabled_color_18"); }
				set { SetIntField(class_ref, ref googleg_disabled_color_18_jfieldId, "googleg_disabled_color_18", value); }
			}

			[Register("googleg_standard_color_18")]
			public static int GooglegStandardColor18 {
				get { return GetIntField(class_ref, ref googleg_standard_color_18_jfieldId, "googleg_standard_color_18"); }
				set { SetIntField(class_ref, ref googleg_standard_color_18_jfieldId, "googleg_standard_color_18", value); }
			}

			/// <summary>
			/// Resolves R$drawable into Drawable.java_class_handle. The first Drawable property
			/// accessed pays for this lookup before its own field lookup.
			/// </summary>
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass("com/miletor/api/R$drawable", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof(R.Drawable); }
			}

			internal Drawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates an R$drawable Java object following the same steps as R().
			/// </summary>
			[Register(".ctor", "()V", "")]
			public Drawable() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				if (GetType() != typeof(R.Drawable)) {
					SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "()V");
					return;
				}
				// Drawable's own constructor ID slot, looked up against R$drawable on the first
				// construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
			}
		}

		/// <summary>
		/// Wrapper for R$id, with nine static int properties. Some names, such as None, have other
		/// meanings in .NET, but each property is only the int value of a Java field with that
		/// name.
		/// </summary>
		[Register("com/miletor/api/R$id", DoNotGenerateAcw = true)]
		public sealed class Id : Java.Lang.Object
		{
			private static IntPtr adjust_height_jfieldId;
			private static IntPtr adjust_width_jfieldId;
			private static IntPtr auto_jfieldId;
			private static IntPtr dark_jfieldId;
			private static IntPtr icon_only_jfieldId;
			private static IntPtr light_jfieldId;
			private static IntPtr none_jfieldId;
			private static IntPtr standard_jfieldId;
			private static IntPtr wide_jfieldId;
			internal static IntPtr java_class_handle;
			private static IntPtr id_ctor;

			[Register("adjust_height")]
			public static int AdjustHeight {
				// The Java field read here is adjust_height. The managed name AdjustHeight is only
				// its .NET casing, and only the string passed to the helper decides which Java
				// field is used.
				get { return GetIntField(class_ref, ref adjust_height_jfieldId, "adjust_height"); }
				set { SetIntField(class_ref, ref adjust_height_jfieldId, "adjust_height", value); }
			}

			[Register("adjust_width")]
			public static int AdjustWidth {
				get { return GetIntField(class_ref, ref adjust_width_jfieldId, "adjust_width"); }
				set { SetIntField(class_ref, ref adjust_width_jfieldId, "adjust_width", value); }
			}

			[Register("auto")]
			public static int Auto {
				get { return GetIntField(class_ref, ref auto_jfieldId, "auto"); }
				set { SetIntField(class_ref, ref auto_jfieldId, "auto", value); }
			}

			[Register("dark")]
			public static int Dark {
				get { return GetIntField(class_ref, ref dark_jfieldId, "dark"); }
				set { SetIntField(class_ref, ref dark_jfieldId, "dark", value); }
			}

			[Register("icon_only")]
			public static int IconOnly {
				get { return GetIntField(class_ref, ref icon_only_jfieldId, "icon_only"); }
				set { SetIntField(class_ref, ref icon_only_jfieldId, "icon_only", value); }
			}

			[Register("light")]
			public static int Light {
				get { return GetIntField(class_ref, ref light_jfieldId, "light"); }
				set { SetIntField(class_ref, ref light_jfieldId, "light", value); }
			}

			[Register("none")]
			public static int None {
				get { return GetIntField(class_ref, ref none_jfieldId, "none"); }
				set { SetIntField(class_ref, ref none_jfieldId, "none", value); }
			}

			[Register("standard")]
			public static int Standard {
				get { return GetIntField(class_ref, ref standard_jfieldId, "standard"); }
				set { SetIntField(class_ref, ref standard_jfieldId, "standard", value); }
			}

			[Register("wide")]
			public static int Wide {
				get { return GetIntField(class_ref, ref wide_jfieldId, "wide"); }
				set { SetIntField(class_ref, ref wide_jfieldId, "wide", value); }
			}

			/// <summary>
			/// Resolves R$id into Id.java_class_handle, separately from every other wrapper.
			/// </summary>
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass("com/miletor/api/R$id", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof(R.Id); }
			}

			internal Id(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			[Register(".ctor", "()V", "")]
			public Id() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// As in R(), the method returns early when the base constructor has already bound
				// a Java instance.
				if (Handle != IntPtr.Zero)
					return;
				if (GetType() != typeof(R.Id)) {
					SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
			}
		}

		/// <summary>
		/// Wrapper for R$integer, with a single static int property. Its one ID slot and its class
		/// handle are both filled on the first read or write of that property.
		/// </summary>
		[Register("com/miletor/api/R$integer", DoNotGenerateAcw = true)]
		public sealed class Integer : Java.Lang.Object
		{
			private static IntPtr google_play_services_version_jfieldId;
			internal static IntPtr java_class_handle;
			private static IntPtr id_ctor;

			[Register("google_play_services_version")]
			public static int GooglePlayServicesVersion {
				get { return GetIntField(class_ref, ref google_play_services_version_jfieldId, "google_play_services_version"); }
				set { SetIntField(class_ref, ref google_play_services_version_jfieldId, "google_play_services_version", value); }
			}

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass("com/miletor/api/R$integer", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof(R.Integer); }
			}

			/// <summary>
			/// Wraps an existing R$integer reference without creating a new Java object.
			/// </summary>
			internal Integer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			[Register(".ctor", "()V", "")]
			public Integer() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				if (GetType() != typeof(R.Integer)) {
					SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
			}
		}

		/// <summary>
		/// Inside R, the name String now means this nested class. Any code in R that needs text has
		/// to use the string keyword or System.String, as the helper parameters above do.
		/// </summary>
		[Register("com/miletor/api/R$string", DoNotGenerateAcw = true)]
		public sealed class String : Java.Lang.Object
		{
			/// <summary>
			/// Seventeen ID slots, one for each property below, all looked up with "I".
			/// </summary>
			private static IntPtr common_google_play_services_enable_button_jfieldId;
			private static IntPtr common_google_play_services_enable_text_jfieldId;
			private static IntPtr common_google_play_services_enable_title_jfieldId;
			private static IntPtr common_google_play_services_install_button_jfieldId;
			private static IntPtr common_google_play_services_install_text_jfieldId;
			private static IntPtr common_google_play_services_install_title_jfieldId;
			private static IntPtr common_google_play_services_notification_ticker_jfieldId;
			private static IntPtr common_google_play_services_unknown_issue_jfieldId;
			private static IntPtr common_google_play_services_unsupported_text_jfieldId;
			private static IntPtr common_google_play_services_update_button_jfieldId;
			private static IntPtr common_google_play_services_update_text_jfieldId;
			private static IntPtr common_google_play_services_update_title_jfieldId;
			private static IntPtr common_google_play_services_updating_text_jfieldId;
			private static IntPtr common_google_play_services_wear_update_text_jfieldId;
			private static IntPtr common_open_on_phone_jfieldId;
			private static IntPtr common_signin_button_text_jfieldId;
			private static IntPtr common_signin_button_text_long_jfieldId;
			internal static IntPtr java_class_handle;
			private static IntPtr id_ctor;

			[Register("common_google_play_services_enable_button")]
			public static int CommonGooglePlayServicesEnableButton {
				// Each property returns the int value of a Java field, not text. No text is loaded
				// here.
				get { return GetIntField(class_ref, ref common_google_play_services_enable_button_jfieldId, "common_google_play_services_enable_button"); }
				set { SetIntField(class_ref, ref common_google_play_services_enable_button_jfieldId, "common_google_play_services_enable_button", value); }
			}

			[Register("common_google_play_services_enable_text")]
			public static int CommonGooglePlayServicesEnableText {
				get { return GetIntField(class_ref, ref common_google_play_services_enable_text_jfieldId, "common_google_play_services_enable_text"); }
				set { SetIntField(class_ref, ref common_google_play_services_enable_text_jfieldId, "common_google_play_services_enable_text", value); }
			}

			[Register("common_google_play_services_enable_title")]
			public static int CommonGooglePlayServicesEnableTitle {
				get { return GetIntField(class_ref, ref common_google_play_services_enable_title_jfieldId, "common_google_play_services_enable_title"); }
				set { SetIntField(class_ref, ref common_google_play_services_enable_title_jfieldId, "common_google_play_services_enable_title", value); }
			}

			[Register("common_google_play_services_install_button")]
			public static int CommonGooglePlayServicesInstallButton {
				get { return GetIntField(class_ref, ref common_google_play_services_install_button_jfieldId, "common_google_play_services_install_button"); }
				set { SetIntField(class_ref, ref common_google_play_services_install_button_jfieldId, "common_google_play_services_install_button", value); }
			}

			[Register("common_google_play_services_install_text")]
			public static int CommonGooglePlayServicesInstallText {
				get { return GetIntField(class_ref, ref common_google_play_services_install_text_jfieldId, "common_google_play_services_install_text"); }
				set { SetIntField(class_ref, ref common_google_play_services_install_text_jfieldId, "common_google_play_services_install_text", value); }
			}

			[Register("common_google_play_services_install_title")]
			public static int CommonGooglePlayServicesInstallTitle {
				get { return GetIntField(class_ref, ref common_google_play_services_install_title_jfieldId, "common_google_play_services_install_title"); }
				set { SetIntField(class_ref, ref common_google_play_services_install_title_jfieldId, "common_google_play_services_install_title", value); }
			}

			[Register("common_google_play_services_notification_ticker")]
			public static int CommonGooglePlayServicesNotificationTicker {
				get { return GetIntField(class_ref, ref common_google_play_services_notification_ticker_jfieldId, "common_google_play_services_notification_ticker"); }
				set { SetIntField(class_ref, ref common_google_play_services_notification_ticker_jfieldId, "common_google_play_services_notification_ticker", value); }
			}

			[Register("common_google_play_services_unknown_issue")]
			public static int CommonGooglePlayServicesUnknownIssue {
				get { return GetIntField(class_ref, ref common_google_play_services_unknown_issue_jfieldId, "common_google_play_services_unknown_issue"); }
				set { SetIntField(class_ref, ref common_google_play_services_unknown_issue_jfieldId, "common_google_play_services_unknown_issue", value); }
			}

			[Register("common_google_play_services_unsupported_text")]
			public static int CommonGooglePlayServicesUnsupportedText {
				get { return GetIntField(class_ref, ref common_google_play_services_unsupported_text_jfieldId, "common_google_play_services_unsupported_text"); }
				set { SetIntField(class_ref, ref common_google_play_services_unsupported_text_jfieldId, "common_google_play_services_unsupported_text", value); }
			}

			[Register("common_google_play_services_update_button")]
			public static int CommonGooglePlayServicesUpdateButton {
				get { return GetIntField(class_ref, ref common_google_play_services_update_button_jfieldId, "common_google_play_services_update_button"); }
				set { SetIntField(class_ref, ref common_google_play_services_update_button_jfieldId, "common_google_play_services_update_button", value); }
			}

			[Register("common_google_play_services_update_text")]
			public static int CommonGooglePlayServicesUpdateText {
				get { return GetIntField(class_ref, ref common_google_play_services_update_text_jfieldId, "common_google_play_services_update_text"); }
				set { SetIntField(class_ref, ref common_google_play_services_update_text_jfieldId, "common_google_play_services_update_text", value); }
			}

			[Register("common_google_play_services_update_title")]
			public static int CommonGooglePlayServicesUpdateTitle {
				get { return GetIntField(class_ref, ref common_google_play_services_update_title_jfieldId, "common_google_play_services_update_title"); }
				set { SetIntField(class_ref, ref common_google_play_services_update_title_jfieldId, "common_google_play_services_update_title", value); }
			}

			[Register("common_google_play_services_updating_text")]
			public static int CommonGooglePlayServicesUpdatingText {
				get { return GetIntField(class_ref, ref common_google_play_services_updating_text_jfieldId, "common_google_play_services_updating_text"); }
				set { SetIntField(class_ref, ref common_google_play_services_updating_text_jfieldId, "common_google_play_services_updating_text", value); }
			}

			[Register("common_google_play_services_wear_update_text")]
			public static int CommonGooglePlayServicesWearUpdateText {
				get { return GetIntField(class_ref, ref common_google_play_services_wear_update_text_jfieldId, "common_google_play_services_wear_update_text"); }
				set { SetIntField(class_ref, ref common_google_play_services_wear_update_text_jfieldId, "common_google_play_services_wear_update_text", value); }
			}

			[Register("common_open_on_phone")]
			public static int CommonOpenOnPhone {
				get { return GetIntField(class_ref, ref common_open_on_phone_jfieldId, "common_open_on_phone"); }
				set { SetIntField(class_ref, ref common_open_on_phone_jfieldId, "common_open_on_phone", value); }
			}

			[Register("common_signin_button_text")]
			public static int CommonSigninButtonText {
				get { return GetIntField(class_ref, ref common_signin_button_text_jfieldId, "common_signin_button_text"); }
				set { SetIntField(class_ref, ref common_signin_button_text_jfieldId, "common_signin_button_text", value); }
			}

			[Register("common_signin_button_text_long")]
			public static int CommonSigninButtonTextLong {
				get { return GetIntField(class_ref, ref common_signin_button_text_long_jfieldId, "common_signin_button_text_long"); }
				set { SetIntField(class_ref, ref common_signin_button_text_long_jfieldId, "common_signin_button_text_long", value); }
			}

			/// <summary>
			/// Resolves R$string into String.java_class_handle.
			/// </summary>
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass("com/miletor/api/R$string", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof(R.String); }
			}

			internal String(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates an R$string Java object following the same steps as R().
			/// </summary>
			[Register(".ctor", "()V", "")]
			public String() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				if (GetType() != typeof(R.String)) {
					SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
			}
		}

		/// <summary>
		/// Wrapper for R$styleable, the only nested class that uses GetArrayField and
		/// SetArrayField. Two of its properties are int[] fields and six are int fields.
		/// </summary>
		[Register("com/miletor/api/R$styleable", DoNotGenerateAcw = true)]
		public sealed class Styleable : Java.Lang.Object
		{
			/// <summary>
			/// The slots for LoadingImageView and SignInButton are looked up with "[I", and the
			/// other six with "I". The helper a property calls decides the signature its slot is
			/// looked up with.
			/// </summary>
			private static IntPtr LoadingImageView_jfieldId;
			private static IntPtr LoadingImageView_circleCrop_jfieldId;
			private static IntPtr LoadingImageView_imageAspectRatio_jfieldId;
			private static IntPtr LoadingImageView_imageAspectRatioAdjust_jfieldId;
			private static IntPtr SignInButton_jfieldId;
			private static IntPtr SignInButton_buttonSize_jfieldId;
			private static IntPtr SignInButton_colorScheme_jfieldId;
			private static IntPtr SignInButton_scopeUris_jfieldId;
			internal static IntPtr java_class_handle;
			private static IntPtr id_ctor;

			/// <summary>
			/// Exposes a Java int[] static field as IList&lt;int&gt; instead of int.
			/// </summary>
			[Register("LoadingImageView")]
			public static IList<int> LoadingImageView {
				// Each read fetches the field again and wraps whatever array it points to at that
				// moment.
				get { return GetArrayField(class_ref, ref LoadingImageView_jfieldId, "LoadingImageView"); }
				// Each write builds a new Java array from the list and points the static field at
				// it. A list obtained from an earlier read still refers to the array the field
				// held at that time.
				set { SetArrayField(class_ref, ref LoadingImageView_jfieldId, "LoadingImageView", value); }
			}

			/// <summary>
			/// Plain int fields read through GetIntField. Nothing in this code ties them to the
			/// array properties beside them.
			/// </summary>
			[Register("LoadingImageView_circleCrop")]
			public static int LoadingImageViewCircleCrop {
				get { return GetIntField(class_ref, ref LoadingImageView_circleCrop_jfieldId, "LoadingImageView_circleCrop"); }
				set { SetIntField(class_ref, ref LoadingImageView_circleCrop_jfieldId, "LoadingImageView_circleCrop", value); }
			}

			[Register("LoadingImageView_imageAspectRatio")]
			public static int LoadingImageViewImageAspectRatio {
				get { return GetIntField(class_ref, ref LoadingImageView_imageAspectRatio_jfieldId, "LoadingImageView_imageAspectRatio"); }
				set { SetIntField(class_ref, ref LoadingImageView_imageAspectRatio_jfieldId, "LoadingImageView_imageAspectRatio", value); }
			}

			[Register("LoadingImageView_imageAspectRatioAdjust")]
			public static int LoadingImageViewImageAspectRatioAdjust {
				get { return GetIntField(class_ref, ref LoadingImageView_imageAspectRatioAdjust_jfieldId, "LoadingImageView_imageAspectRatioAdjust"); }
				set { SetIntField(class_ref, ref LoadingImageView_imageAspectRatioAdjust_jfieldId, "LoadingImageView_imageAspectRatioAdjust", value); }
			}

			/// <summary>
			/// Second array property, handled exactly like LoadingImageView.
			/// </summary>
			[Register("SignInButton")]
			public static IList<int> SignInButton {
				get { return GetArrayField(class_ref, ref SignInButton_jfieldId, "SignInButton"); }
				// Getter and setter share SignInButton_jfieldId, which is looked up with "[I" by
				// whichever of them runs first.
				set { SetArrayField(class_ref, ref SignInButton_jfieldId, "SignInButton", value); }
			}

			[Register("SignInButton_buttonSize")]
			public static int SignInButtonButtonSize {
				get { return GetIntField(class_ref, ref SignInButton_buttonSize_jfieldId, "SignInButton_buttonSize"); }
				set { SetIntField(class_ref, ref SignInButton_buttonSize_jfieldId, "SignInButton_buttonSize", value); }
			}

			[Register("SignInButton_colorScheme")]
			public static int SignInButtonColorScheme {
				get { return GetIntField(class_ref, ref SignInButton_colorScheme_jfieldId, "SignInButton_colorScheme"); }
				set { SetIntField(class_ref, ref SignInButton_colorScheme_jfieldId, "SignInButton_colorScheme", value); }
			}

			[Register("SignInButton_scopeUris")]
			public static int SignInButtonScopeUris {
				get { return GetIntField(class_ref, ref SignInButton_scopeUris_jfieldId, "SignInButton_scopeUris"); }
				set { SetIntField(class_ref, ref SignInButton_scopeUris_jfieldId, "SignInButton_scopeUris", value); }
			}

			/// <summary>
			/// Resolves R$styleable into Styleable.java_class_handle.
			/// </summary>
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass("com/miletor/api/R$styleable", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof(R.Styleable); }
			}

			internal Styleable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates an R$styleable Java object following the same steps as R().
			/// </summary>
			[Register(".ctor", "()V", "")]
			public Styleable() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
				if (GetType() != typeof(R.Styleable)) {
					SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				// Runs the R$styleable constructor after the handle has been set, so the
				// constructed Java object is the one bound to this instance.
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
			}
		}
	}
}
