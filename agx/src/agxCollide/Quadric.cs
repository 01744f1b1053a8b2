/*
 * Base wrapper for the native quadric types. It holds the upcast native address, owns or borrows
 * the native object as told at construction, compares wrappers by address and releases the native
 * object on dispose. Subclasses override printEquation, and calls dispatch to their native
 * printer.
 */
using System;
using System.Runtime.InteropServices;

namespace agxCollide {

public class Quadric : agx.CSBase, IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Shared with subclasses, which clear it in their own Dispose before calling this one, so the
  /// object is released only once.
  /// </summary>
  protected bool swigCMemOwn;
  
  public Quadric(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Quadric obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  public override bool Equals(object rhs)
  {
    Quadric o = rhs as Quadric;
    if (o != null) {
      return (swigCPtr.Handle == o.swigCPtr.Handle);
    } else {
      return base.Equals(rhs);
    }
  }

  public static bool operator ==(Quadric o1, Quadric o2)
  {
     if ((object)o1 == null) return (object)o2 == null;
     return o1.Equals(o2);
   }


  public static bool operator !=(Quadric o1, Quadric o2)
  {
    return !(o1 == o2);
  }

  ~Quadric() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Reference-counted objects lose one reference, and others are deleted outright.
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (AccessViolationException) {
          }
        }
    } else {
      if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        agxCollideSWIGPINVOKE.delete_Quadric(swigCPtr);
      }
    }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public virtual void printEquation() {
    // Subclasses override this, so a call through a Quadric reference reaches the 2D or 3D
    // printer.
    agxCollideSWIGPINVOKE.Quadric_printEquation(swigCPtr);
    if (agxCollideSWIGPINVOKE.SWIGPendingException.Pending) throw agxCollideSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
