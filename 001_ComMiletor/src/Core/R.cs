/*
 * Exposes the static fields of the Java class com/miletor/core/R and of its nested classes attr,
 * color, drawable, id, integer, string and styleable as static C# properties, each read or written
 * through JNI on every access. Every nested class declares its own class_ref, so the properties
 * inside it look their fields up in that nested Java class rather than in R. Every property
 * follows one path: on first use find the JNI field ID and keep it in a static cache, then get or
 * set the Java static field by that ID. Most fields are single ints; the two styleable entries
 * LoadingImageView and SignInButton are int arrays passed to and from IList<int>. The public
 * parameterless constructors create a matching Java object in two steps, allocation first and the
 * constructor call second, while the internal constructors wrap a Java reference that already
 * exists.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Miletor.Core
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.miletor.core']/class[@name='R']"
    [global::Android.Runtime.Register ("com/miletor/core/R", DoNotGenerateAcw=true)]
    public sealed partial class R : global::Java.Lang.Object {
        /// <summary>
        /// This caches the JNI class reference for com/miletor/core/R. It stays zero until
        /// FindClass fills it on the first use of class_ref.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Returns the JNI class reference for R, filling java_class_handle on the first call and
        /// handing back the cached value afterwards; every field lookup, constructor lookup and
        /// Threshold override in R goes through this property, so repeated use does not repeat the
        /// class search.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                // The name is in JNI form, with slashes where Java source uses dots; the nested
                // classes below use this same base name followed by $ and their own lowercase
                // name, for example com/miletor/core/R$attr.
                return global::Android.Runtime.JNIEnv.FindClass ("com/miletor/core/R", ref java_class_handle);
            }
        }

        /// <summary>
        /// Java.Lang.Object reads ThresholdClass together with ThresholdType to tell the class this
        /// wrapper was written for apart from the runtime class of an instance; both overrides here
        /// name R itself.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Must name the managed type that stands for the Java class returned by ThresholdClass;
        /// changing one without the other would pair R's Java class with a different managed type.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (R); }
        }

        /// <summary>
        /// Holds the JNI method ID of R's no-argument Java constructor; it starts at zero, is
        /// filled by the public constructor the first time an exact R is created, and is reused by
        /// every later one.
        /// </summary>
        static IntPtr id_ctor;

        /// <summary>
        /// Builds a wrapper around a Java reference that already exists instead of creating a new
        /// Java object; transfer tells the base class whether it takes over javaReference, and with
        /// it the duty to release that reference, or leaves the caller's reference untouched.
        /// </summary>
        internal R (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/constructor[@name='R' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public R () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call gives a zero handle with DoNotTransfer, so normally nothing is
            // attached yet; a non-zero Handle means a Java object was bound to this instance
            // during base construction, and returning keeps that binding instead of creating a
            // second Java object.
            if (Handle != IntPtr.Zero)
                return;

            // When the runtime type is not exactly R, R's own class_ref and id_ctor would name the
            // wrong Java class, so this branch lets StartCreateInstance find the Java class from
            // the managed type and names the constructor only by its signature.
            if (GetType () != typeof (R)) {
                // ()V is the JNI signature of a constructor with no parameters and no return
                // value; StartCreateInstance allocates the object and returns a local reference,
                // and TransferLocalRef hands that reference to this wrapper so the caller has
                // nothing left to free.
                SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                // The Java constructor runs only now, after SetHandle, so any code that reaches
                // this object during construction already finds the managed peer attached.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                // Returning here skips the R-specific path below, which would otherwise allocate a
                // second Java object for the same wrapper.
                return;
            }

            // The constructor is looked up under the JNI name <init>; the ID is kept because JNI
            // method IDs stay valid while the class is loaded, so every later exact R reuses it
            // without another lookup.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // Same allocate-then-attach order as the branch above, but driven by R's class
            // reference and the cached constructor ID rather than by the managed type.
            SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            // Invokes the no-argument constructor on the object already stored in Handle; keeping
            // this as the last step means the wrapper owns the reference before any Java
            // constructor code runs.
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        [global::Android.Runtime.Register ("com/miletor/core/R$attr", DoNotGenerateAcw=true)]
        public sealed partial class Attr : global::Java.Lang.Object {
            /// <summary>
            /// Zero until ButtonSize is first read or written, afterwards the JNI field ID of
            /// buttonSize in R$attr; every property in these nested classes pairs with one such
            /// static cache of its own, and no two properties share one.
            /// </summary>
            static IntPtr buttonSize_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='attr']/field[@name='buttonSize']"
            [Register ("buttonSize")]
            public static int ButtonSize {
                // Each read goes through JNI: resolve the class, look up the field ID if it is
                // still zero, then read the int; the value is not kept on the managed side, so a
                // change made from Java shows up at the next read.
                get {
                    if (buttonSize_jfieldId == IntPtr.Zero)
                        buttonSize_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "buttonSize", "I");
                    // GetStaticIntField reads by the cached ID, which was found in R$attr, so the
                    // class passed here has to be the same one the ID came from.
                    return JNIEnv.GetStaticIntField (class_ref, buttonSize_jfieldId);
                }
                // The setter carries its own copy of the lazy lookup, so a write may be the first
                // access to buttonSize_jfieldId; whichever accessor runs first, both store the
                // same ID for the same field, so a repeated lookup changes nothing.
                set {
                    if (buttonSize_jfieldId == IntPtr.Zero)
                        buttonSize_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "buttonSize", "I");
                    // Writes straight into the Java static field, so the new int is what every
                    // later read returns, whether it comes through this property or from Java code
                    // reading buttonSize.
                    JNIEnv.SetStaticField (class_ref, buttonSize_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for circleCrop in R$attr; the string passed to GetStaticFieldID, not the C#
            /// name CircleCrop, decides which Java field is reached, and it matches the name in the
            /// Register attribute.
            /// </summary>
            static IntPtr circleCrop_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='attr']/field[@name='circleCrop']"
            [Register ("circleCrop")]
            public static int CircleCrop {
                get {
                    // Zero is the only marker for a lookup not yet done, so once the ID is stored
                    // each later get costs one comparison before the JNI read.
                    if (circleCrop_jfieldId == IntPtr.Zero)
                        circleCrop_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "circleCrop", "I");
                    return JNIEnv.GetStaticIntField (class_ref, circleCrop_jfieldId);
                }
                set {
                    if (circleCrop_jfieldId == IntPtr.Zero)
                        circleCrop_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "circleCrop", "I");
                    // Assigning CircleCrop changes the Java static field itself, which every
                    // reader of circleCrop in R$attr then sees, not a value local to this wrapper.
                    JNIEnv.SetStaticField (class_ref, circleCrop_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for colorScheme; like the other caches it is a static, filled once and not
            /// reset anywhere in this class.
            /// </summary>
            static IntPtr colorScheme_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='attr']/field[@name='colorScheme']"
            [Register ("colorScheme")]
            public static int ColorScheme {
                get {
                    // Reads of ColorScheme and writes through its setter share this one cache, so
                    // after either has run the other skips the lookup.
                    if (colorScheme_jfieldId == IntPtr.Zero)
                        colorScheme_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "colorScheme", "I");
                    return JNIEnv.GetStaticIntField (class_ref, colorScheme_jfieldId);
                }
                set {
                    if (colorScheme_jfieldId == IntPtr.Zero)
                        colorScheme_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "colorScheme", "I");
                    JNIEnv.SetStaticField (class_ref, colorScheme_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for imageAspectRatio, kept apart from imageAspectRatioAdjust below even though
            /// one name begins with the other, because GetStaticFieldID matches the whole field
            /// name.
            /// </summary>
            static IntPtr imageAspectRatio_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='attr']/field[@name='imageAspectRatio']"
            [Register ("imageAspectRatio")]
            public static int ImageAspectRatio {
                get {
                    if (imageAspectRatio_jfieldId == IntPtr.Zero)
                        imageAspectRatio_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "imageAspectRatio", "I");
                    // Returns the int held by imageAspectRatio in R$attr at the moment of the
                    // call.
                    return JNIEnv.GetStaticIntField (class_ref, imageAspectRatio_jfieldId);
                }
                set {
                    if (imageAspectRatio_jfieldId == IntPtr.Zero)
                        imageAspectRatio_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "imageAspectRatio", "I");
                    JNIEnv.SetStaticField (class_ref, imageAspectRatio_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for imageAspectRatioAdjust, looked up by its full name in R$attr and used by
            /// both accessors.
            /// </summary>
            static IntPtr imageAspectRatioAdjust_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='attr']/field[@name='imageAspectRatioAdjust']"
            [Register ("imageAspectRatioAdjust")]
            public static int ImageAspectRatioAdjust {
                get {
                    if (imageAspectRatioAdjust_jfieldId == IntPtr.Zero)
                        imageAspectRatioAdjust_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "imageAspectRatioAdjust", "I");
                    return JNIEnv.GetStaticIntField (class_ref, imageAspectRatioAdjust_jfieldId);
                }
                set {
                    if (imageAspectRatioAdjust_jfieldId == IntPtr.Zero)
                        imageAspectRatioAdjust_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "imageAspectRatioAdjust", "I");
                    // Stores value in imageAspectRatioAdjust; nothing here checks the int, so any
                    // value, zero or negative included, is written as given.
                    JNIEnv.SetStaticField (class_ref, imageAspectRatioAdjust_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for scopeUris, the last int field of R$attr handled here; it follows the same
            /// look-up-once-then-access steps as the properties above.
            /// </summary>
            static IntPtr scopeUris_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='attr']/field[@name='scopeUris']"
            [Register ("scopeUris")]
            public static int ScopeUris {
                get {
                    if (scopeUris_jfieldId == IntPtr.Zero)
                        scopeUris_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "scopeUris", "I");
                    return JNIEnv.GetStaticIntField (class_ref, scopeUris_jfieldId);
                }
                set {
                    if (scopeUris_jfieldId == IntPtr.Zero)
                        scopeUris_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "scopeUris", "I");
                    // The same field ID serves reads and writes, because a JNI field ID identifies
                    // a field, not a direction of access.
                    JNIEnv.SetStaticField (class_ref, scopeUris_jfieldId, value);
                }
            }

            /// <summary>
            /// Redeclared inside Attr so that R$attr has a class handle of its own; within this
            /// class body the name resolves to this field rather than to R.java_class_handle, which
            /// keeps the two cached classes apart.
            /// </summary>
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref {
                get {
                    // The $ marks a nested Java class in JNI naming, so this resolves R$attr and
                    // caches it in the handle declared just above.
                    return JNIEnv.FindClass ("com/miletor/core/R$attr", ref java_class_handle);
                }
            }

            /// <summary>
            /// Points the base class at R$attr instead of the outer R, matching the Java class this
            /// wrapper stands for.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                // Paired with ThresholdClass above; R.Attr and R$attr must stay matched for the
                // two overrides to agree.
                get { return typeof (R.Attr); }
            }

            /// <summary>
            /// A constructor ID cache separate from R's, since a method ID found in R$attr
            /// identifies that class's constructor only.
            /// </summary>
            static IntPtr id_ctor;

            /// <summary>
            /// Wraps an existing R$attr reference, with ownership decided by transfer just as in
            /// the outer class.
            /// </summary>
            internal Attr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='attr']/constructor[@name='R.attr' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public Attr () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Mirrors the outer constructor: a handle already set during base construction
                // means a Java object is bound, so no new one is made.
                if (Handle != IntPtr.Zero)
                    return;

                // Only a runtime type other than Attr takes this branch, creating the Java object
                // from that type's own Java class.
                if (GetType () != typeof (Attr)) {
                    SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // Looks up the no-argument <init> of R$attr once, then reuses the ID for every
                // later exact Attr.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // Allocates an R$attr object and attaches its local reference to this wrapper
                // before any constructor code runs.
                SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                // Runs the R$attr constructor last, on the object now held in Handle.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            }

        }

        [Register ("com/miletor/core/R$color", DoNotGenerateAcw=true)]
        public sealed partial class Color : global::Java.Lang.Object {
            /// <summary>
            /// Caches the field ID for common_google_signin_btn_text_dark in R$color; Drawable also
            /// has a property with this Java name, but its class_ref names R$drawable and it keeps
            /// a separate cache, so the two IDs and values never mix.
            /// </summary>
            static IntPtr common_google_signin_btn_text_dark_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='color']/field[@name='common_google_signin_btn_text_dark']"
            [Register ("common_google_signin_btn_text_dark")]
            public static int CommonGoogleSigninBtnTextDark {
                get {
                    // The lookup runs against R$color because class_ref here is the one declared
                    // in Color, not R's or Drawable's.
                    if (common_google_signin_btn_text_dark_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_dark_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_dark", "I");
                    // Reads the int from R$color on every call; only the field ID is kept between
                    // calls.
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_text_dark_jfieldId);
                }
                set {
                    if (common_google_signin_btn_text_dark_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_dark_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_dark", "I");
                    // Assignment writes the Java field in R$color; the Drawable property with the
                    // same Java name is left as it was.
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_text_dark_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for the _default field of the dark group; each suffix such as _default,
            /// _disabled, _focused or _pressed names a Java field of its own with its own ID.
            /// </summary>
            static IntPtr common_google_signin_btn_text_dark_default_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='color']/field[@name='common_google_signin_btn_text_dark_default']"
            [Register ("common_google_signin_btn_text_dark_default")]
            public static int CommonGoogleSigninBtnTextDarkDefault {
                get {
                    if (common_google_signin_btn_text_dark_default_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_dark_default_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_dark_default", "I");
                    // Reads common_google_signin_btn_text_dark_default fresh from R$color each
                    // time.
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_text_dark_default_jfieldId);
                }
                set {
                    if (common_google_signin_btn_text_dark_default_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_dark_default_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_dark_default", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_text_dark_default_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for the _disabled field of the dark group in R$color, filled by whichever
            /// accessor of that property runs first.
            /// </summary>
            static IntPtr common_google_signin_btn_text_dark_disabled_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='color']/field[@name='common_google_signin_btn_text_dark_disabled']"
            [Register ("common_google_signin_btn_text_dark_disabled")]
            public static int CommonGoogleSigninBtnTextDarkDisabled {
                get {
                    if (common_google_signin_btn_text_dark_disabled_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_dark_disabled_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_dark_disabled", "I");
                    // A read returns the current Java value, including any value written earlier
                    // through the setter just below.
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_text_dark_disabled_jfieldId);
                }
                set {
                    if (common_google_signin_btn_text_dark_disabled_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_dark_disabled_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_dark_disabled", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_text_dark_disabled_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for the _focused field of the dark group, separate from the _disabled and
            /// _pressed caches beside it.
            /// </summary>
            static IntPtr common_google_signin_btn_text_dark_focused_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='color']/field[@name='common_google_signin_btn_text_dark_focused']"
            [Register ("common_google_signin_btn_text_dark_focused")]
            public static int CommonGoogleSigninBtnTextDarkFocused {
                get {
                    if (common_google_signin_btn_text_dark_focused_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_dark_focused_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_dark_focused", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_text_dark_focused_jfieldId);
                }
                set {
                    if (common_google_signin_btn_text_dark_focused_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_dark_focused_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_dark_focused", "I");
                    // Writes only common_google_signin_btn_text_dark_focused; the other dark
                    // fields keep their values.
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_text_dark_focused_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for the _pressed field, the last of the dark group before the light fields
            /// begin.
            /// </summary>
            static IntPtr common_google_signin_btn_text_dark_pressed_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='color']/field[@name='common_google_signin_btn_text_dark_pressed']"
            [Register ("common_google_signin_btn_text_dark_pressed")]
            public static int CommonGoogleSigninBtnTextDarkPressed {
                get {
                    if (common_google_signin_btn_text_dark_pressed_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_dark_pressed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_dark_pressed", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_text_dark_pressed_jfieldId);
                }
                set {
                    if (common_google_signin_btn_text_dark_pressed_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_dark_pressed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_dark_pressed", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_text_dark_pressed_jfieldId, value);
                }
            }

            /// <summary>
            /// First field of the light group in R$color; its lookups and writes are independent of
            /// the matching dark field above, so changing one leaves the other unchanged.
            /// </summary>
            static IntPtr common_google_signin_btn_text_light_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='color']/field[@name='common_google_signin_btn_text_light']"
            [Register ("common_google_signin_btn_text_light")]
            public static int CommonGoogleSigninBtnTextLight {
                get {
                    if (common_google_signin_btn_text_light_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_light_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_light", "I");
                    // Reads the light field by its own ID, never by the ID of the dark field with
                    // the same suffix.
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_text_light_jfieldId);
                }
                set {
                    if (common_google_signin_btn_text_light_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_light_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_light", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_text_light_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for the _default field of the light group.
            /// </summary>
            static IntPtr common_google_signin_btn_text_light_default_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='color']/field[@name='common_google_signin_btn_text_light_default']"
            [Register ("common_google_signin_btn_text_light_default")]
            public static int CommonGoogleSigninBtnTextLightDefault {
                get {
                    if (common_google_signin_btn_text_light_default_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_light_default_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_light_default", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_text_light_default_jfieldId);
                }
                set {
                    if (common_google_signin_btn_text_light_default_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_light_default_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_light_default", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_text_light_default_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for the _disabled field of the light group.
            /// </summary>
            static IntPtr common_google_signin_btn_text_light_disabled_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='color']/field[@name='common_google_signin_btn_text_light_disabled']"
            [Register ("common_google_signin_btn_text_light_disabled")]
            public static int CommonGoogleSigninBtnTextLightDisabled {
                get {
                    if (common_google_signin_btn_text_light_disabled_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_light_disabled_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_light_disabled", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_text_light_disabled_jfieldId);
                }
                set {
                    if (common_google_signin_btn_text_light_disabled_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_light_disabled_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_light_disabled", "I");
                    // Writes the light _disabled field only; the dark _disabled field is a
                    // different Java field.
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_text_light_disabled_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for the _focused field of the light group.
            /// </summary>
            static IntPtr common_google_signin_btn_text_light_focused_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='color']/field[@name='common_google_signin_btn_text_light_focused']"
            [Register ("common_google_signin_btn_text_light_focused")]
            public static int CommonGoogleSigninBtnTextLightFocused {
                get {
                    if (common_google_signin_btn_text_light_focused_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_light_focused_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_light_focused", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_text_light_focused_jfieldId);
                }
                set {
                    if (common_google_signin_btn_text_light_focused_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_light_focused_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_light_focused", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_text_light_focused_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for the _pressed field of the light group.
            /// </summary>
            static IntPtr common_google_signin_btn_text_light_pressed_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='color']/field[@name='common_google_signin_btn_text_light_pressed']"
            [Register ("common_google_signin_btn_text_light_pressed")]
            public static int CommonGoogleSigninBtnTextLightPressed {
                get {
                    if (common_google_signin_btn_text_light_pressed_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_light_pressed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_light_pressed", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_text_light_pressed_jfieldId);
                }
                set {
                    if (common_google_signin_btn_text_light_pressed_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_light_pressed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_light_pressed", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_text_light_pressed_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for common_google_signin_btn_tint, the one field in R$color handled here with
            /// no dark or light part in its name.
            /// </summary>
            static IntPtr common_google_signin_btn_tint_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='color']/field[@name='common_google_signin_btn_tint']"
            [Register ("common_google_signin_btn_tint")]
            public static int CommonGoogleSigninBtnTint {
                get {
                    if (common_google_signin_btn_tint_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_tint_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_tint", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_tint_jfieldId);
                }
                set {
                    if (common_google_signin_btn_tint_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_tint_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_tint", "I");
                    // Sets the tint field in R$color; like every int setter here it passes value
                    // through unchanged.
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_tint_jfieldId, value);
                }
            }

            /// <summary>
            /// Color's own class handle, so every lookup in this class stays in R$color and never
            /// touches R's cached class.
            /// </summary>
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref {
                get {
                    // Resolves R$color on first use and returns the cached reference afterwards.
                    return JNIEnv.FindClass ("com/miletor/core/R$color", ref java_class_handle);
                }
            }

            /// <summary>
            /// Points the base class at R$color, the Java class this wrapper stands for.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                // Kept matched with ThresholdClass so R.Color and R$color describe the same class.
                get { return typeof (R.Color); }
            }

            /// <summary>
            /// Constructor ID cache for R$color, filled on the first exact Color construction.
            /// </summary>
            static IntPtr id_ctor;

            /// <summary>
            /// Wraps an existing R$color reference; transfer decides whether this wrapper takes it
            /// over.
            /// </summary>
            internal Color (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='color']/constructor[@name='R.color' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public Color () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A handle already set during base construction means a Java object is bound, so
                // the rest is skipped.
                if (Handle != IntPtr.Zero)
                    return;

                // A runtime type other than Color creates its Java object from its own Java class
                // instead of from R$color.
                if (GetType () != typeof (Color)) {
                    SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // One lookup of the no-argument <init> in R$color, shared by all later exact Color
                // objects.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // Allocation comes first so the handle is attached before the constructor call.
                SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                // The constructor call finishes creation of the R$color object already held in
                // Handle.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            }

        }

        [Register ("com/miletor/core/R$drawable", DoNotGenerateAcw=true)]
        public sealed partial class Drawable : global::Java.Lang.Object {
            /// <summary>
            /// Cache for common_full_open_on_phone in R$drawable, the only field in this class that
            /// does not start with common_google_signin_btn or googleg.
            /// </summary>
            static IntPtr common_full_open_on_phone_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='drawable']/field[@name='common_full_open_on_phone']"
            [Register ("common_full_open_on_phone")]
            public static int CommonFullOpenOnPhone {
                get {
                    if (common_full_open_on_phone_jfieldId == IntPtr.Zero)
                        common_full_open_on_phone_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_full_open_on_phone", "I");
                    // Reads the int from R$drawable; the class_ref used here is the one declared
                    // in Drawable.
                    return JNIEnv.GetStaticIntField (class_ref, common_full_open_on_phone_jfieldId);
                }
                set {
                    if (common_full_open_on_phone_jfieldId == IntPtr.Zero)
                        common_full_open_on_phone_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_full_open_on_phone", "I");
                    JNIEnv.SetStaticField (class_ref, common_full_open_on_phone_jfieldId, value);
                }
            }

            /// <summary>
            /// Start of the icon fields; icon_dark and each of its suffixed forms below resolve a
            /// distinct Java field with its own cache.
            /// </summary>
            static IntPtr common_google_signin_btn_icon_dark_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='drawable']/field[@name='common_google_signin_btn_icon_dark']"
            [Register ("common_google_signin_btn_icon_dark")]
            public static int CommonGoogleSigninBtnIconDark {
                get {
                    if (common_google_signin_btn_icon_dark_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_icon_dark_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_icon_dark", "I");
                    // Reads common_google_signin_btn_icon_dark from R$drawable on each call.
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_icon_dark_jfieldId);
                }
                set {
                    if (common_google_signin_btn_icon_dark_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_icon_dark_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_icon_dark", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_icon_dark_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for icon_dark_focused, kept apart from the icon_dark cache above although one
            /// name begins with the other.
            /// </summary>
            static IntPtr common_google_signin_btn_icon_dark_focused_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='drawable']/field[@name='common_google_signin_btn_icon_dark_focused']"
            [Register ("common_google_signin_btn_icon_dark_focused")]
            public static int CommonGoogleSigninBtnIconDarkFocused {
                get {
                    if (common_google_signin_btn_icon_dark_focused_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_icon_dark_focused_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_icon_dark_focused", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_icon_dark_focused_jfieldId);
                }
                set {
                    if (common_google_signin_btn_icon_dark_focused_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_icon_dark_focused_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_icon_dark_focused", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_icon_dark_focused_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for icon_dark_normal.
            /// </summary>
            static IntPtr common_google_signin_btn_icon_dark_normal_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='drawable']/field[@name='common_google_signin_btn_icon_dark_normal']"
            [Register ("common_google_signin_btn_icon_dark_normal")]
            public static int CommonGoogleSigninBtnIconDarkNormal {
                get {
                    if (common_google_signin_btn_icon_dark_normal_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_icon_dark_normal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_icon_dark_normal", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_icon_dark_normal_jfieldId);
                }
                set {
                    if (common_google_signin_btn_icon_dark_normal_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_icon_dark_normal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_icon_dark_normal", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_icon_dark_normal_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for icon_dark_normal_background, matched in full, so it never resolves to
            /// icon_dark_normal.
            /// </summary>
            static IntPtr common_google_signin_btn_icon_dark_normal_background_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='drawable']/field[@name='common_google_signin_btn_icon_dark_normal_background']"
            [Register ("common_google_signin_btn_icon_dark_normal_background")]
            public static int CommonGoogleSigninBtnIconDarkNormalBackground {
                get {
                    if (common_google_signin_btn_icon_dark_normal_background_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_icon_dark_normal_background_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_icon_dark_normal_background", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_icon_dark_normal_background_jfieldId);
                }
                set {
                    if (common_google_signin_btn_icon_dark_normal_background_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_icon_dark_normal_background_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_icon_dark_normal_background", "I");
                    // Writes the _normal_background field alone; icon_dark_normal keeps its value.
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_icon_dark_normal_background_jfieldId, value);
                }
            }

            /// <summary>
            /// icon_disabled has no dark or light part in its name, so there is one field for it
            /// rather than a pair.
            /// </summary>
            static IntPtr common_google_signin_btn_icon_disabled_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='drawable']/field[@name='common_google_signin_btn_icon_disabled']"
            [Register ("common_google_signin_btn_icon_disabled")]
            public static int CommonGoogleSigninBtnIconDisabled {
                get {
                    if (common_google_signin_btn_icon_disabled_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_icon_disabled_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_icon_disabled", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_icon_disabled_jfieldId);
                }
                set {
                    if (common_google_signin_btn_icon_disabled_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_icon_disabled_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_icon_disabled", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_icon_disabled_jfieldId, value);
                }
            }

            /// <summary>
            /// Start of the light icon fields, each with a cache independent of its dark
            /// counterpart.
            /// </summary>
            static IntPtr common_google_signin_btn_icon_light_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='drawable']/field[@name='common_google_signin_btn_icon_light']"
            [Register ("common_google_signin_btn_icon_light")]
            public static int CommonGoogleSigninBtnIconLight {
                get {
                    if (common_google_signin_btn_icon_light_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_icon_light_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_icon_light", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_icon_light_jfieldId);
                }
                set {
                    if (common_google_signin_btn_icon_light_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_icon_light_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_icon_light", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_icon_light_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for icon_light_focused.
            /// </summary>
            static IntPtr common_google_signin_btn_icon_light_focused_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='drawable']/field[@name='common_google_signin_btn_icon_light_focused']"
            [Register ("common_google_signin_btn_icon_light_focused")]
            public static int CommonGoogleSigninBtnIconLightFocused {
                get {
                    if (common_google_signin_btn_icon_light_focused_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_icon_light_focused_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_icon_light_focused", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_icon_light_focused_jfieldId);
                }
                set {
                    if (common_google_signin_btn_icon_light_focused_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_icon_light_focused_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_icon_light_focused", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_icon_light_focused_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for icon_light_normal.
            /// </summary>
            static IntPtr common_google_signin_btn_icon_light_normal_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='drawable']/field[@name='common_google_signin_btn_icon_light_normal']"
            [Register ("common_google_signin_btn_icon_light_normal")]
            public static int CommonGoogleSigninBtnIconLightNormal {
                get {
                    if (common_google_signin_btn_icon_light_normal_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_icon_light_normal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_icon_light_normal", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_icon_light_normal_jfieldId);
                }
                set {
                    if (common_google_signin_btn_icon_light_normal_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_icon_light_normal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_icon_light_normal", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_icon_light_normal_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for icon_light_normal_background, the last of the icon fields.
            /// </summary>
            static IntPtr common_google_signin_btn_icon_light_normal_background_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='drawable']/field[@name='common_google_signin_btn_icon_light_normal_background']"
            [Register ("common_google_signin_btn_icon_light_normal_background")]
            public static int CommonGoogleSigninBtnIconLightNormalBackground {
                get {
                    if (common_google_signin_btn_icon_light_normal_background_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_icon_light_normal_background_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_icon_light_normal_background", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_icon_light_normal_background_jfieldId);
                }
                set {
                    if (common_google_signin_btn_icon_light_normal_background_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_icon_light_normal_background_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_icon_light_normal_background", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_icon_light_normal_background_jfieldId, value);
                }
            }

            /// <summary>
            /// Same Java name as a field in R$color, but looked up here in R$drawable, so this ID
            /// is usable only with Drawable's class_ref.
            /// </summary>
            static IntPtr common_google_signin_btn_text_dark_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='drawable']/field[@name='common_google_signin_btn_text_dark']"
            [Register ("common_google_signin_btn_text_dark")]
            public static int CommonGoogleSigninBtnTextDark {
                get {
                    if (common_google_signin_btn_text_dark_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_dark_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_dark", "I");
                    // The read pairs the ID with the same class it was found in; passing R$color's
                    // class here would be a mismatch.
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_text_dark_jfieldId);
                }
                set {
                    if (common_google_signin_btn_text_dark_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_dark_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_dark", "I");
                    // Writes the R$drawable field only; Color.CommonGoogleSigninBtnTextDark is a
                    // different Java field and keeps its value.
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_text_dark_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for text_dark_focused in R$drawable; R$color has a field with this name too,
            /// resolved separately there.
            /// </summary>
            static IntPtr common_google_signin_btn_text_dark_focused_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='drawable']/field[@name='common_google_signin_btn_text_dark_focused']"
            [Register ("common_google_signin_btn_text_dark_focused")]
            public static int CommonGoogleSigninBtnTextDarkFocused {
                get {
                    if (common_google_signin_btn_text_dark_focused_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_dark_focused_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_dark_focused", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_text_dark_focused_jfieldId);
                }
                set {
                    if (common_google_signin_btn_text_dark_focused_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_dark_focused_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_dark_focused", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_text_dark_focused_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for text_dark_normal, a name that appears only in R$drawable among these
            /// classes.
            /// </summary>
            static IntPtr common_google_signin_btn_text_dark_normal_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='drawable']/field[@name='common_google_signin_btn_text_dark_normal']"
            [Register ("common_google_signin_btn_text_dark_normal")]
            public static int CommonGoogleSigninBtnTextDarkNormal {
                get {
                    if (common_google_signin_btn_text_dark_normal_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_dark_normal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_dark_normal", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_text_dark_normal_jfieldId);
                }
                set {
                    if (common_google_signin_btn_text_dark_normal_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_dark_normal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_dark_normal", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_text_dark_normal_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for text_dark_normal_background.
            /// </summary>
            static IntPtr common_google_signin_btn_text_dark_normal_background_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='drawable']/field[@name='common_google_signin_btn_text_dark_normal_background']"
            [Register ("common_google_signin_btn_text_dark_normal_background")]
            public static int CommonGoogleSigninBtnTextDarkNormalBackground {
                get {
                    if (common_google_signin_btn_text_dark_normal_background_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_dark_normal_background_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_dark_normal_background", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_text_dark_normal_background_jfieldId);
                }
                set {
                    if (common_google_signin_btn_text_dark_normal_background_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_dark_normal_background_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_dark_normal_background", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_text_dark_normal_background_jfieldId, value);
                }
            }

            /// <summary>
            /// text_disabled, like icon_disabled, is a single field without a dark or light
            /// variant.
            /// </summary>
            static IntPtr common_google_signin_btn_text_disabled_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='drawable']/field[@name='common_google_signin_btn_text_disabled']"
            [Register ("common_google_signin_btn_text_disabled")]
            public static int CommonGoogleSigninBtnTextDisabled {
                get {
                    if (common_google_signin_btn_text_disabled_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_disabled_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_disabled", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_text_disabled_jfieldId);
                }
                set {
                    if (common_google_signin_btn_text_disabled_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_disabled_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_disabled", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_text_disabled_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for text_light in R$drawable, independent of the R$color field with the same
            /// name.
            /// </summary>
            static IntPtr common_google_signin_btn_text_light_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='drawable']/field[@name='common_google_signin_btn_text_light']"
            [Register ("common_google_signin_btn_text_light")]
            public static int CommonGoogleSigninBtnTextLight {
                get {
                    if (common_google_signin_btn_text_light_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_light_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_light", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_text_light_jfieldId);
                }
                set {
                    if (common_google_signin_btn_text_light_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_light_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_light", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_text_light_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for text_light_focused.
            /// </summary>
            static IntPtr common_google_signin_btn_text_light_focused_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='drawable']/field[@name='common_google_signin_btn_text_light_focused']"
            [Register ("common_google_signin_btn_text_light_focused")]
            public static int CommonGoogleSigninBtnTextLightFocused {
                get {
                    if (common_google_signin_btn_text_light_focused_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_light_focused_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_light_focused", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_text_light_focused_jfieldId);
                }
                set {
                    if (common_google_signin_btn_text_light_focused_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_light_focused_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_light_focused", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_text_light_focused_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for text_light_normal.
            /// </summary>
            static IntPtr common_google_signin_btn_text_light_normal_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='drawable']/field[@name='common_google_signin_btn_text_light_normal']"
            [Register ("common_google_signin_btn_text_light_normal")]
            public static int CommonGoogleSigninBtnTextLightNormal {
                get {
                    if (common_google_signin_btn_text_light_normal_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_light_normal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_light_normal", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_text_light_normal_jfieldId);
                }
                set {
                    if (common_google_signin_btn_text_light_normal_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_light_normal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_light_normal", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_text_light_normal_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for text_light_normal_background.
            /// </summary>
            static IntPtr common_google_signin_btn_text_light_normal_background_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='drawable']/field[@name='common_google_signin_btn_text_light_normal_background']"
            [Register ("common_google_signin_btn_text_light_normal_background")]
            public static int CommonGoogleSigninBtnTextLightNormalBackground {
                get {
                    if (common_google_signin_btn_text_light_normal_background_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_light_normal_background_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_light_normal_background", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_signin_btn_text_light_normal_background_jfieldId);
                }
                set {
                    if (common_google_signin_btn_text_light_normal_background_jfieldId == IntPtr.Zero)
                        common_google_signin_btn_text_light_normal_background_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_signin_btn_text_light_normal_background", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_signin_btn_text_light_normal_background_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for googleg_disabled_color_18; the trailing 18 is part of the Java field name
            /// and is matched exactly as written.
            /// </summary>
            static IntPtr googleg_disabled_color_18_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='drawable']/field[@name='googleg_disabled_color_18']"
            [Register ("googleg_disabled_color_18")]
            public static int GooglegDisabledColor18 {
                get {
                    if (googleg_disabled_color_18_jfieldId == IntPtr.Zero)
                        googleg_disabled_color_18_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "googleg_disabled_color_18", "I");
                    return JNIEnv.GetStaticIntField (class_ref, googleg_disabled_color_18_jfieldId);
                }
                set {
                    if (googleg_disabled_color_18_jfieldId == IntPtr.Zero)
                        googleg_disabled_color_18_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "googleg_disabled_color_18", "I");
                    JNIEnv.SetStaticField (class_ref, googleg_disabled_color_18_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for googleg_standard_color_18, the last field of R$drawable handled here.
            /// </summary>
            static IntPtr googleg_standard_color_18_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='drawable']/field[@name='googleg_standard_color_18']"
            [Register ("googleg_standard_color_18")]
            public static int GooglegStandardColor18 {
                get {
                    if (googleg_standard_color_18_jfieldId == IntPtr.Zero)
                        googleg_standard_color_18_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "googleg_standard_color_18", "I");
                    return JNIEnv.GetStaticIntField (class_ref, googleg_standard_color_18_jfieldId);
                }
                set {
                    if (googleg_standard_color_18_jfieldId == IntPtr.Zero)
                        googleg_standard_color_18_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "googleg_standard_color_18", "I");
                    // Writes the int as given; no range or other check is applied before the JNI
                    // call.
                    JNIEnv.SetStaticField (class_ref, googleg_standard_color_18_jfieldId, value);
                }
            }

            /// <summary>
            /// Drawable's own class handle, so field lookups here never fall through to R or
            /// R$color.
            /// </summary>
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref {
                get {
                    // Resolves R$drawable once and returns the cached reference on later calls.
                    return JNIEnv.FindClass ("com/miletor/core/R$drawable", ref java_class_handle);
                }
            }

            /// <summary>
            /// Points the base class at R$drawable.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                // Kept matched with ThresholdClass so the managed and Java sides name the same
                // class.
                get { return typeof (R.Drawable); }
            }

            /// <summary>
            /// Constructor ID cache for R$drawable.
            /// </summary>
            static IntPtr id_ctor;

            /// <summary>
            /// Wraps an existing R$drawable reference under the ownership given by transfer.
            /// </summary>
            internal Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='drawable']/constructor[@name='R.drawable' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public Drawable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Returns early if a Java object was already bound during base construction.
                if (Handle != IntPtr.Zero)
                    return;

                // Runtime types other than Drawable are created from their own Java class.
                if (GetType () != typeof (Drawable)) {
                    SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // Finds the no-argument <init> of R$drawable on first need.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // Allocates first and attaches the handle before the constructor runs.
                SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                // Completes creation by running the constructor on the object in Handle.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            }

        }

        [Register ("com/miletor/core/R$id", DoNotGenerateAcw=true)]
        public sealed partial class Id : global::Java.Lang.Object {
            /// <summary>
            /// Field IDs in this class are looked up in R$id; adjust_height and adjust_width are
            /// matched in full, so neither ID can stand in for the other.
            /// </summary>
            static IntPtr adjust_height_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='id']/field[@name='adjust_height']"
            [Register ("adjust_height")]
            public static int AdjustHeight {
                get {
                    if (adjust_height_jfieldId == IntPtr.Zero)
                        adjust_height_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "adjust_height", "I");
                    // Reads adjust_height from R$id each time it is called.
                    return JNIEnv.GetStaticIntField (class_ref, adjust_height_jfieldId);
                }
                set {
                    if (adjust_height_jfieldId == IntPtr.Zero)
                        adjust_height_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "adjust_height", "I");
                    JNIEnv.SetStaticField (class_ref, adjust_height_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for adjust_width in R$id.
            /// </summary>
            static IntPtr adjust_width_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='id']/field[@name='adjust_width']"
            [Register ("adjust_width")]
            public static int AdjustWidth {
                get {
                    if (adjust_width_jfieldId == IntPtr.Zero)
                        adjust_width_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "adjust_width", "I");
                    return JNIEnv.GetStaticIntField (class_ref, adjust_width_jfieldId);
                }
                set {
                    if (adjust_width_jfieldId == IntPtr.Zero)
                        adjust_width_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "adjust_width", "I");
                    JNIEnv.SetStaticField (class_ref, adjust_width_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for auto; the C# property name Auto only carries the Java field name and has
            /// no effect on what is read.
            /// </summary>
            static IntPtr auto_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='id']/field[@name='auto']"
            [Register ("auto")]
            public static int Auto {
                get {
                    if (auto_jfieldId == IntPtr.Zero)
                        auto_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "auto", "I");
                    return JNIEnv.GetStaticIntField (class_ref, auto_jfieldId);
                }
                set {
                    if (auto_jfieldId == IntPtr.Zero)
                        auto_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "auto", "I");
                    JNIEnv.SetStaticField (class_ref, auto_jfieldId, value);
                }
            }

            /// <summary>
            /// The dark field of R$id is distinct from any field with dark in its name in R$color
            /// or R$drawable, since each class resolves its own fields.
            /// </summary>
            static IntPtr dark_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='id']/field[@name='dark']"
            [Register ("dark")]
            public static int Dark {
                get {
                    if (dark_jfieldId == IntPtr.Zero)
                        dark_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "dark", "I");
                    return JNIEnv.GetStaticIntField (class_ref, dark_jfieldId);
                }
                set {
                    if (dark_jfieldId == IntPtr.Zero)
                        dark_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "dark", "I");
                    JNIEnv.SetStaticField (class_ref, dark_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for icon_only in R$id.
            /// </summary>
            static IntPtr icon_only_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='id']/field[@name='icon_only']"
            [Register ("icon_only")]
            public static int IconOnly {
                get {
                    if (icon_only_jfieldId == IntPtr.Zero)
                        icon_only_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "icon_only", "I");
                    return JNIEnv.GetStaticIntField (class_ref, icon_only_jfieldId);
                }
                set {
                    if (icon_only_jfieldId == IntPtr.Zero)
                        icon_only_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "icon_only", "I");
                    JNIEnv.SetStaticField (class_ref, icon_only_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for light in R$id, independent of the dark cache above.
            /// </summary>
            static IntPtr light_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='id']/field[@name='light']"
            [Register ("light")]
            public static int Light {
                get {
                    if (light_jfieldId == IntPtr.Zero)
                        light_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "light", "I");
                    return JNIEnv.GetStaticIntField (class_ref, light_jfieldId);
                }
                set {
                    if (light_jfieldId == IntPtr.Zero)
                        light_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "light", "I");
                    JNIEnv.SetStaticField (class_ref, light_jfieldId, value);
                }
            }

            /// <summary>
            /// The property None reads an ordinary int like the others; the name says nothing about
            /// its value, which is whatever the Java field holds.
            /// </summary>
            static IntPtr none_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='id']/field[@name='none']"
            [Register ("none")]
            public static int None {
                get {
                    if (none_jfieldId == IntPtr.Zero)
                        none_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "none", "I");
                    return JNIEnv.GetStaticIntField (class_ref, none_jfieldId);
                }
                set {
                    if (none_jfieldId == IntPtr.Zero)
                        none_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "none", "I");
                    JNIEnv.SetStaticField (class_ref, none_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for standard in R$id.
            /// </summary>
            static IntPtr standard_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='id']/field[@name='standard']"
            [Register ("standard")]
            public static int Standard {
                get {
                    if (standard_jfieldId == IntPtr.Zero)
                        standard_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "standard", "I");
                    return JNIEnv.GetStaticIntField (class_ref, standard_jfieldId);
                }
                set {
                    if (standard_jfieldId == IntPtr.Zero)
                        standard_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "standard", "I");
                    JNIEnv.SetStaticField (class_ref, standard_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for wide, the last field of R$id handled here.
            /// </summary>
            static IntPtr wide_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='id']/field[@name='wide']"
            [Register ("wide")]
            public static int Wide {
                get {
                    if (wide_jfieldId == IntPtr.Zero)
                        wide_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "wide", "I");
                    return JNIEnv.GetStaticIntField (class_ref, wide_jfieldId);
                }
                set {
                    if (wide_jfieldId == IntPtr.Zero)
                        wide_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "wide", "I");
                    // Writes wide in R$id for every later reader, Java or managed.
                    JNIEnv.SetStaticField (class_ref, wide_jfieldId, value);
                }
            }

            /// <summary>
            /// Id's own class handle, keeping its lookups in R$id.
            /// </summary>
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref {
                get {
                    // Resolves R$id once and caches it in the handle declared above.
                    return JNIEnv.FindClass ("com/miletor/core/R$id", ref java_class_handle);
                }
            }

            /// <summary>
            /// Points the base class at R$id.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                // Matches ThresholdClass: R.Id stands for R$id.
                get { return typeof (R.Id); }
            }

            /// <summary>
            /// Constructor ID cache for R$id.
            /// </summary>
            static IntPtr id_ctor;

            /// <summary>
            /// Wraps an existing R$id reference as directed by transfer.
            /// </summary>
            internal Id (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='id']/constructor[@name='R.id' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public Id () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A handle set during base construction means a Java object is already bound.
                if (Handle != IntPtr.Zero)
                    return;

                // A runtime type other than Id is created from its own Java class.
                if (GetType () != typeof (Id)) {
                    SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // Looks up the no-argument <init> of R$id once.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // Allocates the R$id object and attaches it before construction.
                SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                // Runs the constructor on the allocated object.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            }

        }

        [Register ("com/miletor/core/R$integer", DoNotGenerateAcw=true)]
        public sealed partial class Integer : global::Java.Lang.Object {
            /// <summary>
            /// The only field of R$integer handled here; its cache and class handle are separate
            /// from every other nested class.
            /// </summary>
            static IntPtr google_play_services_version_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='integer']/field[@name='google_play_services_version']"
            [Register ("google_play_services_version")]
            public static int GooglePlayServicesVersion {
                get {
                    if (google_play_services_version_jfieldId == IntPtr.Zero)
                        google_play_services_version_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "google_play_services_version", "I");
                    // Returns whatever int the Java field holds; this code assigns no meaning to
                    // the number and compares it with nothing.
                    return JNIEnv.GetStaticIntField (class_ref, google_play_services_version_jfieldId);
                }
                set {
                    if (google_play_services_version_jfieldId == IntPtr.Zero)
                        google_play_services_version_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "google_play_services_version", "I");
                    // A write changes the value every later read returns, for Java and managed
                    // callers alike.
                    JNIEnv.SetStaticField (class_ref, google_play_services_version_jfieldId, value);
                }
            }

            /// <summary>
            /// Integer's own class handle, keeping its lookup in R$integer.
            /// </summary>
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref {
                get {
                    // Resolves R$integer once and reuses the cached reference afterwards.
                    return JNIEnv.FindClass ("com/miletor/core/R$integer", ref java_class_handle);
                }
            }

            /// <summary>
            /// Points the base class at R$integer.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                // Inside R, Integer names this nested class, so typeof here is R.Integer.
                get { return typeof (R.Integer); }
            }

            /// <summary>
            /// Constructor ID cache for R$integer.
            /// </summary>
            static IntPtr id_ctor;

            /// <summary>
            /// Wraps an existing R$integer reference under the ownership given by transfer.
            /// </summary>
            internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='integer']/constructor[@name='R.integer' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public Integer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when a Java object was bound during base construction.
                if (Handle != IntPtr.Zero)
                    return;

                // A runtime type other than Integer is created from its own Java class.
                if (GetType () != typeof (Integer)) {
                    SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // Looks up the no-argument <init> of R$integer on first need.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // Allocates and attaches the handle before the constructor call.
                SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                // Finishes creation by running the R$integer constructor.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            }

        }

        [Register ("com/miletor/core/R$string", DoNotGenerateAcw=true)]
        public sealed partial class String : global::Java.Lang.Object {
            /// <summary>
            /// Field IDs in this class come from R$string; every property here reads an int through
            /// descriptor I, so a get returns a number, not text.
            /// </summary>
            static IntPtr common_google_play_services_enable_button_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='string']/field[@name='common_google_play_services_enable_button']"
            [Register ("common_google_play_services_enable_button")]
            public static int CommonGooglePlayServicesEnableButton {
                get {
                    if (common_google_play_services_enable_button_jfieldId == IntPtr.Zero)
                        common_google_play_services_enable_button_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_enable_button", "I");
                    // Reads the int held by common_google_play_services_enable_button in R$string.
                    return JNIEnv.GetStaticIntField (class_ref, common_google_play_services_enable_button_jfieldId);
                }
                set {
                    if (common_google_play_services_enable_button_jfieldId == IntPtr.Zero)
                        common_google_play_services_enable_button_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_enable_button", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_play_services_enable_button_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for the enable_text field, separate from enable_button and enable_title.
            /// </summary>
            static IntPtr common_google_play_services_enable_text_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='string']/field[@name='common_google_play_services_enable_text']"
            [Register ("common_google_play_services_enable_text")]
            public static int CommonGooglePlayServicesEnableText {
                get {
                    if (common_google_play_services_enable_text_jfieldId == IntPtr.Zero)
                        common_google_play_services_enable_text_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_enable_text", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_play_services_enable_text_jfieldId);
                }
                set {
                    if (common_google_play_services_enable_text_jfieldId == IntPtr.Zero)
                        common_google_play_services_enable_text_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_enable_text", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_play_services_enable_text_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for the enable_title field.
            /// </summary>
            static IntPtr common_google_play_services_enable_title_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='string']/field[@name='common_google_play_services_enable_title']"
            [Register ("common_google_play_services_enable_title")]
            public static int CommonGooglePlayServicesEnableTitle {
                get {
                    if (common_google_play_services_enable_title_jfieldId == IntPtr.Zero)
                        common_google_play_services_enable_title_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_enable_title", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_play_services_enable_title_jfieldId);
                }
                set {
                    if (common_google_play_services_enable_title_jfieldId == IntPtr.Zero)
                        common_google_play_services_enable_title_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_enable_title", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_play_services_enable_title_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for install_button; the install, update and enable groups each hold their own
            /// fields.
            /// </summary>
            static IntPtr common_google_play_services_install_button_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='string']/field[@name='common_google_play_services_install_button']"
            [Register ("common_google_play_services_install_button")]
            public static int CommonGooglePlayServicesInstallButton {
                get {
                    if (common_google_play_services_install_button_jfieldId == IntPtr.Zero)
                        common_google_play_services_install_button_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_install_button", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_play_services_install_button_jfieldId);
                }
                set {
                    if (common_google_play_services_install_button_jfieldId == IntPtr.Zero)
                        common_google_play_services_install_button_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_install_button", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_play_services_install_button_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for install_text.
            /// </summary>
            static IntPtr common_google_play_services_install_text_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='string']/field[@name='common_google_play_services_install_text']"
            [Register ("common_google_play_services_install_text")]
            public static int CommonGooglePlayServicesInstallText {
                get {
                    if (common_google_play_services_install_text_jfieldId == IntPtr.Zero)
                        common_google_play_services_install_text_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_install_text", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_play_services_install_text_jfieldId);
                }
                set {
                    if (common_google_play_services_install_text_jfieldId == IntPtr.Zero)
                        common_google_play_services_install_text_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_install_text", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_play_services_install_text_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for install_title.
            /// </summary>
            static IntPtr common_google_play_services_install_title_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='string']/field[@name='common_google_play_services_install_title']"
            [Register ("common_google_play_services_install_title")]
            public static int CommonGooglePlayServicesInstallTitle {
                get {
                    if (common_google_play_services_install_title_jfieldId == IntPtr.Zero)
                        common_google_play_services_install_title_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_install_title", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_play_services_install_title_jfieldId);
                }
                set {
                    if (common_google_play_services_install_title_jfieldId == IntPtr.Zero)
                        common_google_play_services_install_title_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_install_title", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_play_services_install_title_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for notification_ticker in R$string.
            /// </summary>
            static IntPtr common_google_play_services_notification_ticker_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='string']/field[@name='common_google_play_services_notification_ticker']"
            [Register ("common_google_play_services_notification_ticker")]
            public static int CommonGooglePlayServicesNotificationTicker {
                get {
                    if (common_google_play_services_notification_ticker_jfieldId == IntPtr.Zero)
                        common_google_play_services_notification_ticker_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_notification_ticker", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_play_services_notification_ticker_jfieldId);
                }
                set {
                    if (common_google_play_services_notification_ticker_jfieldId == IntPtr.Zero)
                        common_google_play_services_notification_ticker_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_notification_ticker", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_play_services_notification_ticker_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for unknown_issue in R$string.
            /// </summary>
            static IntPtr common_google_play_services_unknown_issue_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='string']/field[@name='common_google_play_services_unknown_issue']"
            [Register ("common_google_play_services_unknown_issue")]
            public static int CommonGooglePlayServicesUnknownIssue {
                get {
                    if (common_google_play_services_unknown_issue_jfieldId == IntPtr.Zero)
                        common_google_play_services_unknown_issue_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_unknown_issue", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_play_services_unknown_issue_jfieldId);
                }
                set {
                    if (common_google_play_services_unknown_issue_jfieldId == IntPtr.Zero)
                        common_google_play_services_unknown_issue_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_unknown_issue", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_play_services_unknown_issue_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for unsupported_text in R$string.
            /// </summary>
            static IntPtr common_google_play_services_unsupported_text_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='string']/field[@name='common_google_play_services_unsupported_text']"
            [Register ("common_google_play_services_unsupported_text")]
            public static int CommonGooglePlayServicesUnsupportedText {
                get {
                    if (common_google_play_services_unsupported_text_jfieldId == IntPtr.Zero)
                        common_google_play_services_unsupported_text_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_unsupported_text", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_play_services_unsupported_text_jfieldId);
                }
                set {
                    if (common_google_play_services_unsupported_text_jfieldId == IntPtr.Zero)
                        common_google_play_services_unsupported_text_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_unsupported_text", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_play_services_unsupported_text_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for update_button; update_text, update_title and updating_text below are
            /// separate Java fields despite the shared stem.
            /// </summary>
            static IntPtr common_google_play_services_update_button_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='string']/field[@name='common_google_play_services_update_button']"
            [Register ("common_google_play_services_update_button")]
            public static int CommonGooglePlayServicesUpdateButton {
                get {
                    if (common_google_play_services_update_button_jfieldId == IntPtr.Zero)
                        common_google_play_services_update_button_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_update_button", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_play_services_update_button_jfieldId);
                }
                set {
                    if (common_google_play_services_update_button_jfieldId == IntPtr.Zero)
                        common_google_play_services_update_button_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_update_button", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_play_services_update_button_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for update_text.
            /// </summary>
            static IntPtr common_google_play_services_update_text_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='string']/field[@name='common_google_play_services_update_text']"
            [Register ("common_google_play_services_update_text")]
            public static int CommonGooglePlayServicesUpdateText {
                get {
                    if (common_google_play_services_update_text_jfieldId == IntPtr.Zero)
                        common_google_play_services_update_text_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_update_text", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_play_services_update_text_jfieldId);
                }
                set {
                    if (common_google_play_services_update_text_jfieldId == IntPtr.Zero)
                        common_google_play_services_update_text_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_update_text", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_play_services_update_text_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for update_title.
            /// </summary>
            static IntPtr common_google_play_services_update_title_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='string']/field[@name='common_google_play_services_update_title']"
            [Register ("common_google_play_services_update_title")]
            public static int CommonGooglePlayServicesUpdateTitle {
                get {
                    if (common_google_play_services_update_title_jfieldId == IntPtr.Zero)
                        common_google_play_services_update_title_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_update_title", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_play_services_update_title_jfieldId);
                }
                set {
                    if (common_google_play_services_update_title_jfieldId == IntPtr.Zero)
                        common_google_play_services_update_title_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_update_title", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_play_services_update_title_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for updating_text, matched in full, so it never resolves to update_text.
            /// </summary>
            static IntPtr common_google_play_services_updating_text_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='string']/field[@name='common_google_play_services_updating_text']"
            [Register ("common_google_play_services_updating_text")]
            public static int CommonGooglePlayServicesUpdatingText {
                get {
                    if (common_google_play_services_updating_text_jfieldId == IntPtr.Zero)
                        common_google_play_services_updating_text_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_updating_text", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_play_services_updating_text_jfieldId);
                }
                set {
                    if (common_google_play_services_updating_text_jfieldId == IntPtr.Zero)
                        common_google_play_services_updating_text_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_updating_text", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_play_services_updating_text_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for wear_update_text.
            /// </summary>
            static IntPtr common_google_play_services_wear_update_text_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='string']/field[@name='common_google_play_services_wear_update_text']"
            [Register ("common_google_play_services_wear_update_text")]
            public static int CommonGooglePlayServicesWearUpdateText {
                get {
                    if (common_google_play_services_wear_update_text_jfieldId == IntPtr.Zero)
                        common_google_play_services_wear_update_text_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_wear_update_text", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_google_play_services_wear_update_text_jfieldId);
                }
                set {
                    if (common_google_play_services_wear_update_text_jfieldId == IntPtr.Zero)
                        common_google_play_services_wear_update_text_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_google_play_services_wear_update_text", "I");
                    JNIEnv.SetStaticField (class_ref, common_google_play_services_wear_update_text_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for common_open_on_phone in R$string; the similar name
            /// common_full_open_on_phone in R$drawable is a different field in a different class.
            /// </summary>
            static IntPtr common_open_on_phone_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='string']/field[@name='common_open_on_phone']"
            [Register ("common_open_on_phone")]
            public static int CommonOpenOnPhone {
                get {
                    if (common_open_on_phone_jfieldId == IntPtr.Zero)
                        common_open_on_phone_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_open_on_phone", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_open_on_phone_jfieldId);
                }
                set {
                    if (common_open_on_phone_jfieldId == IntPtr.Zero)
                        common_open_on_phone_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_open_on_phone", "I");
                    JNIEnv.SetStaticField (class_ref, common_open_on_phone_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for common_signin_button_text.
            /// </summary>
            static IntPtr common_signin_button_text_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='string']/field[@name='common_signin_button_text']"
            [Register ("common_signin_button_text")]
            public static int CommonSigninButtonText {
                get {
                    if (common_signin_button_text_jfieldId == IntPtr.Zero)
                        common_signin_button_text_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_signin_button_text", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_signin_button_text_jfieldId);
                }
                set {
                    if (common_signin_button_text_jfieldId == IntPtr.Zero)
                        common_signin_button_text_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_signin_button_text", "I");
                    JNIEnv.SetStaticField (class_ref, common_signin_button_text_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for common_signin_button_text_long, looked up by its full name so it stays
            /// apart from common_signin_button_text.
            /// </summary>
            static IntPtr common_signin_button_text_long_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='string']/field[@name='common_signin_button_text_long']"
            [Register ("common_signin_button_text_long")]
            public static int CommonSigninButtonTextLong {
                get {
                    if (common_signin_button_text_long_jfieldId == IntPtr.Zero)
                        common_signin_button_text_long_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_signin_button_text_long", "I");
                    return JNIEnv.GetStaticIntField (class_ref, common_signin_button_text_long_jfieldId);
                }
                set {
                    if (common_signin_button_text_long_jfieldId == IntPtr.Zero)
                        common_signin_button_text_long_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "common_signin_button_text_long", "I");
                    // Writes the _long field only; common_signin_button_text keeps its value.
                    JNIEnv.SetStaticField (class_ref, common_signin_button_text_long_jfieldId, value);
                }
            }

            /// <summary>
            /// String's own class handle, keeping its lookups in R$string.
            /// </summary>
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref {
                get {
                    // Resolves R$string once and returns the cached reference afterwards.
                    return JNIEnv.FindClass ("com/miletor/core/R$string", ref java_class_handle);
                }
            }

            /// <summary>
            /// Points the base class at R$string.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                // Written as R.String so the type meant is this nested class, not System.String.
                get { return typeof (R.String); }
            }

            /// <summary>
            /// Constructor ID cache for R$string.
            /// </summary>
            static IntPtr id_ctor;

            /// <summary>
            /// Wraps an existing R$string reference as directed by transfer.
            /// </summary>
            internal String (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='string']/constructor[@name='R.string' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public String () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when a Java object was already bound during base construction.
                if (Handle != IntPtr.Zero)
                    return;

                // Inside R the simple name String means this nested class, so typeof(String) is
                // R.String; code in R that needs text has to write string or System.String.
                if (GetType () != typeof (String)) {
                    SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // Looks up the no-argument <init> of R$string once.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // Allocates the R$string object and attaches the handle before construction.
                SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                // Runs the constructor on the object already held in Handle.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            }

        }

        [Register ("com/miletor/core/R$styleable", DoNotGenerateAcw=true)]
        public sealed partial class Styleable : global::Java.Lang.Object {
            /// <summary>
            /// Cache for LoadingImageView, one of the two array fields in R$styleable; its
            /// descriptor is [I, the JNI form of int[], so the lookup only matches an int array
            /// field.
            /// </summary>
            static IntPtr LoadingImageView_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='styleable']/field[@name='LoadingImageView']"
            [Register ("LoadingImageView")]
            public static IList<int> LoadingImageView {
                // Unlike the int properties, this getter returns a managed list built from the
                // Java array rather than a single value.
                get {
                    if (LoadingImageView_jfieldId == IntPtr.Zero)
                        LoadingImageView_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LoadingImageView", "[I");
                    // GetStaticObjectField yields a new local reference to the array;
                    // FromJniHandle with TransferLocalRef takes that reference over and releases
                    // it, so repeated reads do not pile up local references in the current JNI
                    // frame.
                    return JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, LoadingImageView_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                // The setter stores a reference to a Java int array made from value in the static
                // field, replacing the reference the field held before.
                set {
                    if (LoadingImageView_jfieldId == IntPtr.Zero)
                        LoadingImageView_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LoadingImageView", "[I");
                    // ToLocalJniHandle returns a local JNI reference to a Java int array for
                    // value, which this setter owns and has to free.
                    IntPtr native_value = JavaArray<int>.ToLocalJniHandle (value);
                    // The try block makes the release below run even if SetStaticField throws.
                    try {
                        // The static field keeps its own reference to the array, so the local
                        // reference is no longer needed once this call returns.
                        JNIEnv.SetStaticField (class_ref, LoadingImageView_jfieldId, native_value);
                    } finally {
                        // Frees only the local reference; the array stays reachable through the
                        // static field that now points at it.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Plain int entry beside the array, read with descriptor I; this code does not derive
            /// its value from the LoadingImageView array, each is a separate Java field.
            /// </summary>
            static IntPtr LoadingImageView_circleCrop_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='styleable']/field[@name='LoadingImageView_circleCrop']"
            [Register ("LoadingImageView_circleCrop")]
            public static int LoadingImageViewCircleCrop {
                get {
                    if (LoadingImageView_circleCrop_jfieldId == IntPtr.Zero)
                        LoadingImageView_circleCrop_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LoadingImageView_circleCrop", "I");
                    // Reads LoadingImageView_circleCrop from R$styleable, independent of
                    // circleCrop in R$attr.
                    return JNIEnv.GetStaticIntField (class_ref, LoadingImageView_circleCrop_jfieldId);
                }
                set {
                    if (LoadingImageView_circleCrop_jfieldId == IntPtr.Zero)
                        LoadingImageView_circleCrop_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LoadingImageView_circleCrop", "I");
                    JNIEnv.SetStaticField (class_ref, LoadingImageView_circleCrop_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for LoadingImageView_imageAspectRatio.
            /// </summary>
            static IntPtr LoadingImageView_imageAspectRatio_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='styleable']/field[@name='LoadingImageView_imageAspectRatio']"
            [Register ("LoadingImageView_imageAspectRatio")]
            public static int LoadingImageViewImageAspectRatio {
                get {
                    if (LoadingImageView_imageAspectRatio_jfieldId == IntPtr.Zero)
                        LoadingImageView_imageAspectRatio_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LoadingImageView_imageAspectRatio", "I");
                    return JNIEnv.GetStaticIntField (class_ref, LoadingImageView_imageAspectRatio_jfieldId);
                }
                set {
                    if (LoadingImageView_imageAspectRatio_jfieldId == IntPtr.Zero)
                        LoadingImageView_imageAspectRatio_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LoadingImageView_imageAspectRatio", "I");
                    JNIEnv.SetStaticField (class_ref, LoadingImageView_imageAspectRatio_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for LoadingImageView_imageAspectRatioAdjust, matched in full so it stays apart
            /// from the field above.
            /// </summary>
            static IntPtr LoadingImageView_imageAspectRatioAdjust_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='styleable']/field[@name='LoadingImageView_imageAspectRatioAdjust']"
            [Register ("LoadingImageView_imageAspectRatioAdjust")]
            public static int LoadingImageViewImageAspectRatioAdjust {
                get {
                    if (LoadingImageView_imageAspectRatioAdjust_jfieldId == IntPtr.Zero)
                        LoadingImageView_imageAspectRatioAdjust_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LoadingImageView_imageAspectRatioAdjust", "I");
                    return JNIEnv.GetStaticIntField (class_ref, LoadingImageView_imageAspectRatioAdjust_jfieldId);
                }
                set {
                    if (LoadingImageView_imageAspectRatioAdjust_jfieldId == IntPtr.Zero)
                        LoadingImageView_imageAspectRatioAdjust_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LoadingImageView_imageAspectRatioAdjust", "I");
                    JNIEnv.SetStaticField (class_ref, LoadingImageView_imageAspectRatioAdjust_jfieldId, value);
                }
            }

            /// <summary>
            /// The second array field of R$styleable, read and written with the same marshalling
            /// and reference handling as LoadingImageView.
            /// </summary>
            static IntPtr SignInButton_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='styleable']/field[@name='SignInButton']"
            [Register ("SignInButton")]
            public static IList<int> SignInButton {
                get {
                    if (SignInButton_jfieldId == IntPtr.Zero)
                        SignInButton_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SignInButton", "[I");
                    // The local array reference is handed to FromJniHandle, which takes ownership
                    // and releases it once the list is built.
                    return JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, SignInButton_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (SignInButton_jfieldId == IntPtr.Zero)
                        SignInButton_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SignInButton", "[I");
                    // A local reference created for value, owned here until the finally block
                    // frees it.
                    IntPtr native_value = JavaArray<int>.ToLocalJniHandle (value);
                    // The try/finally guards against leaking the local reference if the JNI write
                    // throws.
                    try {
                        JNIEnv.SetStaticField (class_ref, SignInButton_jfieldId, native_value);
                    } finally {
                        // Releasing the local reference leaves the SignInButton field pointing at
                        // the array that was just stored.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Plain int entry SignInButton_buttonSize, independent of the SignInButton array and
            /// of buttonSize in R$attr.
            /// </summary>
            static IntPtr SignInButton_buttonSize_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='styleable']/field[@name='SignInButton_buttonSize']"
            [Register ("SignInButton_buttonSize")]
            public static int SignInButtonButtonSize {
                get {
                    if (SignInButton_buttonSize_jfieldId == IntPtr.Zero)
                        SignInButton_buttonSize_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SignInButton_buttonSize", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SignInButton_buttonSize_jfieldId);
                }
                set {
                    if (SignInButton_buttonSize_jfieldId == IntPtr.Zero)
                        SignInButton_buttonSize_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SignInButton_buttonSize", "I");
                    JNIEnv.SetStaticField (class_ref, SignInButton_buttonSize_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for SignInButton_colorScheme in R$styleable.
            /// </summary>
            static IntPtr SignInButton_colorScheme_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='styleable']/field[@name='SignInButton_colorScheme']"
            [Register ("SignInButton_colorScheme")]
            public static int SignInButtonColorScheme {
                get {
                    if (SignInButton_colorScheme_jfieldId == IntPtr.Zero)
                        SignInButton_colorScheme_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SignInButton_colorScheme", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SignInButton_colorScheme_jfieldId);
                }
                set {
                    if (SignInButton_colorScheme_jfieldId == IntPtr.Zero)
                        SignInButton_colorScheme_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SignInButton_colorScheme", "I");
                    JNIEnv.SetStaticField (class_ref, SignInButton_colorScheme_jfieldId, value);
                }
            }

            /// <summary>
            /// Cache for SignInButton_scopeUris, the last field of R$styleable handled here.
            /// </summary>
            static IntPtr SignInButton_scopeUris_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='styleable']/field[@name='SignInButton_scopeUris']"
            [Register ("SignInButton_scopeUris")]
            public static int SignInButtonScopeUris {
                get {
                    if (SignInButton_scopeUris_jfieldId == IntPtr.Zero)
                        SignInButton_scopeUris_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SignInButton_scopeUris", "I");
                    return JNIEnv.GetStaticIntField (class_ref, SignInButton_scopeUris_jfieldId);
                }
                set {
                    if (SignInButton_scopeUris_jfieldId == IntPtr.Zero)
                        SignInButton_scopeUris_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SignInButton_scopeUris", "I");
                    JNIEnv.SetStaticField (class_ref, SignInButton_scopeUris_jfieldId, value);
                }
            }

            /// <summary>
            /// Styleable's own class handle, keeping both the array and the int lookups in
            /// R$styleable.
            /// </summary>
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref {
                get {
                    // Resolves R$styleable once and returns the cached reference after that.
                    return JNIEnv.FindClass ("com/miletor/core/R$styleable", ref java_class_handle);
                }
            }

            /// <summary>
            /// Points the base class at R$styleable.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                // Kept matched with ThresholdClass: R.Styleable stands for R$styleable.
                get { return typeof (R.Styleable); }
            }

            /// <summary>
            /// Constructor ID cache for R$styleable.
            /// </summary>
            static IntPtr id_ctor;

            /// <summary>
            /// Wraps an existing R$styleable reference under the ownership given by transfer.
            /// </summary>
            internal Styleable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.miletor.core']/class[@name='R']/class[@name='styleable']/constructor[@name='R.styleable' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public Styleable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when a Java object was bound during base construction.
                if (Handle != IntPtr.Zero)
                    return;

                // A runtime type other than Styleable is created from its own Java class.
                if (GetType () != typeof (Styleable)) {
                    SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // Looks up the no-argument <init> of R$styleable on first need.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // Allocates the object and attaches its handle before any constructor code runs.
                SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                // Completes creation by running the R$styleable constructor on the object in
                // Handle.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            }

        }
    }
}
