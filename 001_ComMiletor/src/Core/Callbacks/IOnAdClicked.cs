using Android.Runtime;

namespace Com.Miletor.Core.Callbacks {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.miletor.core.callbacks']/interface[@name='OnAdClicked']"
	[Register ("com/miletor/core/callbacks/OnAdClicked", "", "Com.Miletor.Core.Callbacks.IOnAdClickedInvoker")]
	public interface IOnAdClicked : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core.callbacks']/interface[@name='OnAdClicked']/method[@name='adClicked' and count(parameter)=0]"
		[Register ("adClicked", "()V", "GetAdClickedHandler:Com.Miletor.Core.Callbacks.IOnAdClickedInvoker, solvenor")]
		void AdClicked ();

	}
}
