/*
 * Exposes the native library's global constants, build and version queries, threading settings,
 * math helpers and version utilities to C#, through static members that forward to the
 * agxSWIGPINVOKE entry points. Nearly every member calls its native function first and then checks
 * agxSWIGPINVOKE.SWIGPendingException. If the native side left an error pending, that error is
 * thrown as a managed exception instead of the result being returned. Strings that travel as UTF-8
 * pass through the two internal helpers at the top, which add or find a terminating zero byte. The
 * clamp overloads are the only members that run purely in managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

/// <summary>
/// A static-only facade: it holds no instance state, and its readonly fields are filled from native
/// getters when the type is first initialized.
/// </summary>
public class agxSWIG {
  /// <summary>
  /// Encodes a managed string as a zero-terminated UTF-8 byte array for native calls that take a
  /// name or path, for example EqualWith, Plus, getSolveGroup and generateThreadTimeline. A null
  /// string maps to a null array, so the native side receives no buffer rather than an empty one.
  /// </summary>
  internal static byte[] StringToUtf8Bytes(string str) {
    if (str == null)
      return null;
    // The buffer is sized from GetMaxByteCount, an upper bound, plus one extra byte. A new array
    // is all zeros, so at least one zero byte always follows the encoded text. For "abc", three
    // bytes are written and every byte after them stays zero, which gives the native reader its
    // terminator.
    byte[] b = new byte[System.Text.Encoding.UTF8.GetMaxByteCount(str.Length) + 1];
    // The byte count returned by GetBytes is not kept. The end of the text is marked only by the
    // first zero byte, so a string that itself contains a U+0000 character is seen as ending
    // there.
    System.Text.Encoding.UTF8.GetBytes(str, 0, str.Length, b, 0);
    return b;
  }
  /// <summary>
  /// Decodes a zero-terminated UTF-8 string from native memory into a managed string. A zero
  /// pointer yields null, not an exception.
  /// </summary>
  internal static string Utf8BytesToString(IntPtr pNativeData) {
    if (pNativeData == IntPtr.Zero)
      return null;
    // size counts bytes up to the terminator. For the bytes 'h','i',0 the loop stops with size 2,
    // and only those two bytes are copied and decoded.
    int size = 0;
    // Reads byte by byte until a zero is found. The native memory must therefore be terminated and
    // stay valid for the whole scan and the copy that follows.
    while (Marshal.ReadByte(pNativeData, size) != 0)
      size++;
    byte[] buffer = new byte[size];
    // Copies the bytes out before decoding, so the managed result does not depend on the native
    // buffer after this call returns.
    Marshal.Copy(pNativeData, buffer, 0, size);
    return System.Text.Encoding.UTF8.GetString(buffer);
  }

  /// <summary>
  /// Static readonly fields are read once, when the type is initialized, and never re-read. Their
  /// initializers call the native getter without the pending-exception check used by the properties
  /// below.
  /// </summary>
  public static readonly int OBSERVER_CONTAINER_TYPE = agxSWIGPINVOKE.OBSERVER_CONTAINER_TYPE_get();
  public static readonly int AGX_EXPIRED_SCOPE_ALLOCATION = agxSWIGPINVOKE.AGX_EXPIRED_SCOPE_ALLOCATION_get();

  /// <summary>
  /// Each property read calls the native getter anew. Only after the value is fetched is the
  /// pending-exception flag tested, so an error raised inside the getter replaces the return value
  /// with a thrown exception.
  /// </summary>
  public static ulong UIntMax { 
    get {
      ulong ret = agxSWIGPINVOKE.UIntMax_get();
      // Retrieve hands over the stored exception. This check must follow the native call: placed
      // before it, the check would report the previous call's error and miss this one.
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  /// <summary>
  /// Same pattern as UIntMax: the result is returned as the narrow type byte.
  /// </summary>
  public static byte UInt8Max { 
    get {
      byte ret = agxSWIGPINVOKE.UInt8Max_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  public static ushort UInt16Max { 
    get {
      ushort ret = agxSWIGPINVOKE.UInt16Max_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  public static uint UInt32Max { 
    get {
      uint ret = agxSWIGPINVOKE.UInt32Max_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  public static ulong UInt64Max { 
    get {
      ulong ret = agxSWIGPINVOKE.UInt64Max_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  /// <summary>
  /// IntMax is surfaced as a 64-bit long, while Int32Max below is an int. Callers comparing the two
  /// read them through different managed widths.
  /// </summary>
  public static long IntMax { 
    get {
      long ret = agxSWIGPINVOKE.IntMax_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  public static sbyte Int8Max { 
    get {
      sbyte ret = agxSWIGPINVOKE.Int8Max_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  public static short Int16Max { 
    get {
      short ret = agxSWIGPINVOKE.Int16Max_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  public static int Int32Max { 
    get {
      int ret = agxSWIGPINVOKE.Int32Max_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  public static long Int64Max { 
    get {
      long ret = agxSWIGPINVOKE.Int64Max_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  /// <summary>
  /// SizeMax is surfaced as a 32-bit uint, while UIntMax is a ulong. A value compared against
  /// SizeMax is therefore limited to the uint range on the managed side.
  /// </summary>
  public static uint SizeMax { 
    get {
      uint ret = agxSWIGPINVOKE.SizeMax_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  /// <summary>
  /// The native int is cast straight to RealModeEnum. A C# enum cast does not validate, so a native
  /// value with no matching enum member still comes through as a number in that enum type.
  /// </summary>
  public static RealModeEnum RealMode { 
    get {
      RealModeEnum ret = (RealModeEnum)agxSWIGPINVOKE.RealMode_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  /// <summary>
  /// RealMax, RealMin and RealEpsilon are read as double here. Real32 and Real64 below expose the
  /// float and double limits separately.
  /// </summary>
  public static double RealMax { 
    get {
      double ret = agxSWIGPINVOKE.RealMax_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  public static double RealMin { 
    get {
      double ret = agxSWIGPINVOKE.RealMin_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  public static double RealEpsilon { 
    get {
      double ret = agxSWIGPINVOKE.RealEpsilon_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  /// <summary>
  /// The Real32 limits are returned as float, so no widening happens before the caller sees them.
  /// </summary>
  public static float Real32Max { 
    get {
      float ret = agxSWIGPINVOKE.Real32Max_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  public static float Real32Min { 
    get {
      float ret = agxSWIGPINVOKE.Real32Min_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  public static float Real32Epsilon { 
    get {
      float ret = agxSWIGPINVOKE.Real32Epsilon_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  public static double Real64Max { 
    get {
      double ret = agxSWIGPINVOKE.Real64Max_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  public static double Real64Min { 
    get {
      double ret = agxSWIGPINVOKE.Real64Min_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  public static double Real64Epsilon { 
    get {
      double ret = agxSWIGPINVOKE.Real64Epsilon_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  /// <summary>
  /// More values fixed at type initialization. Like the fields above, their initializers perform no
  /// pending-exception check.
  /// </summary>
  public static readonly bool AGX_LONG_IS_DEFAULT = agxSWIGPINVOKE.AGX_LONG_IS_DEFAULT_get();
  public static readonly int AGX_USE_AGX_LIST_IMPL = agxSWIGPINVOKE.AGX_USE_AGX_LIST_IMPL_get();
  public static readonly double DEFAULT_COMPLIANCE = agxSWIGPINVOKE.DEFAULT_COMPLIANCE_get();
  public static readonly int AGX_ENTITY_WRAPPER = agxSWIGPINVOKE.AGX_ENTITY_WRAPPER_get();
  public static readonly int MERGED_BODY_SERIALIZATION_VERSION_1 = agxSWIGPINVOKE.MERGED_BODY_SERIALIZATION_VERSION_1_get();
  public static readonly int MERGED_BODY_SERIALIZATION_VERSION_2 = agxSWIGPINVOKE.MERGED_BODY_SERIALIZATION_VERSION_2_get();
  /// <summary>
  /// init, shutdown and isShutdown forward directly to native code. Any error the native side
  /// records during the call surfaces as an exception thrown here.
  /// </summary>
  public static void init() {
    agxSWIGPINVOKE.init();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void shutdown() {
    agxSWIGPINVOKE.shutdown();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool isShutdown() {
    bool ret = agxSWIGPINVOKE.isShutdown();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int for the native call. Any int value of BuildConfiguration is passed
  /// through unchecked.
  /// </summary>
  public static bool isBuiltWith(BuildConfiguration config) {
    bool ret = agxSWIGPINVOKE.isBuiltWith((int)config);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string getBuildConfigurationString(BuildConfiguration config) {
    // The native result is returned as the marshalled string, without going through
    // Utf8BytesToString.
    string ret = agxSWIGPINVOKE.getBuildConfigurationString((int)config);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The requested count is passed through unchanged, and the native side decides how to treat it.
  /// getNumThreads reads back whatever value is then in effect.
  /// </summary>
  public static void setNumThreads(uint numThreads) {
    agxSWIGPINVOKE.setNumThreads(numThreads);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static uint getNumThreads() {
    uint ret = agxSWIGPINVOKE.getNumThreads();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint getNumThreadsIncludingRegistered() {
    uint ret = agxSWIGPINVOKE.getNumThreadsIncludingRegistered();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer becomes null rather than a wrapper around address zero. The wrapper is
  /// built before the exception check, so on a pending error it is simply dropped.
  /// </summary>
  public static Thread getCurrentThread() {
    IntPtr cPtr = agxSWIGPINVOKE.getCurrentThread();
    Thread ret = (cPtr == IntPtr.Zero) ? null : new Thread(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the flag through. getEntityCreationThreadSafe reads the current setting back from the
  /// native side.
  /// </summary>
  public static void setEntityCreationThreadSafe(bool arg0) {
    agxSWIGPINVOKE.setEntityCreationThreadSafe(arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool getEntityCreationThreadSafe() {
    bool ret = agxSWIGPINVOKE.getEntityCreationThreadSafe();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getStartTick returns a raw tick count. resetStartTick changes the native reference point that
  /// later getStartTick calls report.
  /// </summary>
  public static ulong getStartTick() {
    ulong ret = agxSWIGPINVOKE.getStartTick();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void resetStartTick() {
    agxSWIGPINVOKE.resetStartTick();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Built the same way as getCurrentThread: a zero pointer gives null.
  /// </summary>
  public static InvalidIndexStruct InvalidIndex { 
    get {
      IntPtr cPtr = agxSWIGPINVOKE.InvalidIndex_get();
      InvalidIndexStruct ret = (cPtr == IntPtr.Zero) ? null : new InvalidIndexStruct(cPtr, false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  /// <summary>
  /// These math and physics constants are properties, so each access is a native call. A caller in
  /// a tight loop may want to store the value in a local variable.
  /// </summary>
  public static double GRAVITY_ACCELERATION { 
    get {
      double ret = agxSWIGPINVOKE.GRAVITY_ACCELERATION_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  public static double AGX_EQUIVALENT_EPSILON { 
    get {
      double ret = agxSWIGPINVOKE.AGX_EQUIVALENT_EPSILON_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  public static double PI { 
    get {
      double ret = agxSWIGPINVOKE.PI_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  public static double PI_2 { 
    get {
      double ret = agxSWIGPINVOKE.PI_2_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  public static double PI_4 { 
    get {
      double ret = agxSWIGPINVOKE.PI_4_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  public static double DEG_TO_RAD { 
    get {
      double ret = agxSWIGPINVOKE.DEG_TO_RAD_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  public static double RAD_TO_DEG { 
    get {
      double ret = agxSWIGPINVOKE.RAD_TO_DEG_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  public static double Infinity { 
    get {
      double ret = agxSWIGPINVOKE.Infinity_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  public static double REAL_SQRT_EPSILON { 
    get {
      double ret = agxSWIGPINVOKE.REAL_SQRT_EPSILON_get();
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  } 

  /// <summary>
  /// Two overloads: the one-argument form calls a separate native entry point, so its near-zero
  /// threshold is chosen on the native side rather than here.
  /// </summary>
  public static double sinc(double x, double nearZero) {
    double ret = agxSWIGPINVOKE.sinc__SWIG_0(x, nearZero);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double sinc(double x) {
    double ret = agxSWIGPINVOKE.sinc__SWIG_1(x);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// With float arguments, equivalent(a, b, 0.1f) binds to this overload, while equivalent(a, b,
  /// 0.1) binds to the float-float-double overload further down. The type of the epsilon literal
  /// decides which native function runs.
  /// </summary>
  public static bool equivalent(float lhs, float rhs, float epsilon) {
    bool ret = agxSWIGPINVOKE.equivalent__SWIG_0(lhs, rhs, epsilon);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-argument forms leave the tolerance to the native default. The double overload below does
  /// the same for doubles.
  /// </summary>
  public static bool equivalent(float lhs, float rhs) {
    bool ret = agxSWIGPINVOKE.equivalent__SWIG_1(lhs, rhs);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool equivalent(double lhs, double rhs, double epsilon) {
    bool ret = agxSWIGPINVOKE.equivalent__SWIG_2(lhs, rhs, epsilon);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool equivalent(double lhs, double rhs) {
    bool ret = agxSWIGPINVOKE.equivalent__SWIG_3(lhs, rhs);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reached when two floats come with a double epsilon. Two double values can never bind here,
  /// because double does not convert implicitly to float.
  /// </summary>
  public static bool equivalent(float lhs, float rhs, double epsilon) {
    bool ret = agxSWIGPINVOKE.equivalent__SWIG_4(lhs, rhs, epsilon);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same overload layout as equivalent. The type of the epsilon literal picks between the
  /// float-epsilon and double-epsilon variants.
  /// </summary>
  public static bool relativelyEquivalent(float lhs, float rhs, float epsilon) {
    bool ret = agxSWIGPINVOKE.relativelyEquivalent__SWIG_0(lhs, rhs, epsilon);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool relativelyEquivalent(float lhs, float rhs) {
    bool ret = agxSWIGPINVOKE.relativelyEquivalent__SWIG_1(lhs, rhs);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool relativelyEquivalent(double lhs, double rhs, double epsilon) {
    bool ret = agxSWIGPINVOKE.relativelyEquivalent__SWIG_2(lhs, rhs, epsilon);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool relativelyEquivalent(double lhs, double rhs) {
    bool ret = agxSWIGPINVOKE.relativelyEquivalent__SWIG_3(lhs, rhs);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool relativelyEquivalent(float lhs, float rhs, double epsilon) {
    bool ret = agxSWIGPINVOKE.relativelyEquivalent__SWIG_4(lhs, rhs, epsilon);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Integral overloads. With int, long, float and double all in play, a long argument such as
  /// equalsZero(5L) has no integral match and binds to the float overload, because long converts
  /// implicitly to float and float is a better target than double.
  /// </summary>
  public static bool equalsZero(sbyte f) {
    bool ret = agxSWIGPINVOKE.equalsZero__SWIG_0(f);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool equalsZero(short f) {
    bool ret = agxSWIGPINVOKE.equalsZero__SWIG_1(f);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool equalsZero(int f) {
    bool ret = agxSWIGPINVOKE.equalsZero__SWIG_2(f);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool equalsZero(byte f) {
    bool ret = agxSWIGPINVOKE.equalsZero__SWIG_4(f);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool equalsZero(ushort f) {
    bool ret = agxSWIGPINVOKE.equalsZero__SWIG_5(f);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool equalsZero(uint f) {
    bool ret = agxSWIGPINVOKE.equalsZero__SWIG_6(f);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only integral overloads of isNaN are declared here. A float or double argument cannot bind to
  /// any of them, because those types have no implicit conversion to an integral type.
  /// </summary>
  public static bool isNaN(sbyte arg0) {
    bool ret = agxSWIGPINVOKE.isNaN__SWIG_0(arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isNaN(short arg0) {
    bool ret = agxSWIGPINVOKE.isNaN__SWIG_1(arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isNaN(int arg0) {
    bool ret = agxSWIGPINVOKE.isNaN__SWIG_2(arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isNaN(byte arg0) {
    bool ret = agxSWIGPINVOKE.isNaN__SWIG_4(arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isNaN(ushort arg0) {
    bool ret = agxSWIGPINVOKE.isNaN__SWIG_5(arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isNaN(uint arg0) {
    bool ret = agxSWIGPINVOKE.isNaN__SWIG_6(arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same set of integral overloads as isNaN, each forwarding to its own native variant.
  /// </summary>
  public static bool isInf(sbyte arg0) {
    bool ret = agxSWIGPINVOKE.isInf__SWIG_0(arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isInf(short arg0) {
    bool ret = agxSWIGPINVOKE.isInf__SWIG_1(arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isInf(int arg0) {
    bool ret = agxSWIGPINVOKE.isInf__SWIG_2(arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isInf(byte arg0) {
    bool ret = agxSWIGPINVOKE.isInf__SWIG_4(arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isInf(ushort arg0) {
    bool ret = agxSWIGPINVOKE.isInf__SWIG_5(arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isInf(uint arg0) {
    bool ret = agxSWIGPINVOKE.isInf__SWIG_6(arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same integral overload set again. A plain int literal binds to the int overload as an exact
  /// match.
  /// </summary>
  public static bool isFinite(sbyte arg0) {
    bool ret = agxSWIGPINVOKE.isFinite__SWIG_0(arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isFinite(short arg0) {
    bool ret = agxSWIGPINVOKE.isFinite__SWIG_1(arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isFinite(int arg0) {
    bool ret = agxSWIGPINVOKE.isFinite__SWIG_2(arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isFinite(byte arg0) {
    bool ret = agxSWIGPINVOKE.isFinite__SWIG_4(arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isFinite(ushort arg0) {
    bool ret = agxSWIGPINVOKE.isFinite__SWIG_5(arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isFinite(uint arg0) {
    bool ret = agxSWIGPINVOKE.isFinite__SWIG_6(arg0);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only unsigned overloads exist. absolute(3) binds to the byte overload, because a constant in
  /// range converts to byte, ushort and uint, and byte is the best target. absolute(-3) does not
  /// compile at all.
  /// </summary>
  public static byte absolute(byte v) {
    byte ret = agxSWIGPINVOKE.absolute__SWIG_0(v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ushort absolute(ushort v) {
    ushort ret = agxSWIGPINVOKE.absolute__SWIG_1(v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint absolute(uint v) {
    uint ret = agxSWIGPINVOKE.absolute__SWIG_2(v);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Explicit-tolerance forms for float and double. The one-argument forms use the native default
  /// tolerance.
  /// </summary>
  public static bool equalsZero(float f, float eps) {
    bool ret = agxSWIGPINVOKE.equalsZero__SWIG_8(f, eps);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool equalsZero(float f) {
    bool ret = agxSWIGPINVOKE.equalsZero__SWIG_9(f);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool equalsZero(double d, double eps) {
    bool ret = agxSWIGPINVOKE.equalsZero__SWIG_10(d, eps);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool equalsZero(double d) {
    bool ret = agxSWIGPINVOKE.equalsZero__SWIG_11(d);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A native conversion. The DEG_TO_RAD and RAD_TO_DEG properties expose the factors as separate
  /// values.
  /// </summary>
  public static double degreesToRadians(double angle) {
    double ret = agxSWIGPINVOKE.degreesToRadians(angle);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double radiansToDegrees(double angle) {
    double ret = agxSWIGPINVOKE.radiansToDegrees(angle);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// positiveRange selects between two target ranges on the native side. The one-argument overload
  /// leaves that choice to the native default.
  /// </summary>
  public static double normalizedAngle(double angle, bool positiveRange) {
    double ret = agxSWIGPINVOKE.normalizedAngle__SWIG_0(angle, positiveRange);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double normalizedAngle(double angle) {
    double ret = agxSWIGPINVOKE.normalizedAngle__SWIG_1(angle);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tolerant less-or-equal comparisons. The two-argument forms use a native default epsilon, and
  /// mixing float and double arguments binds to the double overloads.
  /// </summary>
  public static bool leq(double a, double b, double eps) {
    bool ret = agxSWIGPINVOKE.leq__SWIG_0(a, b, eps);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool leq(double a, double b) {
    bool ret = agxSWIGPINVOKE.leq__SWIG_1(a, b);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool leq(float a, float b, float eps) {
    bool ret = agxSWIGPINVOKE.leq__SWIG_2(a, b, eps);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool leq(float a, float b) {
    bool ret = agxSWIGPINVOKE.leq__SWIG_3(a, b);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirror of leq, with the same overload layout and defaults.
  /// </summary>
  public static bool geq(double a, double b, double eps) {
    bool ret = agxSWIGPINVOKE.geq__SWIG_0(a, b, eps);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool geq(double a, double b) {
    bool ret = agxSWIGPINVOKE.geq__SWIG_1(a, b);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool geq(float a, float b, float eps) {
    bool ret = agxSWIGPINVOKE.geq__SWIG_2(a, b, eps);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool geq(float a, float b) {
    bool ret = agxSWIGPINVOKE.geq__SWIG_3(a, b);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a uint and returns an int. Any negative int argument has to be cast explicitly to reach
  /// this overload.
  /// </summary>
  public static int log2(uint val) {
    int ret = agxSWIGPINVOKE.log2(val);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// alignPowerOfTwo(5) binds to the int overload as an exact match. A uint variable binds here,
  /// and each calls a different native variant.
  /// </summary>
  public static uint alignPowerOfTwo(uint value) {
    uint ret = agxSWIGPINVOKE.alignPowerOfTwo__SWIG_0(value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int alignPowerOfTwo(int value) {
    int ret = agxSWIGPINVOKE.alignPowerOfTwo__SWIG_1(value);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int nextPrime(int n) {
    int ret = agxSWIGPINVOKE.nextPrime(n);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// endptr is passed as the raw pointer held by its wrapper, so the native parser can write the
  /// end position through it.
  /// </summary>
  public static double strtod(string nptr, SWIGTYPE_p_p_char endptr) {
    double ret = agxSWIGPINVOKE.strtod(nptr, SWIGTYPE_p_p_char.getCPtr(endptr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static float strtof(string nptr, SWIGTYPE_p_p_char endptr) {
    float ret = agxSWIGPINVOKE.strtof(nptr, SWIGTYPE_p_p_char.getCPtr(endptr));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike getCurrentThread, the pointer is wrapped without a zero check, so a non-null wrapper is
  /// returned even for a zero pointer.
  /// </summary>
  public static SWIGTYPE_p_agx__UniformInt32Generator getRandGenerator() {
    SWIGTYPE_p_agx__UniformInt32Generator ret = new SWIGTYPE_p_agx__UniformInt32Generator(agxSWIGPINVOKE.getRandGenerator(), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the bounds unchanged. Whether max is included in the range is decided on the native
  /// side.
  /// </summary>
  public static int irandom(int min, int max) {
    int ret = agxSWIGPINVOKE.irandom(min, max);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native char pointer is decoded by Utf8BytesToString, so a zero pointer gives null.
  /// </summary>
  public static string getEmptyString() {
    string ret = Utf8BytesToString(agxSWIGPINVOKE.getEmptyString());
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// data is an unmanaged address. The caller must keep at least numBytes readable there for the
  /// duration of the call.
  /// </summary>
  public static string printBin(IntPtr data, ulong numBytes) {
    string ret = Utf8BytesToString(agxSWIGPINVOKE.printBin__SWIG_1(data, numBytes));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string printHex(IntPtr data, ulong numBytes) {
    string ret = Utf8BytesToString(agxSWIGPINVOKE.printHex__SWIG_1(data, numBytes));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// printBin(5) binds to this uint overload, because a constant converts to uint, float and
  /// double, and uint is the better target. printBin(-1) cannot become uint, so it binds to the
  /// float overload instead.
  /// </summary>
  public static string printBin(uint val) {
    string ret = Utf8BytesToString(agxSWIGPINVOKE.printBin__SWIG_2(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string printBin(float val) {
    string ret = Utf8BytesToString(agxSWIGPINVOKE.printBin__SWIG_4(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string printBin(double val) {
    string ret = Utf8BytesToString(agxSWIGPINVOKE.printBin__SWIG_5(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same binding rules as printBin. Each overload has its result decoded through
  /// Utf8BytesToString.
  /// </summary>
  public static string printHex(uint val) {
    string ret = Utf8BytesToString(agxSWIGPINVOKE.printHex__SWIG_2(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string printHex(float val) {
    string ret = Utf8BytesToString(agxSWIGPINVOKE.printHex__SWIG_4(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string printHex(double val) {
    string ret = Utf8BytesToString(agxSWIGPINVOKE.printHex__SWIG_5(val));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes both wrappers' native pointers to the native swap.
  /// </summary>
  public static void swap(SWIGTYPE_p_agx__String lhs, SWIGTYPE_p_agx__String rhs) {
    agxSWIGPINVOKE.swap__SWIG_1(SWIGTYPE_p_agx__String.getCPtr(lhs), SWIGTYPE_p_agx__String.getCPtr(rhs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two strings are marshalled differently: str goes through the default marshalling of the
  /// native entry point, while name is first encoded to zero-terminated UTF-8. A null name becomes
  /// a null array.
  /// </summary>
  public static bool EqualWith(string str, string name) {
    bool ret = agxSWIGPINVOKE.EqualWith__SWIG_3(str, StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool NotEqualWith(string str, string name) {
    bool ret = agxSWIGPINVOKE.NotEqualWith__SWIG_3(str, StringToUtf8Bytes(name));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The concatenation result comes back as a native pointer and is decoded as UTF-8. A zero
  /// pointer gives null.
  /// </summary>
  public static string Plus(string str, string name) {
    string ret = Utf8BytesToString(agxSWIGPINVOKE.Plus__SWIG_0(str, StringToUtf8Bytes(name)));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the String swap, for Name wrappers.
  /// </summary>
  public static void swap(Name lhs, Name rhs) {
    agxSWIGPINVOKE.swap__SWIG_2(Name.getCPtr(lhs), Name.getCPtr(rhs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero pointer gives null. Otherwise a Component wrapper is built around the returned pointer.
  /// </summary>
  public static Component root() {
    IntPtr cPtr = agxSWIGPINVOKE.root();
    Component ret = (cPtr == IntPtr.Zero) ? null : new Component(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void printNode(string path) {
    agxSWIGPINVOKE.printNode(path);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped without a zero check, like getRandGenerator.
  /// </summary>
  public static SWIGTYPE_p_std__recursive_mutex getTypeSystemMutex() {
    SWIGTYPE_p_std__recursive_mutex ret = new SWIGTYPE_p_std__recursive_mutex(agxSWIGPINVOKE.getTypeSystemMutex(), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns Vec2i by value from native code. invCellSize is the reciprocal of the cell size, so
  /// callers pass 1 / size rather than the size itself.
  /// </summary>
  public static Vec2i calculateCellId(double x, double y, double invCellSize) {
    Vec2i ret = agxSWIGPINVOKE.calculateCellId__SWIG_0(x, y, invCellSize);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vec2i calculateCellId(Vec2 position, double invCellSize) {
    Vec2i ret = agxSWIGPINVOKE.calculateCellId__SWIG_1(position, invCellSize);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Combines three uint inputs into one uint on the native side.
  /// </summary>
  public static uint hash(uint x, uint y, uint z) {
    uint ret = agxSWIGPINVOKE.hash(x, y, z);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// 3D counterparts of the Vec2 overloads, taking either separate coordinates or a Vec3 together
  /// with the reciprocal cell size.
  /// </summary>
  public static Vec3i calculateCellId(double x, double y, double z, double invCellSize) {
    Vec3i ret = agxSWIGPINVOKE.calculateCellId__SWIG_2(x, y, z, invCellSize);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vec3i calculateCellId(Vec3 position, double invCellSize) {
    Vec3i ret = agxSWIGPINVOKE.calculateCellId__SWIG_3(position, invCellSize);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runs in managed code only, with no native call or exception check. value is first capped at
  /// max and then raised to min. For example, clamp(5, 0, 3) gives 3 and clamp(-2, 0, 3) gives 0.
  /// If min &gt; max, min wins: clamp(1, 4, 2) gives 4. A NaN value passes through as NaN.
  /// </summary>
  public static float clamp(float value, float min, float max) {
    return Math.Max(min, Math.Min(max, value));
  }

  /// <summary>
  /// The double version of the same Min-then-Max order, with the same behaviour when min &gt; max
  /// and for NaN.
  /// </summary>
  public static double clamp(double value, double min, double max) {
    return Math.Max(min, Math.Min(max, value));
  }

  /// <summary>
  /// Native random helpers. How these relate to the generator returned by getRandGenerator is
  /// decided on the native side.
  /// </summary>
  public static double randomDouble(double min, double max) {
    double ret = agxSWIGPINVOKE.randomDouble(min, max);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static float randomFloat(float min, float max) {
    float ret = agxSWIGPINVOKE.randomFloat(min, max);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Vec3 is passed by value, while the matrix travels as its native pointer.
  /// </summary>
  public static Vec3 Multiply(Vec3 v, SPDMatrix3x3 m) {
    Vec3 ret = agxSWIGPINVOKE.Multiply__SWIG_9(v, SPDMatrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This and getSolveGroup are the only wrappers in this class built with true as the second
  /// constructor argument. All the others pass false.
  /// </summary>
  public static SPDMatrix3x3 Multiply(double r, SPDMatrix3x3 m) {
    SPDMatrix3x3 ret = new SPDMatrix3x3(agxSWIGPINVOKE.Multiply__SWIG_10(r, SPDMatrix3x3.getCPtr(m)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matrix comparisons with an explicit epsilon or the native default.
  /// </summary>
  public static bool equivalent(SPDMatrix3x3 m1, SPDMatrix3x3 m2, double epsilon) {
    bool ret = agxSWIGPINVOKE.equivalent__SWIG_17(SPDMatrix3x3.getCPtr(m1), SPDMatrix3x3.getCPtr(m2), epsilon);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool equivalent(SPDMatrix3x3 m1, SPDMatrix3x3 m2) {
    bool ret = agxSWIGPINVOKE.equivalent__SWIG_18(SPDMatrix3x3.getCPtr(m1), SPDMatrix3x3.getCPtr(m2));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Vec3 Multiply(Vec3 v, OrthoMatrix3x3 m) {
    Vec3 ret = agxSWIGPINVOKE.Multiply__SWIG_11(v, OrthoMatrix3x3.getCPtr(m));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Comparisons of Matrix6x6 values use the same explicit-or-default epsilon pattern as the scalar
  /// overloads.
  /// </summary>
  public static bool equivalent(AddedMassInteraction.Matrix6x6 lhs, AddedMassInteraction.Matrix6x6 rhs, double eps) {
    bool ret = agxSWIGPINVOKE.equivalent__SWIG_19(AddedMassInteraction.Matrix6x6.getCPtr(lhs), AddedMassInteraction.Matrix6x6.getCPtr(rhs), eps);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool equivalent(AddedMassInteraction.Matrix6x6 lhs, AddedMassInteraction.Matrix6x6 rhs) {
    bool ret = agxSWIGPINVOKE.equivalent__SWIG_20(AddedMassInteraction.Matrix6x6.getCPtr(lhs), AddedMassInteraction.Matrix6x6.getCPtr(rhs));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool equalsZero(AddedMassInteraction.Matrix6x6 matrix, double eps) {
    bool ret = agxSWIGPINVOKE.equalsZero__SWIG_12(AddedMassInteraction.Matrix6x6.getCPtr(matrix), eps);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool equalsZero(AddedMassInteraction.Matrix6x6 matrix) {
    bool ret = agxSWIGPINVOKE.equalsZero__SWIG_13(AddedMassInteraction.Matrix6x6.getCPtr(matrix));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes three points and returns a double angle, computed natively.
  /// </summary>
  public static double getAngle(Vec3 a, Vec3 b, Vec3 c) {
    double ret = agxSWIGPINVOKE.getAngle(a, b, c);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both helpers pass only the native pointers of their arguments.
  /// </summary>
  public static void addSecondaryConstraints1DOF(HighLevelConstraintImplementation constraint, Angle angle) {
    agxSWIGPINVOKE.addSecondaryConstraints1DOF(HighLevelConstraintImplementation.getCPtr(constraint), Angle.getCPtr(angle));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void addSecondaryConstraints2DOF(HighLevelConstraintImplementation constraint, SeparationAngle sepAngle, RotationalAngle rotAngle) {
    agxSWIGPINVOKE.addSecondaryConstraints2DOF(HighLevelConstraintImplementation.getCPtr(constraint), SeparationAngle.getCPtr(sepAngle), RotationalAngle.getCPtr(rotAngle));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name is encoded to zero-terminated UTF-8 before the call, and the returned pointer is
  /// wrapped with true, as in the SPDMatrix3x3 Multiply.
  /// </summary>
  public static SWIGTYPE_p_agx__Physics__SolveGroupPtr getSolveGroup(SWIGTYPE_p_agx__Physics__SolveIslandPtr island, string name) {
    SWIGTYPE_p_agx__Physics__SolveGroupPtr ret = new SWIGTYPE_p_agx__Physics__SolveGroupPtr(agxSWIGPINVOKE.getSolveGroup(SWIGTYPE_p_agx__Physics__SolveIslandPtr.getCPtr(island), StringToUtf8Bytes(name)), true);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Packs four byte components into a single uint natively. AGX_CONVERT_VERSION performs the
  /// reverse split.
  /// </summary>
  public static uint AGX_CALC_VERSION(byte generation, byte major, byte minor, byte patch) {
    uint ret = agxSWIGPINVOKE.AGX_CALC_VERSION(generation, major, minor, patch);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint AGX_GET_VERSION() {
    uint ret = agxSWIGPINVOKE.AGX_GET_VERSION();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four component outputs are written through the raw pointers held by the
  /// SWIGTYPE_p_unsigned_char wrappers, which must therefore point to writable bytes.
  /// </summary>
  public static void AGX_CONVERT_VERSION(uint version, SWIGTYPE_p_unsigned_char generation, SWIGTYPE_p_unsigned_char major, SWIGTYPE_p_unsigned_char minor, SWIGTYPE_p_unsigned_char patch) {
    agxSWIGPINVOKE.AGX_CONVERT_VERSION(version, SWIGTYPE_p_unsigned_char.getCPtr(generation), SWIGTYPE_p_unsigned_char.getCPtr(major), SWIGTYPE_p_unsigned_char.getCPtr(minor), SWIGTYPE_p_unsigned_char.getCPtr(patch));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Build and version strings are returned as marshalled by the entry points, without going
  /// through Utf8BytesToString.
  /// </summary>
  public static string agxGetPythonVersion() {
    string ret = agxSWIGPINVOKE.agxGetPythonVersion();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// includeRevision selects whether the revision is appended to the version text. agxGetRevision
  /// returns the revision on its own.
  /// </summary>
  public static string agxGetVersion(bool includeRevision) {
    string ret = agxSWIGPINVOKE.agxGetVersion(includeRevision);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Individual version components, each one byte, matching the parameters of AGX_CALC_VERSION.
  /// </summary>
  public static byte agxGetGenerationVersion() {
    byte ret = agxSWIGPINVOKE.agxGetGenerationVersion();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static byte agxGetMajorVersion() {
    byte ret = agxSWIGPINVOKE.agxGetMajorVersion();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static byte agxGetMinorVersion() {
    byte ret = agxSWIGPINVOKE.agxGetMinorVersion();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static byte agxGetPatchVersion() {
    byte ret = agxSWIGPINVOKE.agxGetPatchVersion();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string agxGetRevision() {
    string ret = agxSWIGPINVOKE.agxGetRevision();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string agxGetLibraryName() {
    string ret = agxSWIGPINVOKE.agxGetLibraryName();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string agxGetCompanyName() {
    string ret = agxSWIGPINVOKE.agxGetCompanyName();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// inIsoFormat chooses between two date formats on the native side.
  /// </summary>
  public static string agxGetBuildDate(bool inIsoFormat) {
    string ret = agxSWIGPINVOKE.agxGetBuildDate(inIsoFormat);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string agxGetBuildTime() {
    string ret = agxSWIGPINVOKE.agxGetBuildTime();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string agxGetBuildType() {
    string ret = agxSWIGPINVOKE.agxGetBuildType();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string agxGetCppBuildFlags() {
    string ret = agxSWIGPINVOKE.agxGetCppBuildFlags();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string agxGetCBuildFlags() {
    string ret = agxSWIGPINVOKE.agxGetCBuildFlags();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two stream format versions are returned as ushort.
  /// </summary>
  public static ushort agxGetSerializationVersion() {
    ushort ret = agxSWIGPINVOKE.agxGetSerializationVersion();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ushort agxGetStorageStreamVersion() {
    ushort ret = agxSWIGPINVOKE.agxGetStorageStreamVersion();
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read once at type initialization, like the other readonly fields.
  /// </summary>
  public static readonly int THREAD_SAFE_NOTIFY = agxSWIGPINVOKE.THREAD_SAFE_NOTIFY_get();
  public static readonly int ENABLE_VERBOSE_THREAD_TIMELINE = agxSWIGPINVOKE.ENABLE_VERBOSE_THREAD_TIMELINE_get();
  /// <summary>
  /// rootPath is encoded to zero-terminated UTF-8, and the session is passed by its native pointer.
  /// </summary>
  public static void generateThreadTimeline(string rootPath, JournalArchive.Session journalSession) {
    agxSWIGPINVOKE.generateThreadTimeline(StringToUtf8Bytes(rootPath), JournalArchive.Session.getCPtr(journalSession));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fixed at type initialization, so a value read here never changes while the process runs.
  /// </summary>
  public static readonly int AGX_MAX_NUM_THREADS = agxSWIGPINVOKE.AGX_MAX_NUM_THREADS_get();
}

}
