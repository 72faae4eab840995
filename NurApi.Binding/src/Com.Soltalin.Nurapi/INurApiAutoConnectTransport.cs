using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiAutoConnectTransport']"
	[Register ("com/soltalin/nurapi/NurApiAutoConnectTransport", "", "Com.Soltalin.Nurapi.INurApiAutoConnectTransportInvoker")]
	public interface INurApiAutoConnectTransport : IJavaObject, IDisposable {

		/// <summary>
		/// Maps to the Java getAddress/setAddress pair. The connector strings name handlers on
		/// INurApiAutoConnectTransportInvoker in the NurApi_android assembly. Renaming that type or
		/// assembly stops Java from dispatching into C# implementations.
		/// </summary>
		string Address {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiAutoConnectTransport']/method[@name='getAddress' and count(parameter)=0]"
			[Register ("getAddress", "()Ljava/lang/String;", "GetGetAddressHandler:Com.Soltalin.Nurapi.INurApiAutoConnectTransportInvoker, NurApi_android")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiAutoConnectTransport']/method[@name='setAddress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setAddress", "(Ljava/lang/String;)V", "GetSetAddress_Ljava_lang_String_Handler:Com.Soltalin.Nurapi.INurApiAutoConnectTransportInvoker, NurApi_android")]
			set;
		}

		/// <summary>
		/// Read-only because only getDetails is bound. Java code never assigns this value through
		/// the interface.
		/// </summary>
		string Details {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiAutoConnectTransport']/method[@name='getDetails' and count(parameter)=0]"
			[Register ("getDetails", "()Ljava/lang/String;", "GetGetDetailsHandler:Com.Soltalin.Nurapi.INurApiAutoConnectTransportInvoker, NurApi_android")]
			get;
		}

		/// <summary>
		/// This is a string property mapped to Java getType(), not System.Type. It does not replace
		/// Object.GetType(), and callers must not confuse the two.
		/// </summary>
		string Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiAutoConnectTransport']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler:Com.Soltalin.Nurapi.INurApiAutoConnectTransportInvoker, NurApi_android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiAutoConnectTransport']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler:Com.Soltalin.Nurapi.INurApiAutoConnectTransportInvoker, NurApi_android")]
		void Dispose ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiAutoConnectTransport']/method[@name='onDestroy' and count(parameter)=0]"
		[Register ("onDestroy", "()V", "GetOnDestroyHandler:Com.Soltalin.Nurapi.INurApiAutoConnectTransportInvoker, NurApi_android")]
		void OnDestroy ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiAutoConnectTransport']/method[@name='onPause' and count(parameter)=0]"
		[Register ("onPause", "()V", "GetOnPauseHandler:Com.Soltalin.Nurapi.INurApiAutoConnectTransportInvoker, NurApi_android")]
		void OnPause ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiAutoConnectTransport']/method[@name='onResume' and count(parameter)=0]"
		[Register ("onResume", "()V", "GetOnResumeHandler:Com.Soltalin.Nurapi.INurApiAutoConnectTransportInvoker, NurApi_android")]
		void OnResume ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiAutoConnectTransport']/method[@name='onStop' and count(parameter)=0]"
		[Register ("onStop", "()V", "GetOnStopHandler:Com.Soltalin.Nurapi.INurApiAutoConnectTransportInvoker, NurApi_android")]
		void OnStop ();

	}
}
