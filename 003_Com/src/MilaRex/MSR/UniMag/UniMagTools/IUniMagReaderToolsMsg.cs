/*
 * Declares the managed callback contract for reader tool messages invoked from Java: challenge
 * results with a status int and byte payload, plus firmware update progress and result codes.
 */
namespace MilaRex.MSR.UniMag.UniMagTools {
	using System;
	using Android.Runtime;
	
	[global::Android.Runtime.Register ("MilaRex/MSR/uniMag/UniMagTools/uniMagReaderToolsMsg", "", "MilaRex.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsgInvoker")]
	public interface IUniMagReaderToolsMsg : global::Android.Runtime.IJavaObject, IDisposable {
		
		
	/// <summary>
	/// Signature (I[B)V carries an int and a Java byte array, matching the int and byte[]
	/// parameters below.
	/// </summary>
	[global::Android.Runtime.Register("onReceiveMsgChallengeResult", "(I[B)V", "GetOnReceiveMsgChallengeResult_IarrayBHandler:MilaRex.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsgInvoker, MilaRex")]
		void OnReceiveMsgChallengeResult (int p0, byte[] p1);
		
		[global::Android.Runtime.Register("onReceiveMsgUpdateFirmwareProgress", "(I)V", "GetOnReceiveMsgUpdateFirmwareProgress_IHandler:MilaRex.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsgInvoker, MilaRex")]
		void OnReceiveMsgUpdateFirmwareProgress (int p0);
		
		[global::Android.Runtime.Register("onReceiveMsgUpdateFirmwareResult", "(I)V", "GetOnReceiveMsgUpdateFirmwareResult_IHandler:MilaRex.MSR.UniMag.UniMagTools.IUniMagReaderToolsMsgInvoker, MilaRex")]
		void OnReceiveMsgUpdateFirmwareResult (int p0);
		
	}
}
