using System;
using Android.Runtime;

namespace Com.Soltalin.Nurapi {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']"
	[Register ("com/soltalin/nurapi/NurApiListener", "", "Com.Soltalin.Nurapi.INurApiListenerInvoker")]
	public interface INurApiListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='IOChangeEvent' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurEventIOChange']]"
		[Register ("IOChangeEvent", "(Lcom/soltalin/nurapi/NurEventIOChange;)V", "GetIOChangeEvent_Lcom_soltalin_nurapi_NurEventIOChange_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApi_android")]
		void IOChangeEvent (global::Com.Soltalin.Nurapi.NurEventIOChange p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='autotuneEvent' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurEventAutotune']]"
		[Register ("autotuneEvent", "(Lcom/soltalin/nurapi/NurEventAutotune;)V", "GetAutotuneEvent_Lcom_soltalin_nurapi_NurEventAutotune_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApi_android")]
		void AutotuneEvent (global::Com.Soltalin.Nurapi.NurEventAutotune p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='bootEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("bootEvent", "(Ljava/lang/String;)V", "GetBootEvent_Ljava_lang_String_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApi_android")]
		void BootEvent (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='clientConnectedEvent' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurEventClientInfo']]"
		[Register ("clientConnectedEvent", "(Lcom/soltalin/nurapi/NurEventClientInfo;)V", "GetClientConnectedEvent_Lcom_soltalin_nurapi_NurEventClientInfo_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApi_android")]
		void ClientConnectedEvent (global::Com.Soltalin.Nurapi.NurEventClientInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='clientDisconnectedEvent' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurEventClientInfo']]"
		[Register ("clientDisconnectedEvent", "(Lcom/soltalin/nurapi/NurEventClientInfo;)V", "GetClientDisconnectedEvent_Lcom_soltalin_nurapi_NurEventClientInfo_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApi_android")]
		void ClientDisconnectedEvent (global::Com.Soltalin.Nurapi.NurEventClientInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='connectedEvent' and count(parameter)=0]"
		[Register ("connectedEvent", "()V", "GetConnectedEventHandler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApi_android")]
		void ConnectedEvent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='debugMessageEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("debugMessageEvent", "(Ljava/lang/String;)V", "GetDebugMessageEvent_Ljava_lang_String_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApi_android")]
		void DebugMessageEvent (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='deviceSearchEvent' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurEventDeviceInfo']]"
		[Register ("deviceSearchEvent", "(Lcom/soltalin/nurapi/NurEventDeviceInfo;)V", "GetDeviceSearchEvent_Lcom_soltalin_nurapi_NurEventDeviceInfo_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApi_android")]
		void DeviceSearchEvent (global::Com.Soltalin.Nurapi.NurEventDeviceInfo p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='disconnectedEvent' and count(parameter)=0]"
		[Register ("disconnectedEvent", "()V", "GetDisconnectedEventHandler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApi_android")]
		void DisconnectedEvent ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='epcEnumEvent' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurEventEpcEnum']]"
		[Register ("epcEnumEvent", "(Lcom/soltalin/nurapi/NurEventEpcEnum;)V", "GetEpcEnumEvent_Lcom_soltalin_nurapi_NurEventEpcEnum_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApi_android")]
		void EpcEnumEvent (global::Com.Soltalin.Nurapi.NurEventEpcEnum p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='frequencyHopEvent' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurEventFrequencyHop']]"
		[Register ("frequencyHopEvent", "(Lcom/soltalin/nurapi/NurEventFrequencyHop;)V", "GetFrequencyHopEvent_Lcom_soltalin_nurapi_NurEventFrequencyHop_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApi_android")]
		void FrequencyHopEvent (global::Com.Soltalin.Nurapi.NurEventFrequencyHop p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='inventoryExtendedStreamEvent' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurEventInventory']]"
		[Register ("inventoryExtendedStreamEvent", "(Lcom/soltalin/nurapi/NurEventInventory;)V", "GetInventoryExtendedStreamEvent_Lcom_soltalin_nurapi_NurEventInventory_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApi_android")]
		void InventoryExtendedStreamEvent (global::Com.Soltalin.Nurapi.NurEventInventory p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='inventoryStreamEvent' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurEventInventory']]"
		[Register ("inventoryStreamEvent", "(Lcom/soltalin/nurapi/NurEventInventory;)V", "GetInventoryStreamEvent_Lcom_soltalin_nurapi_NurEventInventory_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApi_android")]
		void InventoryStreamEvent (global::Com.Soltalin.Nurapi.NurEventInventory p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='logEvent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("logEvent", "(ILjava/lang/String;)V", "GetLogEvent_ILjava_lang_String_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApi_android")]
		void LogEvent (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='nxpEasAlarmEvent' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurEventNxpAlarm']]"
		[Register ("nxpEasAlarmEvent", "(Lcom/soltalin/nurapi/NurEventNxpAlarm;)V", "GetNxpEasAlarmEvent_Lcom_soltalin_nurapi_NurEventNxpAlarm_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApi_android")]
		void NxpEasAlarmEvent (global::Com.Soltalin.Nurapi.NurEventNxpAlarm p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='programmingProgressEvent' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurEventProgrammingProgress']]"
		[Register ("programmingProgressEvent", "(Lcom/soltalin/nurapi/NurEventProgrammingProgress;)V", "GetProgrammingProgressEvent_Lcom_soltalin_nurapi_NurEventProgrammingProgress_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApi_android")]
		void ProgrammingProgressEvent (global::Com.Soltalin.Nurapi.NurEventProgrammingProgress p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='tagTrackingChangeEvent' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurEventTagTrackingChange']]"
		[Register ("tagTrackingChangeEvent", "(Lcom/soltalin/nurapi/NurEventTagTrackingChange;)V", "GetTagTrackingChangeEvent_Lcom_soltalin_nurapi_NurEventTagTrackingChange_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApi_android")]
		void TagTrackingChangeEvent (global::Com.Soltalin.Nurapi.NurEventTagTrackingChange p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='tagTrackingScanEvent' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurEventTagTrackingData']]"
		[Register ("tagTrackingScanEvent", "(Lcom/soltalin/nurapi/NurEventTagTrackingData;)V", "GetTagTrackingScanEvent_Lcom_soltalin_nurapi_NurEventTagTrackingData_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApi_android")]
		void TagTrackingScanEvent (global::Com.Soltalin.Nurapi.NurEventTagTrackingData p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='traceTagEvent' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurEventTraceTag']]"
		[Register ("traceTagEvent", "(Lcom/soltalin/nurapi/NurEventTraceTag;)V", "GetTraceTagEvent_Lcom_soltalin_nurapi_NurEventTraceTag_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApi_android")]
		void TraceTagEvent (global::Com.Soltalin.Nurapi.NurEventTraceTag p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.soltalin.nurapi']/interface[@name='NurApiListener']/method[@name='triggeredReadEvent' and count(parameter)=1 and parameter[1][@type='com.soltalin.nurapi.NurEventTriggeredRead']]"
		[Register ("triggeredReadEvent", "(Lcom/soltalin/nurapi/NurEventTriggeredRead;)V", "GetTriggeredReadEvent_Lcom_soltalin_nurapi_NurEventTriggeredRead_Handler:Com.Soltalin.Nurapi.INurApiListenerInvoker, NurApi_android")]
		void TriggeredReadEvent (global::Com.Soltalin.Nurapi.NurEventTriggeredRead p0);

	}
}
