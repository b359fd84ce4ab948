// Stands in for Java.Interop (Mono.Android): the one error every call into Java ends in, since no Java VM runs here.
#nullable enable
using System;

namespace Java.Interop
{
	/// <summary>Thrown wherever a call would cross into the Java VM (method, constructor, field or class lookup).</summary>
	public sealed class JavaVMNotAvailableException : InvalidOperationException
	{
		public JavaVMNotAvailableException (string javaClass, string member, string? jniSignature)
			: base ($"No Java VM is available here: cannot reach the Java member {javaClass}.{member}{(string.IsNullOrEmpty (jniSignature) ? "" : " with JNI signature " + jniSignature)}.")
		{
			JavaClass = javaClass;
			Member = member;
			JniSignature = jniSignature;
		}

		/// <summary>JNI name of the Java class, e.g. com/st/syroza/Crc.</summary>
		public string JavaClass { get; }
		/// <summary>Java member name: a method or field name, &lt;init&gt; for a constructor, &lt;class&gt; for the class itself.</summary>
		public string Member { get; }
		/// <summary>JNI signature of the member, e.g. ([B)J; null for a class lookup.</summary>
		public string? JniSignature { get; }

		/// <summary>Splits an encoded member id "name.signature" as the binding passes it.</summary>
		internal static JavaVMNotAvailableException ForMember (string javaClass, string encodedMember)
		{
			int dot = encodedMember.IndexOf ('.');
			return dot < 0
				? new JavaVMNotAvailableException (javaClass, encodedMember, null)
				: new JavaVMNotAvailableException (javaClass, encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1));
		}
	}
}
