using System;

internal delegate IntPtr _JniMarshal_PPBBBB_L (IntPtr jnienv, IntPtr klass, sbyte p0, sbyte p1, sbyte p2, sbyte p3);
/// <summary>
/// A delegate's parameter list and return type must match its name exactly, because the name is
/// what ties it to its JNI signature.
/// </summary>
internal delegate sbyte _JniMarshal_PPBBBL_B (IntPtr jnienv, IntPtr klass, sbyte p0, sbyte p1, sbyte p2, IntPtr p3);
internal delegate IntPtr _JniMarshal_PPBBBL_L (IntPtr jnienv, IntPtr klass, sbyte p0, sbyte p1, sbyte p2, IntPtr p3);
internal delegate void _JniMarshal_PPBBBL_V (IntPtr jnienv, IntPtr klass, sbyte p0, sbyte p1, sbyte p2, IntPtr p3);
internal delegate IntPtr _JniMarshal_PPBBB_L (IntPtr jnienv, IntPtr klass, sbyte p0, sbyte p1, sbyte p2);
internal delegate void _JniMarshal_PPBBB_V (IntPtr jnienv, IntPtr klass, sbyte p0, sbyte p1, sbyte p2);
internal delegate IntPtr _JniMarshal_PPBBLBBB_L (IntPtr jnienv, IntPtr klass, sbyte p0, sbyte p1, IntPtr p2, sbyte p3, sbyte p4, sbyte p5);
internal delegate IntPtr _JniMarshal_PPBBLBB_L (IntPtr jnienv, IntPtr klass, sbyte p0, sbyte p1, IntPtr p2, sbyte p3, sbyte p4);
internal delegate sbyte _JniMarshal_PPBBLBL_B (IntPtr jnienv, IntPtr klass, sbyte p0, sbyte p1, IntPtr p2, sbyte p3, IntPtr p4);
internal delegate IntPtr _JniMarshal_PPBBLB_L (IntPtr jnienv, IntPtr klass, sbyte p0, sbyte p1, IntPtr p2, sbyte p3);
internal delegate sbyte _JniMarshal_PPBBL_B (IntPtr jnienv, IntPtr klass, sbyte p0, sbyte p1, IntPtr p2);
internal delegate IntPtr _JniMarshal_PPBBL_L (IntPtr jnienv, IntPtr klass, sbyte p0, sbyte p1, IntPtr p2);
internal delegate void _JniMarshal_PPBBL_V (IntPtr jnienv, IntPtr klass, sbyte p0, sbyte p1, IntPtr p2);
internal delegate sbyte _JniMarshal_PPBB_B (IntPtr jnienv, IntPtr klass, sbyte p0, sbyte p1);
internal delegate IntPtr _JniMarshal_PPBB_L (IntPtr jnienv, IntPtr klass, sbyte p0, sbyte p1);
internal delegate void _JniMarshal_PPBB_V (IntPtr jnienv, IntPtr klass, sbyte p0, sbyte p1);
internal delegate IntPtr _JniMarshal_PPBI_L (IntPtr jnienv, IntPtr klass, sbyte p0, int p1);
internal delegate sbyte _JniMarshal_PPBLBL_B (IntPtr jnienv, IntPtr klass, sbyte p0, IntPtr p1, sbyte p2, IntPtr p3);
internal delegate IntPtr _JniMarshal_PPBLBL_L (IntPtr jnienv, IntPtr klass, sbyte p0, IntPtr p1, sbyte p2, IntPtr p3);
internal delegate IntPtr _JniMarshal_PPBLB_L (IntPtr jnienv, IntPtr klass, sbyte p0, IntPtr p1, sbyte p2);
/// <summary>
/// The trailing Z here is a Java boolean marshalled as a C# bool, which sits after the byte and the
/// object reference.
/// </summary>
internal delegate void _JniMarshal_PPBLZ_V (IntPtr jnienv, IntPtr klass, sbyte p0, IntPtr p1, bool p2);
internal delegate sbyte _JniMarshal_PPBL_B (IntPtr jnienv, IntPtr klass, sbyte p0, IntPtr p1);
internal delegate IntPtr _JniMarshal_PPBL_L (IntPtr jnienv, IntPtr klass, sbyte p0, IntPtr p1);
internal delegate void _JniMarshal_PPBL_V (IntPtr jnienv, IntPtr klass, sbyte p0, IntPtr p1);
internal delegate sbyte _JniMarshal_PPB_B (IntPtr jnienv, IntPtr klass, sbyte p0);
/// <summary>
/// This is the only delegate in this list that returns a Java int. It takes a single byte.
/// </summary>
internal delegate int _JniMarshal_PPB_I (IntPtr jnienv, IntPtr klass, sbyte p0);
internal delegate IntPtr _JniMarshal_PPB_L (IntPtr jnienv, IntPtr klass, sbyte p0);
internal delegate void _JniMarshal_PPB_V (IntPtr jnienv, IntPtr klass, sbyte p0);
internal delegate bool _JniMarshal_PPB_Z (IntPtr jnienv, IntPtr klass, sbyte p0);
