using System;
using Android.Runtime;

namespace Com.Miletor.Core.Callbacks {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.miletor.core.callbacks']/interface[@name='OnAdError']"
	[Register ("com/miletor/core/callbacks/OnAdError", "", "Com.Miletor.Core.Callbacks.IOnAdErrorInvoker")]
	public interface IOnAdError : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.miletor.core.callbacks']/interface[@name='OnAdError']/method[@name='adError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("adError", "(Ljava/lang/String;)V", "GetAdError_Ljava_lang_String_Handler:Com.Miletor.Core.Callbacks.IOnAdErrorInvoker, solvenor")]
		void AdError (string p0);

	}
}
