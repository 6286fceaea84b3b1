/*
 * Binds the Java inner class MiletorAPI$DownloadReceiver, a ResultReceiver subclass, so managed
 * code can create one tied to an enclosing MiletorAPI instance and a Handler.
 */
using System;
using Android.OS;
using Android.Runtime;

namespace Com.Miletor.Solvenor.API
{
	public partial class MiletorAPI
	{
		[Register("com/miletor/solvenor/API/MiletorAPI$DownloadReceiver", DoNotGenerateAcw = true)]
		public partial class DownloadReceiver : ResultReceiver
		{
			/// <summary>
			/// new hides the ResultReceiver members of the same name, so this nested type keeps its
			/// own class cache.
			/// </summary>
			internal static new IntPtr java_class_handle;

			private static IntPtr id_ctor_Lcom_miletor_solvenor_API_MiletorAPI_Landroid_os_Handler_;

			internal static new IntPtr class_ref
			{
				get { return JNIEnv.FindClass("com/miletor/solvenor/API/MiletorAPI$DownloadReceiver", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass
			{
				get { return class_ref; }
			}

			protected override Type ThresholdType
			{
				get { return typeof(DownloadReceiver); }
			}

			protected DownloadReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			[Register(".ctor", "(Lcom/miletor/solvenor/API/MiletorAPI;Landroid/os/Handler;)V", "")]
			public unsafe DownloadReceiver(MiletorAPI __self, Handler p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle means a Java peer already exists, so construction stops here.
				if (Handle != IntPtr.Zero)
					return;

				// The Java type is an inner class. Its constructor takes the enclosing MiletorAPI
				// first, before the Handler.
				JValue* args = stackalloc JValue[2];
				args[0] = new JValue(__self);
				args[1] = new JValue(p1);
				// For a managed subclass, the outer-instance type in the signature comes from the
				// subclass's declaring type. If the subclass is nested in a class Outer, the
				// signature becomes "(L" + Outer's JNI name + ";Landroid/os/Handler;)V".
				if (GetType() != typeof(DownloadReceiver))
				{
					string signature = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";Landroid/os/Handler;)V";
					SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, signature, args);
					return;
				}

				if (id_ctor_Lcom_miletor_solvenor_API_MiletorAPI_Landroid_os_Handler_ == IntPtr.Zero)
					id_ctor_Lcom_miletor_solvenor_API_MiletorAPI_Landroid_os_Handler_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/miletor/solvenor/API/MiletorAPI;Landroid/os/Handler;)V");
				// TransferLocalRef gives the new local reference to this peer.
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_miletor_solvenor_API_MiletorAPI_Landroid_os_Handler_, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_miletor_solvenor_API_MiletorAPI_Landroid_os_Handler_, args);
			}
		}
	}
}
