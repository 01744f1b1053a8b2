/*
 * Wraps a native square matrix that can be factored and used to solve against a Vector. Unlike the
 * reference-counted wrappers, it tracks ownership itself and deletes the native matrix directly on
 * dispose. Equality and hashing follow the native address, so two wrappers around one matrix
 * compare equal.
 */
namespace agxModel
{

    using System;
    using System.Runtime.InteropServices;

    public class SquareMatrix : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// base(false) keeps the base from owning anything; this class holds its own swigCMemOwn flag.
    /// </summary>
    public SquareMatrix(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(SquareMatrix obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public override int GetHashCode() {
      // Hashes the native address so the hash agrees with Equals. For example, two wrappers built
      // from the same pointer p give the same hash.
      return swigCPtr.Handle.GetHashCode();
    }

    public override bool Equals(object rhs) {
      SquareMatrix rhsCast = rhs as SquareMatrix;
      if (rhsCast != null)
        return (swigCPtr.Handle == rhsCast.swigCPtr.Handle);
      return base.Equals(rhs);
    }

    public static bool operator==(SquareMatrix o1, SquareMatrix o2) {
      // Checks the left side for null by reference first, so null == null is true and a null left
      // side never calls Equals.
      if (object.ReferenceEquals(o1, null))
        return object.ReferenceEquals(o2, null);
      return o1.Equals(o2);
    }

    public static bool operator!=(SquareMatrix o1, SquareMatrix o2) {
      return !(o1 == o2);
    }

    /// <summary>
    /// When Dispose was never called, the finalizer still releases a matrix that is owned.
    /// </summary>
    ~SquareMatrix() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    //  Default Dispose. Same behavior for both referenced and non-referenced classes
    protected virtual void Dispose(bool disposing) {
      lock(this) {
      if (isReferencedClass()) {
      if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
                try {
                    // The referenced path returns right after unreference, so the handle reset at
                    // the end is not reached on this path.
                    unreference();
                    return;
                } catch (System.AccessViolationException) {
                    // unreferencing NULL pointer, safe to ignore
                    return;
                }
      }
    } else {
      if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
        swigCMemOwn = false;
        // Non-referenced matrices are deleted directly. Ownership is cleared first, so repeated
        // Dispose calls skip the delete.
        agxModelSWIGPINVOKE.delete_SquareMatrix(swigCPtr);
      }
    }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

    /// <summary>
    /// Allocates a native size-by-size matrix owned by this wrapper.
    /// </summary>
    public SquareMatrix(ulong size) : this(agxModelSWIGPINVOKE.new_SquareMatrix(size), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public ulong getSize() {
      ulong ret = agxModelSWIGPINVOKE.SquareMatrix_getSize(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isFactored() {
      bool ret = agxModelSWIGPINVOKE.SquareMatrix_isFactored(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool factorize() {
      bool ret = agxModelSWIGPINVOKE.SquareMatrix_factorize(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool solve(Vector x) {
      bool ret = agxModelSWIGPINVOKE.SquareMatrix_solve(swigCPtr, Vector.getCPtr(x));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
