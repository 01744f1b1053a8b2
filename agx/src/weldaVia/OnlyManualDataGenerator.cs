/*
 * Wraps a native data generator that managed code creates with no arguments and owns. getValue
 * asks the native object for its current value and wraps it in a DataGenerator.Result built with
 * the ownership flag set to true. Disposal either drops one reference or, if isReferencedClass()
 * is false, deletes the native object directly, then zeroes this handle before the base releases
 * its upcast handle.
 */
using System;
using System.Runtime.InteropServices;

namespace weldaVia {

public class OnlyManualDataGenerator : DataGenerator {
  private HandleRef swigCPtr;

  public OnlyManualDataGenerator(IntPtr cPtr, bool cMemoryOwn) : base(weldaViaSWIGPINVOKE.OnlyManualDataGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OnlyManualDataGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(weldaViaSWIGPINVOKE.OnlyManualDataGenerator_SWIGUpcast(cPtr));
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if ( isReferencedClass() ) {

        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is cleared before the release call, so a repeated Dispose from code or the
          // finalizer finds nothing to release and cannot free the object twice.
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
      } else {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          weldaViaSWIGPINVOKE.delete_OnlyManualDataGenerator(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public OnlyManualDataGenerator() : this(weldaViaSWIGPINVOKE.new_OnlyManualDataGenerator(), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override DataGenerator.Result getValue() {
    DataGenerator.Result ret = new DataGenerator.Result(weldaViaSWIGPINVOKE.OnlyManualDataGenerator_getValue(swigCPtr), true);
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
