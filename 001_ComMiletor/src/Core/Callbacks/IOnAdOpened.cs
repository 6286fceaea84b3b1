using Android.Runtime;

namespace Com.Miletor.Core.Callbacks {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.miletor.core.callbacks']/interface[@name='OnAdOpened']"
	[Register ("com/miletor/core/callbacks/OnAdOpened", "", "Com.Miletor.Core.Callbacks.IOnAdOpenedInvoker")]
	public interface IOnAdOpened : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core.callbacks']/interface[@name='OnAdOpened']/method[@name='adOpened' and count(parameter)=0]"
		[Register ("adOpened", "()V", "GetAdOpenedHandler:Com.Miletor.Core.Callbacks.IOnAdOpenedInvoker, solvenor")]
		void AdOpened ();

	}
}
