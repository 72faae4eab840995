using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiUiThreadRunner']"
	[Register ("com/soltalin/nurapi/NurApiUiThreadRunner", "", "Com.Soltalin.Nurapi.INurApiUiThreadRunnerInvoker")]
	public interface INurApiUiThreadRunner : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiUiThreadRunner']/method[@name='runOnUiThread' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("runOnUiThread", "(Ljava/lang/Runnable;)V", "GetRunOnUiThread_Ljava_lang_Runnable_Handler:Com.Soltalin.Nurapi.INurApiUiThreadRunnerInvoker, NurApi_android")]
		void RunOnUiThread (Java.Lang.IRunnable p0);

	}
}
