/*
 * Wraps a native pressure-drag force algorithm as a managed class that forwards each call, with
 * its handle, to agxModelSWIGPINVOKE and rethrows any exception left pending. Equality and hashing
 * follow the native address. Disposal unreferences reference-counted objects; an owned object that
 * is not reference-counted cannot be deleted from here and raises MethodAccessException.
 * updateInteraction takes object data and a triangle container. calculate takes one triangle's
 * data and writes force and torque back through ref arguments.
 */
using System;
using System.Runtime.InteropServices;

namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class PressureDragForceAlgorithm : agx.CSBase, IDisposable
{
    private HandleRef swigCPtr;
    /// <summary>
    /// Ownership flag, cleared at the start of a release so the release is attempted at most once.
    /// </summary>
    protected bool swigCMemOwn;
    public PressureDragForceAlgorithm(IntPtr cPtr, bool cMemoryOwn) : base(false)
    {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
    }
    public static HandleRef getCPtr(PressureDragForceAlgorithm obj)
    {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    protected void ReconfigureSwigPointer(System.IntPtr cPtr)
    {
        swigCPtr = new HandleRef(this, cPtr);
    }
    public override int GetHashCode()
    {
        return swigCPtr.Handle.GetHashCode();
    }
    public override bool Equals(object rhs)
    {
        PressureDragForceAlgorithm obj = rhs as PressureDragForceAlgorithm;
        return ((obj != null) ? swigCPtr.Handle == obj.swigCPtr.Handle : base.Equals(rhs));
    }
    public static bool operator==(PressureDragForceAlgorithm o1, PressureDragForceAlgorithm o2)
    {
        // Casting to object avoids recursing into this operator; two nulls are equal, otherwise
        // Equals compares native addresses.
        return (object)o1 == null ? (object)o2 == null : o1.Equals(o2);
    }
    public static bool operator!=(PressureDragForceAlgorithm o1, PressureDragForceAlgorithm o2)
    {
        return !(o1 == o2);
    }
    ~PressureDragForceAlgorithm()
    {
        Dispose(false);
    }
    public void Dispose()
    {
        Dispose(true);
        global::System.GC.SuppressFinalize(this);
    }
    protected virtual void Dispose(bool disposing)
    {
        lock(this)
        {
            // Reference-counted objects are released by dropping this wrapper's reference; any
            // other owned object reaches the throwing branch.
            if (isReferencedClass())
            {
                if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
                {
                    swigCMemOwn = false;
                    try
                    {
                        unreference();
                    }
                    catch(AccessViolationException)
                    {
                        // "Unable to unreference unmanaged objects" -> let native program manage memory
                    }
                }
            }
            else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero)
            {
                swigCMemOwn = false;
                // Because of the throw, the handle is not zeroed on this path.
                throw new global::System.MethodAccessException("C++ destructor does not have public access");
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
    }

  public PressureDragForceAlgorithm() : this(agxModelSWIGPINVOKE.new_PressureDragForceAlgorithm(), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so a managed override replaces this forwarding. A null objectData or container is
  /// passed to native code as a zero handle.
  /// </summary>
  public virtual void updateInteraction(WindAndWaterController.ObjectData objectData, SWIGTYPE_p_GlobalTriangleData__Container container) {
    agxModelSWIGPINVOKE.PressureDragForceAlgorithm_updateInteraction(swigCPtr, WindAndWaterController.ObjectData.getCPtr(objectData), SWIGTYPE_p_GlobalTriangleData__Container.getCPtr(container));
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// force and torque are passed by ref, so values the native call writes come back into the
  /// caller's variables.
  /// </summary>
  public void calculate(TriangleData tData, WindAndWaterController.ObjectData objectData, ref agx.Vec3 force, ref agx.Vec3 torque) {
    agxModelSWIGPINVOKE.PressureDragForceAlgorithm_calculate(swigCPtr, TriangleData.getCPtr(tData), WindAndWaterController.ObjectData.getCPtr(objectData), ref force, ref torque);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
