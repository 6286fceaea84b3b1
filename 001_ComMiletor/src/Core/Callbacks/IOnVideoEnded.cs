using Android.Runtime;

namespace Com.Miletor.Core.Callbacks {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.miletor.core.callbacks']/interface[@name='OnVideoEnded']"
	[Register ("com/miletor/core/callbacks/OnVideoEnded", "", "Com.Miletor.Core.Callbacks.IOnVideoEndedInvoker")]
	public interface IOnVideoEnded : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core.callbacks']/interface[@name='OnVideoEnded']/method[@name='videoEnded' and count(parameter)=0]"
		[Register ("videoEnded", "()V", "GetVideoEndedHandler:Com.Miletor.Core.Callbacks.IOnVideoEndedInvoker, solvenor")]
		void VideoEnded ();

	}
}
