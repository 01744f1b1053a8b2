// Stand-in for the native engine's bindings (the native library is not available here):
// the opaque pointer wrappers SWIGTYPE_p_* that the agx proxies name, in the shape of the
// generated ones beside them.
namespace agx {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_Callback1T_agx__SolveContext_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Callback1T_agx__SolveContext_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_Callback1T_agx__SolveContext_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Callback1T_agx__SolveContext_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_Callback2T_agxSDK__Assembly_p_bool_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Callback2T_agxSDK__Assembly_p_bool_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_Callback2T_agxSDK__Assembly_p_bool_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Callback2T_agxSDK__Assembly_p_bool_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_Event1T_agx__Task_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Event1T_agx__Task_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_Event1T_agx__Task_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Event1T_agx__Task_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Event2T_agx__Component_p_agx__Object_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_Event2T_agx__ParticleEmitter_p_agxData__EntityRange_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Event2T_agx__ParticleEmitter_p_agxData__EntityRange_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_Event2T_agx__ParticleEmitter_p_agxData__EntityRange_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Event2T_agx__ParticleEmitter_p_agxData__EntityRange_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Event2T_agx__Task_p_Parameter_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_Event3T_agx__RigidBodyEmitter_p_agx__RigidBody_p_agx__RigidBodyEmitter__DistributionModel_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Event3T_agx__RigidBodyEmitter_p_agx__RigidBody_p_agx__RigidBodyEmitter__DistributionModel_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_Event3T_agx__RigidBodyEmitter_p_agx__RigidBody_p_agx__RigidBodyEmitter__DistributionModel_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Event3T_agx__RigidBodyEmitter_p_agx__RigidBody_p_agx__RigidBodyEmitter__DistributionModel_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_HashTableT_agx__Thread_p_unsigned_int_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_HashTableT_agx__Thread_p_unsigned_int_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_HashTableT_agx__Thread_p_unsigned_int_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_HashTableT_agx__Thread_p_unsigned_int_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_HashTableT_char_const_p_agx__ref_ptrT_agx__Statistics__AbstractData_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_HashTableT_char_const_p_agx__ref_ptrT_agx__Statistics__AbstractData_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_HashTableT_char_const_p_agx__ref_ptrT_agx__Statistics__AbstractData_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_HashTableT_char_const_p_agx__ref_ptrT_agx__Statistics__AbstractData_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_IndexHashSet {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_IndexHashSet(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_IndexHashSet() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_IndexHashSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_Job {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Job(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_Job() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Job obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_Job__Callback {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Job__Callback(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_Job__Callback() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Job__Callback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_CLEAR_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_CLEAR_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_CLEAR_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_CLEAR_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_END_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_END_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_END_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_END_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_LOGONLY_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_LOGONLY_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_LOGONLY_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ModeT_agx__Notify__NotifyLevel_agx__Notify__NOTIFY_LOGONLY_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_ModifierT_int_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ModifierT_int_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ModifierT_int_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ModifierT_int_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_ParameterTable {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_ParameterTable(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ParameterTable() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_ParameterTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_SerializedFrame__HeaderFormat {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_SerializedFrame__HeaderFormat(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_SerializedFrame__HeaderFormat() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_SerializedFrame__HeaderFormat obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agxData__ScalarAttributeTT_double_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ScalarAttributeTT_double_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxData__ScalarAttributeTT_double_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ScalarAttributeTT_double_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agxData__ScalarAttributeTT_float_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ScalarAttributeTT_float_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxData__ScalarAttributeTT_float_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ScalarAttributeTT_float_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agxData__ScalarAttributeTT_long_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ScalarAttributeTT_long_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxData__ScalarAttributeTT_long_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ScalarAttributeTT_long_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_char_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ScalarAttributeTT_unsigned_int_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agxData__Track {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__Track(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxData__Track() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__Track obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agxData__ValT_bool_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxData__ValT_bool_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxData__ValT_bool_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxData__ValT_bool_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agxIO__Image {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxIO__Image(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxIO__Image() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxIO__Image obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agxNet__StructuredMessage {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxNet__StructuredMessage(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxNet__StructuredMessage() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxNet__StructuredMessage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agxSDK__SimulationFrameReader {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxSDK__SimulationFrameReader(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxSDK__SimulationFrameReader() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxSDK__SimulationFrameReader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agxSDK__SimulationFrameWriter {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agxSDK__SimulationFrameWriter(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agxSDK__SimulationFrameWriter() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agxSDK__SimulationFrameWriter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__ArrayParameter {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__ArrayParameter(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__ArrayParameter() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__ArrayParameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__BitStateT_agx__MergedBody__State_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__BitStateT_agx__MergedBody__State_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__BitStateT_agx__MergedBody__State_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__BitStateT_agx__MergedBody__State_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Callback2T_agx__Journal_p_std__exception_R_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Callback2T_agx__Journal_p_std__exception_R_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Callback2T_agx__Journal_p_std__exception_R_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Callback2T_agx__Journal_p_std__exception_R_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__ClockRef {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__ClockRef(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__ClockRef() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__ClockRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Date {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Date(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Date() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Date obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__DirectSolverData {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__DirectSolverData(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__DirectSolverData() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__DirectSolverData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Event1T_agx__Journal__Converter__SessionHeader_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Event1T_agx__Journal__Converter__SessionHeader_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Event1T_agx__Journal__Converter__SessionHeader_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Event1T_agx__Journal__Converter__SessionHeader_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Event1T_agx__Journal_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Event1T_agx__Journal_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Event1T_agx__Journal_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Event1T_agx__Journal_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Event1T_unsigned_long_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Event1T_unsigned_long_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Event1T_unsigned_long_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Event1T_unsigned_long_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__GenericConstraint {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__GenericConstraint(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__GenericConstraint() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__GenericConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__HashTableT_agx__Name_agx__ref_ptrT_agxData__JournalArchive__Session_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__HashTableT_agx__Name_agx__ref_ptrT_agxData__JournalArchive__Session_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__HashTableT_agx__Name_agx__ref_ptrT_agxData__JournalArchive__Session_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__HashTableT_agx__Name_agx__ref_ptrT_agxData__JournalArchive__Session_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__INlSolveDataH5 {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__INlSolveDataH5(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__INlSolveDataH5() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__INlSolveDataH5 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__IndexLambdaKernel {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__IndexLambdaKernel(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__IndexLambdaKernel() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__IndexLambdaKernel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Job {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Job(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Job() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Job obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Job__Callback {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Job__Callback(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Job__Callback() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Job__Callback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__LogStream {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__LogStream(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__LogStream() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__LogStream obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Parameter {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Parameter(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Parameter() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Parameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__ParameterBindingVector {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__ParameterBindingVector(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__ParameterBindingVector() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__ParameterBindingVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__ParameterPtrVector {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__ParameterPtrVector(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__ParameterPtrVector() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__ParameterPtrVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__ParticleState {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__ParticleState(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__ParticleState() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__ParticleState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__CollisionGroupSetPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Physics__EmitterPtr {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Physics__EmitterPtr(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Physics__EmitterPtr() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__EmitterPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Physics__GeometryData {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Physics__GeometryData(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Physics__GeometryData() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__GeometryData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Physics__GraphNodePtr {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Physics__GraphNodePtr(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Physics__GraphNodePtr() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__GraphNodePtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneData {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneData(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneData() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneDependencyData {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneDependencyData(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneDependencyData() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneDependencyData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneInstance {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneInstance(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneInstance() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZoneInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZonePtr {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZonePtr(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZonePtr() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__HierarchicalGrid__ContactZonePtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Physics__ParticleData {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Physics__ParticleData(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Physics__ParticleData() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__ParticleData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__ParticleGeometryContactInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Physics__SolveGroupData {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Physics__SolveGroupData(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Physics__SolveGroupData() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__SolveGroupData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Physics__SolveGroupPtr {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Physics__SolveGroupPtr(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Physics__SolveGroupPtr() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__SolveGroupPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Physics__SolveIslandData {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Physics__SolveIslandData(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Physics__SolveIslandData() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__SolveIslandData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Physics__SolveIslandPtr {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Physics__SolveIslandPtr(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Physics__SolveIslandPtr() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Physics__SolveIslandPtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__PointerParameter {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__PointerParameter(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__PointerParameter() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__PointerParameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__QuatTT_float_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__QuatTT_float_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__QuatTT_float_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__QuatTT_float_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__RealValarray {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__RealValarray(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__RealValarray() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__RealValarray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__ScalarParameter {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__ScalarParameter(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__ScalarParameter() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__ScalarParameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Solver__ParallelPGS__JobGraph {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Solver__ParallelPGS__JobGraph(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Solver__ParallelPGS__JobGraph() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Solver__ParallelPGS__JobGraph obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__String {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__String(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__String() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__String obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__TaskTimingReportHandle {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__TaskTimingReportHandle(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__TaskTimingReportHandle() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__TaskTimingReportHandle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__UniformInt32Generator {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__UniformInt32Generator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__UniformInt32Generator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__UniformInt32Generator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Vec3TT_unsigned_long_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Vec3TT_unsigned_long_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Vec3TT_unsigned_long_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Vec3TT_unsigned_long_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__Vec4TT_signed_char_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__Vec4TT_signed_char_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__Vec4TT_signed_char_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__Vec4TT_signed_char_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__VectorPODT_agxData__EntityPtr_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorPODT_agxData__EntityPtr_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorPODT_agxData__EntityPtr_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorPODT_agxData__EntityPtr_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__VectorPODT_agx__ConstraintImplementation_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorPODT_agx__ConstraintImplementation_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorPODT_agx__ConstraintImplementation_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorPODT_agx__ConstraintImplementation_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__VectorPODT_agx__MergedBody__GeometryContactEdgeInteraction__Point_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorPODT_agx__MergedBody__GeometryContactEdgeInteraction__Point_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorPODT_agx__MergedBody__GeometryContactEdgeInteraction__Point_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorPODT_agx__MergedBody__GeometryContactEdgeInteraction__Point_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorPODT_agx__RigidBody_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorPODT_agx__Task_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__VectorT_agx__Physics__GranularBodyPtr_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agx__Physics__GranularBodyPtr_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agx__Physics__GranularBodyPtr_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__Physics__GranularBodyPtr_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__VectorT_agx__Physics__ParticlePtr_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agx__Physics__ParticlePtr_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agx__Physics__ParticlePtr_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__Physics__ParticlePtr_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__VectorT_agx__Point2D_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agx__Point2D_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agx__Point2D_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__Point2D_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxNet__StructuredMessage_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxNet__StructuredMessage_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxNet__StructuredMessage_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agxNet__StructuredMessage_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Angle_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Angle_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Angle_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Angle_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ElementaryConstraint_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ElementaryConstraint_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ElementaryConstraint_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__ElementaryConstraint_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody__EdgeInteraction_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody__EdgeInteraction_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody__EdgeInteraction_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody__EdgeInteraction_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__MergedBody_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__SolveKernel_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__SolveKernel_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__SolveKernel_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__SolveKernel_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Statistics__ProviderHandle_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Statistics__ProviderHandle_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Statistics__ProviderHandle_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Statistics__ProviderHandle_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Task_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Task_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Task_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__VectorT_agx__ref_ptrT_agx__Task_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__ref_ptrT_agxData__JournalArchive__Session_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__ref_ptrT_agxData__JournalArchive__Session_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__ref_ptrT_agxData__JournalArchive__Session_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__ref_ptrT_agxData__JournalArchive__Session_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__ref_ptrT_agx__Journal_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__ref_ptrT_agx__Journal_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__ref_ptrT_agx__Journal_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__ref_ptrT_agx__Journal_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_agx__ref_ptrT_agx__MergedBody__Listener_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_agx__ref_ptrT_agx__MergedBody__Listener_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_agx__ref_ptrT_agx__MergedBody__Listener_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_agx__ref_ptrT_agx__MergedBody__Listener_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_bool {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_bool(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_bool() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_bool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_double {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_double(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_double() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_double obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_f_p_agx__HighLevelConstraintImplementation__bool {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_f_p_agx__HighLevelConstraintImplementation__bool(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_f_p_agx__HighLevelConstraintImplementation__bool() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_f_p_agx__HighLevelConstraintImplementation__bool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_float {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_float(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_float() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_float obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_long {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_long(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_long() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_long obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_p_char {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_p_char(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_p_char() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_p_char obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_pthread_key_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_pthread_key_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_pthread_key_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_pthread_key_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_signed_char {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_signed_char(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_signed_char() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_signed_char obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_std__ios_base__fmtflags {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__ios_base__fmtflags(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__ios_base__fmtflags() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__ios_base__fmtflags obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_std__mt19937 {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__mt19937(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__mt19937() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__mt19937 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_std__recursive_mutex {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__recursive_mutex(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__recursive_mutex() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__recursive_mutex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_std__thread__native_handle_type {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__thread__native_handle_type(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__thread__native_handle_type() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__thread__native_handle_type obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Opaque handle; the default constructor gives a zero pointer, which native calls receive as null.
/// </summary>
public class SWIGTYPE_p_unsigned_char {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_unsigned_char(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_unsigned_char() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_unsigned_char obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
