/*
 * Wraps a native lookup table derived from LinearLookupTable. The constructor builds it natively
 * from a PhysicalDimension and a PowerGenerator, and store and restore serialize it through a
 * StorageStream. Dispose clears this class's handle and then calls base.Dispose for the rest of
 * the teardown.
 */
namespace cylaRia;

using System;
using System.Runtime.InteropServices;

public class PowerTimeIntegralLookupTable : LinearLookupTable {
  /// <summary>
  /// Handle of this derived type; the base class holds the upcast pointer separately, so the two
  /// must be kept in step.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after PowerTimeIntegralLookupTable_SWIGUpcast converts it to the
  /// base type, while this class keeps cPtr unconverted.
  /// </summary>
  public PowerTimeIntegralLookupTable(IntPtr cPtr, bool cMemoryOwn) : base(cylaRiaSWIGPINVOKE.PowerTimeIntegralLookupTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PowerTimeIntegralLookupTable obj) {
    if ((object)obj == null)
      return new HandleRef(obj, global::System.IntPtr.Zero);
    return obj.swigCPtr;
  }

  /// <summary>
  /// Updates this handle and the upcast base handle together, so base-class calls keep targeting
  /// the same native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(cylaRiaSWIGPINVOKE.PowerTimeIntegralLookupTable_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock and uses the inherited swigCMemOwn. A referenced class drops its reference
  /// through unreference(); the handle is then zeroed and base.Dispose runs inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (this.isReferencedClass()) {
        if(swigCMemOwn) {
          if(swigCPtr.Handle != global::System.IntPtr.Zero) {
            swigCMemOwn = false;
            {
              try {
                this.unreference();
              } catch (global::System.AccessViolationException) {
              }
            }
          }
        }
      } else if(swigCMemOwn) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          swigCMemOwn = false;
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      }
      swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public PowerTimeIntegralLookupTable(PhysicalDimension dimension, PowerGenerator generator) : this(cylaRiaSWIGPINVOKE.new_PowerTimeIntegralLookupTable(PhysicalDimension.getCPtr(dimension), PowerGenerator.getCPtr(generator)), true) {
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// store and restore return the native bool result for writing to or reading from str.
  /// </summary>
  public override bool store(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.PowerTimeIntegralLookupTable_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool restore(agxStream.StorageStream str) {
    bool ret = cylaRiaSWIGPINVOKE.PowerTimeIntegralLookupTable_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
