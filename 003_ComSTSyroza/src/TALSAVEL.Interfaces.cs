using System;
using Android.Runtime;

namespace Com.ST.Syroza;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.st.syroza']/interface[@name='SectorInterface']"
[global::Android.Runtime.Register ("com/st/syroza/SectorInterface", DoNotGenerateAcw = true)]
public interface ISectorInterface : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/interface[@name='SectorInterface']/method[@name='getNumberOfBlocksPerSector' and count(parameter)=0]"
	[Register ("getNumberOfBlocksPerSector", "()I", "GetGetNumberOfBlocksPerSectorHandler")]
	int NumberOfBlocksPerSector {
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/interface[@name='SectorInterface']/method[@name='getNumberOfSectors' and count(parameter)=0]"
	[Register ("getNumberOfSectors", "()I", "GetGetNumberOfSectorsHandler")]
	int NumberOfSectors {
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/interface[@name='SectorInterface']/method[@name='getSecurityStatus' and count(parameter)=0]"
	[Register ("getSecurityStatus", "()[B", "GetGetSecurityStatusHandler")]
	byte[] GetSecurityStatus ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/interface[@name='SectorInterface']/method[@name='getSecurityStatus' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("getSecurityStatus", "(I)B", "GetGetSecurityStatus_IHandler")]
	sbyte GetSecurityStatus (int p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/interface[@name='SectorInterface']/method[@name='setSecurityStatus' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte']]"
	[Register ("setSecurityStatus", "(IB)V", "GetSetSecurityStatus_IBHandler")]
	void SetSecurityStatus (int p0, sbyte p1);

}

// Metadata.xml XPath interface reference: path="/api/package[@name='com.st.syroza']/interface[@name='SignatureInterface']"
[global::Android.Runtime.Register ("com/st/syroza/SignatureInterface", DoNotGenerateAcw = true)]
public interface ISignatureInterface : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/interface[@name='SignatureInterface']/method[@name='getKeyIdNDA' and count(parameter)=0]"
	[Register ("getKeyIdNDA", "()B", "GetGetKeyIdNDAHandler")]
	sbyte KeyIdNDA {
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/interface[@name='SignatureInterface']/method[@name='getDecodedCertificateNDA' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
	[Register ("getDecodedCertificateNDA", "(Ljava/io/InputStream;)Ljava/lang/String;", "GetGetDecodedCertificateNDA_Ljava_io_InputStream_Handler")]
	string GetDecodedCertificateNDA (global::System.IO.Stream p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/interface[@name='SignatureInterface']/method[@name='isSignatureOkNDA' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
	[Register ("isSignatureOkNDA", "(Ljava/io/InputStream;)Z", "GetIsSignatureOkNDA_Ljava_io_InputStream_Handler")]
	bool IsSignatureOkNDA (global::System.IO.Stream p0);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/interface[@name='SignatureInterface']/method[@name='readSignatureNDA' and count(parameter)=0]"
	[Register ("readSignatureNDA", "()[B", "GetReadSignatureNDAHandler")]
	byte[] ReadSignatureNDA ();

}

// Metadata.xml XPath interface reference: path="/api/package[@name='com.st.syroza']/interface[@name='SysFileInterface']"
[global::Android.Runtime.Register ("com/st/syroza/SysFileInterface", DoNotGenerateAcw = true)]
public interface ISysFileInterface : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/interface[@name='SysFileInterface']/method[@name='getSysFileLength' and count(parameter)=0]"
	[Register ("getSysFileLength", "()I", "GetGetSysFileLengthHandler")]
	int SysFileLength {
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/interface[@name='SysFileInterface']/method[@name='readSysFile' and count(parameter)=0]"
	[Register ("readSysFile", "()[B", "GetReadSysFileHandler")]
	byte[] ReadSysFile ();

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/interface[@name='SysFileInterface']/method[@name='selectSysFile' and count(parameter)=0]"
	[Register ("selectSysFile", "()V", "GetSelectSysFileHandler")]
	void SelectSysFile ();

}

// Metadata.xml XPath interface reference: path="/api/package[@name='com.st.syroza']/interface[@name='UntraceableModeInterface']"
[global::Android.Runtime.Register ("com/st/syroza/UntraceableModeInterface", DoNotGenerateAcw = true)]
public interface IUntraceableModeInterface : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.st.syroza']/interface[@name='UntraceableModeInterface']/method[@name='enableUntraceableMode' and count(parameter)=1 and parameter[1][@type='byte[]']]"
	[Register ("enableUntraceableMode", "([B)V", "GetEnableUntraceableMode_arrayBHandler")]
	void EnableUntraceableMode (byte[] p0);

}
