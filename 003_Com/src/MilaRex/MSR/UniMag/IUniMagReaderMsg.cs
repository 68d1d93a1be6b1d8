/*
 * Declares the managed callback contract for reader messages that Java code invokes through JNI.
 * Each method's Register attribute pairs a Java method name and JNI signature with a connector
 * that binds the call to the member. Implementations are Java-backed objects, hence IJavaObject
 * and IDisposable. They receive notifications for connection, swipe, card data, command results,
 * auto-config and failures.
 */
namespace MilaRex.MSR.UniMag {
	using System;
	using Android.Runtime;
	
	/// <summary>
	/// Maps this interface to the given Java type path and names the invoker type used when a Java
	/// object has to be exposed as this interface.
	/// </summary>
	[global::Android.Runtime.Register ("MilaRex/MSR/uniMag/uniMagReaderMsg", "", "MilaRex.MSR.UniMag.IUniMagReaderMsgInvoker")]
	public interface IUniMagReaderMsg : global::Android.Runtime.IJavaObject, IDisposable {
		
		
	/// <summary>
	/// Signature (ILjava/lang/String;)Z means an int and a String go in and a Java boolean comes
	/// out, so the returned bool is the answer handed back to the Java caller.
	/// </summary>
	[global::Android.Runtime.Register("getUserGrant", "(ILjava/lang/String;)Z", "GetGetUserGrant_ILjava_lang_String_Handler:MilaRex.MSR.UniMag.IUniMagReaderMsgInvoker, MilaRex")]
		bool GetUserGrant (int p0, string p1);
		
		[global::Android.Runtime.Register("onReceiveMsgAutoConfigCompleted", "(LIDTech/MSR/XMLManager/StructConfigParameters;)V", "GetOnReceiveMsgAutoConfigCompleted_LIDTech_MSR_XMLManager_StructConfigParameters_Handler:MilaRex.MSR.UniMag.IUniMagReaderMsgInvoker, MilaRex")]
		void OnReceiveMsgAutoConfigCompleted (global::MilaRex.MSR.XMLManager.StructConfigParameters p0);
		
		[global::Android.Runtime.Register("onReceiveMsgAutoConfigProgress", "(I)V", "GetOnReceiveMsgAutoConfigProgress_IHandler:MilaRex.MSR.UniMag.IUniMagReaderMsgInvoker, MilaRex")]
		void OnReceiveMsgAutoConfigProgress (int p0);
		
		/// <summary>
		/// Overloads OnReceiveMsgAutoConfigProgress; the two are told apart only by their JNI
		/// signatures, here int, double and String versus a single int.
		/// </summary>
		[global::Android.Runtime.Register("onReceiveMsgAutoConfigProgress", "(IDLjava/lang/String;)V", "GetOnReceiveMsgAutoConfigProgress_IDLjava_lang_String_Handler:MilaRex.MSR.UniMag.IUniMagReaderMsgInvoker, MilaRex")]
		void OnReceiveMsgAutoConfigProgress (int p0, double p1, string p2);
		
		/// <summary>
		/// Signature (B[B)V: Java's byte is signed, so the first argument arrives as sbyte (range
		/// -128 to 127) while the array is surfaced as byte[].
		/// </summary>
		[global::Android.Runtime.Register("onReceiveMsgCardData", "(B[B)V", "GetOnReceiveMsgCardData_BarrayBHandler:MilaRex.MSR.UniMag.IUniMagReaderMsgInvoker, MilaRex")]
		void OnReceiveMsgCardData (sbyte p0, byte[] p1);
		
		[global::Android.Runtime.Register("onReceiveMsgCommandResult", "(I[B)V", "GetOnReceiveMsgCommandResult_IarrayBHandler:MilaRex.MSR.UniMag.IUniMagReaderMsgInvoker, MilaRex")]
		void OnReceiveMsgCommandResult (int p0, byte[] p1);
		
		[global::Android.Runtime.Register("onReceiveMsgConnected", "()V", "GetOnReceiveMsgConnectedHandler:MilaRex.MSR.UniMag.IUniMagReaderMsgInvoker, MilaRex")]
		void OnReceiveMsgConnected ();
		
		[global::Android.Runtime.Register("onReceiveMsgDisconnected", "()V", "GetOnReceiveMsgDisconnectedHandler:MilaRex.MSR.UniMag.IUniMagReaderMsgInvoker, MilaRex")]
		void OnReceiveMsgDisconnected ();
		
		[global::Android.Runtime.Register("onReceiveMsgFailureInfo", "(ILjava/lang/String;)V", "GetOnReceiveMsgFailureInfo_ILjava_lang_String_Handler:MilaRex.MSR.UniMag.IUniMagReaderMsgInvoker, MilaRex")]
		void OnReceiveMsgFailureInfo (int p0, string p1);
		
		[global::Android.Runtime.Register("onReceiveMsgProcessingCardData", "()V", "GetOnReceiveMsgProcessingCardDataHandler:MilaRex.MSR.UniMag.IUniMagReaderMsgInvoker, MilaRex")]
		void OnReceiveMsgProcessingCardData ();
		
		/// <summary>
		/// Marked obsolete, so callers get a compiler warning, but as an interface member it still
		/// has to be implemented.
		/// </summary>
		[Obsolete("deprecated")]
		[global::Android.Runtime.Register("onReceiveMsgSDCardDFailed", "(Ljava/lang/String;)V", "GetOnReceiveMsgSDCardDFailed_Ljava_lang_String_Handler:MilaRex.MSR.UniMag.IUniMagReaderMsgInvoker, MilaRex")]
		void OnReceiveMsgSDCardDFailed (string p0);

		[global::Android.Runtime.Register("onReceiveMsgTimeout", "(Ljava/lang/String;)V", "GetOnReceiveMsgTimeout_Ljava_lang_String_Handler:MilaRex.MSR.UniMag.IUniMagReaderMsgInvoker, MilaRex")]
		void OnReceiveMsgTimeout (string p0);

		[global::Android.Runtime.Register("onReceiveMsgToConnect", "()V", "GetOnReceiveMsgToConnectHandler:MilaRex.MSR.UniMag.IUniMagReaderMsgInvoker, MilaRex")]
		void OnReceiveMsgToConnect ();

		[global::Android.Runtime.Register("onReceiveMsgToSwipeCard", "()V", "GetOnReceiveMsgToSwipeCardHandler:MilaRex.MSR.UniMag.IUniMagReaderMsgInvoker, MilaRex")]
		void OnReceiveMsgToSwipeCard ();
		
	}
}
