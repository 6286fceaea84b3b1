using Android.Runtime;

namespace Com.Miletor.Core.Callbacks {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.miletor.core.callbacks']/interface[@name='OnAdLoaded']"
	[Register ("com/miletor/core/callbacks/OnAdLoaded", "", "Com.Miletor.Core.Callbacks.IOnAdLoadedInvoker")]
	public interface IOnAdLoaded : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core.callbacks']/interface[@name='OnAdLoaded']/method[@name='adLoaded' and count(parameter)=0]"
		[Register ("adLoaded", "()V", "GetAdLoadedHandler:Com.Miletor.Core.Callbacks.IOnAdLoadedInvoker, solvenor")]
		void AdLoaded ();

	}
}
