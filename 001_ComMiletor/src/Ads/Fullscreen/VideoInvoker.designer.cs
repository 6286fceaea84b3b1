using System;
using Android.Runtime;

namespace Com.Miletor.Ads.Fullscreen {
    [Android.Runtime.RegisterAttribute("com/miletor/ads/fullscreen/Video", DoNotGenerateAcw=true)]
    internal class VideoInvoker : Video {

        static IntPtr id_getAUID;

        public VideoInvoker (IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (VideoInvoker); }
        }

        public override unsafe string AUID {
            [Android.Runtime.Register ("getAUID", "()Ljava/lang/String;", "GetGetAUIDHandler")]
            get {
                if (id_getAUID == IntPtr.Zero)
                    id_getAUID = JNIEnv.GetMethodID (class_ref, "getAUID", "()Ljava/lang/String;");
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAUID), JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
