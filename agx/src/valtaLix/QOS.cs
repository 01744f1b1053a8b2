/*
 * Holds a native quality-of-service settings object that publishers take by pointer when they are
 * constructed. The parameterless constructor creates and owns a fresh native instance. Each
 * property reads or writes one field of that instance directly, so nothing is cached on the
 * managed side. The enum properties cross the boundary as int and are cast back on read. As in the
 * other wrappers, a native error pending after a call is rethrown, and disposal releases the
 * native object once according to swigCMemOwn.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace valtaLix {

public class QOS : agx.CSBase, IDisposable {
  /// <summary>
  /// The only state here; each property accessor passes it to native code, so all values live in
  /// the native object.
  /// </summary>
  global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public QOS(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(QOS obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs) {
      QOS casted_rhs = rhs as QOS;
      if (casted_rhs != null)
          return swigCPtr.Handle == casted_rhs.swigCPtr.Handle;
      return base.Equals(rhs);
  }

  public static bool operator==(QOS o1, QOS o2) {
      if ((object)o1 == null) {
          return ((object)o2 == null);
      } else {
          return o1.Equals(o2);
      }
  }

  public static bool operator!=(QOS o1, QOS o2) {
      return !(o1 == o2);
  }

  /// <summary>
  /// Runs only when Dispose was not called, since Dispose suppresses finalization; it takes the
  /// same release path with disposing false.
  /// </summary>
  ~QOS() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass() == true) {
            if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
                swigCMemOwn = false;
                try {
                 // Exception here indicates that we already unreferenced
                 // so we do not need to call unreference
                 unreference();
                }
                catch(AccessViolationException) { }
            }
        } else
        {
            if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
                swigCMemOwn = false;
                valtaLixSWIGPINVOKE.delete_QOS(swigCPtr);
            }
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  public QOS_RELIABILITY reliability {
    set {
      // The enum is sent as its int value; C# allows casting any int to an enum, so an unnamed
      // value also passes through unchecked here.
      valtaLixSWIGPINVOKE.QOS_reliability_set(swigCPtr, (int)value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = valtaLixSWIGPINVOKE.QOS_reliability_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      // An int with no matching QOS_RELIABILITY member still converts, giving an unnamed enum
      // value rather than an error.
      return (QOS_RELIABILITY)ret;
    } 
  }

  public QOS_DURABILITY durability {
    set {
      valtaLixSWIGPINVOKE.QOS_durability_set(swigCPtr, (int)value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = valtaLixSWIGPINVOKE.QOS_durability_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return (QOS_DURABILITY)ret;
    } 
  }

  public QOS_HISTORY history {
    set {
      valtaLixSWIGPINVOKE.QOS_history_set(swigCPtr, (int)value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = valtaLixSWIGPINVOKE.QOS_history_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return (QOS_HISTORY)ret;
    } 
  }

  /// <summary>
  /// A plain int passed both ways with no range check here; zero or negative values reach native
  /// code unchanged.
  /// </summary>
  public int historyDepth {
    set {
      valtaLixSWIGPINVOKE.QOS_historyDepth_set(swigCPtr, value);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = valtaLixSWIGPINVOKE.QOS_historyDepth_get(swigCPtr);
      if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns the native object; the field values it starts with come from the native
  /// constructor.
  /// </summary>
  public QOS() : this(valtaLixSWIGPINVOKE.new_QOS(), true) {
    if (valtaLixSWIGPINVOKE.SWIGPendingException.Pending) throw valtaLixSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
