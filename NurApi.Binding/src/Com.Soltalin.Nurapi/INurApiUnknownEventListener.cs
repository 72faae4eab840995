using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiUnknownEventListener']"
	[Register ("com/soltalin/nurapi/NurApiUnknownEventListener", "", "Com.Soltalin.Nurapi.INurApiUnknownEventListenerInvoker")]
	public interface INurApiUnknownEventListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiUnknownEventListener']/method[@name='handleUnknownEvent' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurEventUnknown']]"
		[Register ("handleUnknownEvent", "(Lcom/soltalin/nurapi/NurEventUnknown;)V", "GetHandleUnknownEvent_Lcom_soltalin_nurapi_NurEventUnknown_Handler:Com.Soltalin.Nurapi.INurApiUnknownEventListenerInvoker, NurApi_android")]
		void HandleUnknownEvent (global::Com.Soltalin.Nurapi.NurEventUnknown p0);

	}
}
