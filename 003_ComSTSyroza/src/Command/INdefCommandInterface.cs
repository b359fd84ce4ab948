using Android.Runtime ;
using Java.Interop ;

namespace Com.ST.Syroza.Command;
using Com.ST.Syroza.Ndef;

/// <summary>
/// Binds the Java NDEF command interface. The invoker named here is the managed wrapper used for
/// Java objects.
/// </summary>
[global::Android.Runtime.RegisterAttribute ("com/st/syroza/command/NdefCommandInterface", "", "Com.ST.Syroza.Command.INdefCommandInterfaceInvoker")]
public interface INdefCommandInterface : global::Android.Runtime.IJavaObject
{
	/// <summary>
	/// Reads the {@link NDEFMsg} stored on tag
	/// </summary>
	/// <returns>
	/// the message stored on the tag or {@code null} if no message is stored.
	/// </returns>
	/// <exception cref="T:Com.ST.Syroza.STException">if an error occurred during the discussion with the tag.
	/// </exception>
	[global::Android.Runtime.Register ("readNdefMessage", "()Lcom/st/syroza/ndef/NDEFMsg;", "GetReadNdefMessageHandler:Com.ST.Syroza.Command.INdefCommandInterfaceInvoker, TALSAVEL")]
	Com.ST.Syroza.Ndef.NDEFMsg? ReadNdefMessage();

	/// <summary>
	/// Write an {@link NDEFMsg} to the tag.
	/// </summary>
	/// <param name="p0">message to write on tag.</param>
	/// <exception cref="T:Com.ST.Syroza.STException">if an error occurred during the discussion with the tag.
	/// </exception>
	[global::Android.Runtime.Register ("writeNdefMessage", "(Lcom/st/syroza/ndef/NDEFMsg;)V", "GetWriteNdefMessage_Lcom_st_syroza_ndef_NDEFMsg_Handler:Com.ST.Syroza.Command.INdefCommandInterfaceInvoker, TALSAVEL")]
	void WriteNdefMessage(Com.ST.Syroza.Ndef.NDEFMsg p0);
}
