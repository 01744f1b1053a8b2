/*
 * Wraps a native scope timer built from an instance pointer and a name; this wrapper owns the
 * timer and releases it on Dispose. Equality and hashing follow the native pointer. Calling
 * Dispose, for example through a using block, releases the timer at once; otherwise the finalizer
 * does.
 */
using agx;
using System;
using System.Runtime.InteropServices;

namespace agx
{
public class StatisticsScopeTimer : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public StatisticsScopeTimer(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StatisticsScopeTimer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Two wrappers around the same native pointer compare equal, matching GetHashCode, which hashes
  /// that pointer.
  /// </summary>
  public override bool Equals(object rhs) {
    if (!(rhs is StatisticsScopeTimer)) {
      return base.Equals(rhs);
    }
    return ((StatisticsScopeTimer)rhs).swigCPtr.Handle == swigCPtr.Handle;
  }

  public static bool operator==(StatisticsScopeTimer o1, StatisticsScopeTimer o2) {
    // A null left side equals only a null right side; otherwise the comparison goes through
    // Equals.
    if ((object)o1 == null) {
      return (object)o2 == null;
    }
    return o1.Equals(o2);
  }

  public static bool operator!=(StatisticsScopeTimer o1, StatisticsScopeTimer o2) {
    return !(o1 == o2);
  }

  ~StatisticsScopeTimer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if ( isReferencedClass() ) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Clearing ownership first means a repeated Dispose, including one from the finalizer,
          // cannot release the timer twice.
          swigCMemOwn = false;
          try {
            unreference();
          } catch(System.AccessViolationException) {
          }
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        // Types that are not reference counted are deleted directly instead.
        agxSWIGPINVOKE.delete_StatisticsScopeTimer(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public StatisticsScopeTimer(IntPtr instance, string name) : this(agxSWIGPINVOKE.new_StatisticsScopeTimer(instance, name), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
