/*
 * Declares delegate types whose parameter lists follow the JNI native-method convention: each
 * takes two IntPtr values named jnienv and klass first, then zero to six further arguments, and
 * returns void, sbyte, int, IntPtr or bool. The types carry no logic and hold no state; each is
 * only a signature that other code can bind a method to. A Java byte maps to sbyte, an int to int,
 * a boolean to bool and any object reference to an opaque IntPtr handle, so no managed object
 * crosses these signatures.
 */
using System;

internal delegate IntPtr _JniMarshal_PPBBBB_L (IntPtr jnienv, IntPtr klass, sbyte p0, sbyte p1, sbyte p2, sbyte p3);
internal delegate sbyte _JniMarshal_PPBBBL_B (IntPtr jnienv, IntPtr klass, sbyte p0, sbyte p1, sbyte p2, IntPtr p3);
internal delegate IntPtr _JniMarshal_PPBBBL_L (IntPtr jnienv, IntPtr klass, sbyte p0, sbyte p1, sbyte p2, IntPtr p3);
internal delegate void _JniMarshal_PPBBBL_V (IntPtr jnienv, IntPtr klass, sbyte p0, sbyte p1, sbyte p2, IntPtr p3);
internal delegate IntPtr _JniMarshal_PPBBB_L (IntPtr jnienv, IntPtr klass, sbyte p0, sbyte p1, sbyte p2);
internal delegate void _JniMarshal_PPBBB_V (IntPtr jnienv, IntPtr klass, sbyte p0, sbyte p1, sbyte p2);
/// <summary>
/// Six extra parameters is the widest shape here. The IntPtr p2 sits between sbyte arguments, so
/// the argument order has to match the Java method exactly, not just the count of each kind.
/// </summary>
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
/// A Java boolean arrives as bool, and a Java byte as sbyte. Both Java bytes and sbyte span -128 to
/// 127, so a Java byte value of -1 arrives here as -1 rather than 255.
/// </summary>
internal delegate void _JniMarshal_PPBLZ_V (IntPtr jnienv, IntPtr klass, sbyte p0, IntPtr p1, bool p2);
internal delegate sbyte _JniMarshal_PPBL_B (IntPtr jnienv, IntPtr klass, sbyte p0, IntPtr p1);
internal delegate IntPtr _JniMarshal_PPBL_L (IntPtr jnienv, IntPtr klass, sbyte p0, IntPtr p1);
internal delegate void _JniMarshal_PPBL_V (IntPtr jnienv, IntPtr klass, sbyte p0, IntPtr p1);
internal delegate sbyte _JniMarshal_PPB_B (IntPtr jnienv, IntPtr klass, sbyte p0);
/// <summary>
/// This returns a 32-bit int, while PPB_B on the line above returns sbyte for the same single sbyte
/// argument. Binding a method to the wrong one of such near twins would misread the returned value.
/// </summary>
internal delegate int _JniMarshal_PPB_I (IntPtr jnienv, IntPtr klass, sbyte p0);
internal delegate IntPtr _JniMarshal_PPB_L (IntPtr jnienv, IntPtr klass, sbyte p0);
internal delegate void _JniMarshal_PPB_V (IntPtr jnienv, IntPtr klass, sbyte p0);
internal delegate bool _JniMarshal_PPB_Z (IntPtr jnienv, IntPtr klass, sbyte p0);
internal delegate sbyte _JniMarshal_PPIBB_B (IntPtr jnienv, IntPtr klass, int p0, sbyte p1, sbyte p2);
internal delegate IntPtr _JniMarshal_PPIBL_L (IntPtr jnienv, IntPtr klass, int p0, sbyte p1, IntPtr p2);
internal delegate sbyte _JniMarshal_PPIB_B (IntPtr jnienv, IntPtr klass, int p0, sbyte p1);
internal delegate IntPtr _JniMarshal_PPIB_L (IntPtr jnienv, IntPtr klass, int p0, sbyte p1);
internal delegate void _JniMarshal_PPIB_V (IntPtr jnienv, IntPtr klass, int p0, sbyte p1);
internal delegate IntPtr _JniMarshal_PPIIBL_L (IntPtr jnienv, IntPtr klass, int p0, int p1, sbyte p2, IntPtr p3);
internal delegate IntPtr _JniMarshal_PPIIB_L (IntPtr jnienv, IntPtr klass, int p0, int p1, sbyte p2);
internal delegate IntPtr _JniMarshal_PPIIIL_L (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, IntPtr p3);
internal delegate void _JniMarshal_PPIIIZ_V (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2, bool p3);
internal delegate IntPtr _JniMarshal_PPIII_L (IntPtr jnienv, IntPtr klass, int p0, int p1, int p2);
internal delegate sbyte _JniMarshal_PPIILB_B (IntPtr jnienv, IntPtr klass, int p0, int p1, IntPtr p2, sbyte p3);
internal delegate void _JniMarshal_PPIILL_V (IntPtr jnienv, IntPtr klass, int p0, int p1, IntPtr p2, IntPtr p3);
internal delegate sbyte _JniMarshal_PPIIL_B (IntPtr jnienv, IntPtr klass, int p0, int p1, IntPtr p2);
internal delegate void _JniMarshal_PPIIL_V (IntPtr jnienv, IntPtr klass, int p0, int p1, IntPtr p2);
internal delegate void _JniMarshal_PPIIZ_V (IntPtr jnienv, IntPtr klass, int p0, int p1, bool p2);
/// <summary>
/// PPII_I, PPII_L and PPII_V take the same two int arguments and differ only in their result. Three
/// distinct types are needed even though their parameter lists are identical.
/// </summary>
internal delegate int _JniMarshal_PPII_I (IntPtr jnienv, IntPtr klass, int p0, int p1);
internal delegate IntPtr _JniMarshal_PPII_L (IntPtr jnienv, IntPtr klass, int p0, int p1);
internal delegate void _JniMarshal_PPII_V (IntPtr jnienv, IntPtr klass, int p0, int p1);
internal delegate sbyte _JniMarshal_PPILBL_B (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1, sbyte p2, IntPtr p3);
internal delegate void _JniMarshal_PPILBL_V (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1, sbyte p2, IntPtr p3);
internal delegate sbyte _JniMarshal_PPILB_B (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1, sbyte p2);
internal delegate void _JniMarshal_PPILB_V (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1, sbyte p2);
internal delegate void _JniMarshal_PPILL_V (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1, IntPtr p2);
internal delegate sbyte _JniMarshal_PPIL_B (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);
internal delegate IntPtr _JniMarshal_PPIL_L (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);
internal delegate void _JniMarshal_PPIL_V (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);
internal delegate void _JniMarshal_PPIZ_V (IntPtr jnienv, IntPtr klass, int p0, bool p1);
internal delegate sbyte _JniMarshal_PPI_B (IntPtr jnienv, IntPtr klass, int p0);
internal delegate int _JniMarshal_PPI_I (IntPtr jnienv, IntPtr klass, int p0);
internal delegate IntPtr _JniMarshal_PPI_L (IntPtr jnienv, IntPtr klass, int p0);
internal delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);
internal delegate bool _JniMarshal_PPI_Z (IntPtr jnienv, IntPtr klass, int p0);
internal delegate sbyte _JniMarshal_PPLBBL_B (IntPtr jnienv, IntPtr klass, IntPtr p0, sbyte p1, sbyte p2, IntPtr p3);
internal delegate IntPtr _JniMarshal_PPLBBL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, sbyte p1, sbyte p2, IntPtr p3);
internal delegate sbyte _JniMarshal_PPLBL_B (IntPtr jnienv, IntPtr klass, IntPtr p0, sbyte p1, IntPtr p2);
internal delegate IntPtr _JniMarshal_PPLBL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, sbyte p1, IntPtr p2);
internal delegate sbyte _JniMarshal_PPLB_B (IntPtr jnienv, IntPtr klass, IntPtr p0, sbyte p1);
internal delegate IntPtr _JniMarshal_PPLB_L (IntPtr jnienv, IntPtr klass, IntPtr p0, sbyte p1);
internal delegate void _JniMarshal_PPLB_V (IntPtr jnienv, IntPtr klass, IntPtr p0, sbyte p1);
internal delegate void _JniMarshal_PPLI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
internal delegate sbyte _JniMarshal_PPLLBL_B (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, sbyte p2, IntPtr p3);
internal delegate IntPtr _JniMarshal_PPLLBL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, sbyte p2, IntPtr p3);
internal delegate sbyte _JniMarshal_PPLLLBL_B (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, sbyte p3, IntPtr p4);
internal delegate sbyte _JniMarshal_PPLLL_B (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
internal delegate IntPtr _JniMarshal_PPLLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
internal delegate sbyte _JniMarshal_PPLL_B (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
/// <summary>
/// An object handle is followed by two separate bool parameters, so a Java method that takes an
/// object and two booleans needs this shape rather than PPLZ_V below.
/// </summary>
internal delegate void _JniMarshal_PPLZZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1, bool p2);
internal delegate void _JniMarshal_PPLZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1);
internal delegate bool _JniMarshal_PPLZ_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1);
internal delegate sbyte _JniMarshal_PPL_B (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate bool _JniMarshal_PPZZ_Z (IntPtr jnienv, IntPtr klass, bool p0, bool p1);
internal delegate int _JniMarshal_PPZ_I (IntPtr jnienv, IntPtr klass, bool p0);
internal delegate void _JniMarshal_PPZ_V (IntPtr jnienv, IntPtr klass, bool p0);
internal delegate bool _JniMarshal_PPZ_Z (IntPtr jnienv, IntPtr klass, bool p0);
/// <summary>
/// The last five shapes take no arguments beyond jnienv and klass and differ only in result type,
/// covering calls that return a byte, an int, an object handle, nothing or a boolean.
/// </summary>
internal delegate sbyte _JniMarshal_PP_B (IntPtr jnienv, IntPtr klass);
internal delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
/// <summary>
/// An IntPtr result is a raw reference handle. The delegate sets no ownership rule, so whoever
/// receives the handle decides how it is wrapped or released.
/// </summary>
internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
