using Android.Runtime;

namespace Com.Miletor.Core.Callbacks {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.miletor.core.callbacks']/interface[@name='OnAdClosed']"
	[Register ("com/miletor/core/callbacks/OnAdClosed", "", "Com.Miletor.Core.Callbacks.IOnAdClosedInvoker")]
	public interface IOnAdClosed : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core.callbacks']/interface[@name='OnAdClosed']/method[@name='onAdClosed' and count(parameter)=0]"
		[Register ("onAdClosed", "()V", "GetOnAdClosedHandler:Com.Miletor.Core.Callbacks.IOnAdClosedInvoker, solvenor")]
		void OnAdClosed ();

	}
}
