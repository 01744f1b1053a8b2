/*
 * Wraps a native added-mass interaction between one or two rigid bodies as a managed object that
 * holds a native pointer. Each method forwards to agxSWIGPINVOKE and then rethrows any exception
 * the native side left pending. The nested Matrix6x6 and RigidBodyStorage types wrap native 6x6
 * blocks and per-body storage, and each carries its own ownership flag that decides what Dispose
 * does. Getters that expose internal data return wrappers with ownership false, which borrow
 * native memory. transposed, block and transform return owned results instead. Body getters take a
 * RigidBody from a pool and repoint it rather than allocating a new wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {
public class AddedMassInteraction : StrongInteraction {
  /// <summary>
  /// Pointer to the native object as this type; the base class is given the upcast pointer instead,
  /// so the two are stored separately.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn goes to the base class, where it becomes swigCMemOwn and decides whether Dispose
  /// releases the native object.
  /// </summary>
  public AddedMassInteraction(IntPtr cPtr, bool cMemoryOwn) : base(agxSWIGPINVOKE.AddedMassInteraction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(AddedMassInteraction obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // managed side throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base method with new and updates both handles together, so calls through this type
  /// and through the base reach the same native object.
  /// </summary>
  protected new void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxSWIGPINVOKE.AddedMassInteraction_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Referenced classes give up one native reference. For an owned, non-referenced object the
  /// native destructor cannot be called, so this throws instead.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared before releasing, so a second Dispose or the finalizer finds
          // nothing owned and does not release again.
          swigCMemOwn = false;
          try {
            // An AccessViolationException from the release is swallowed so that it does not escape
            // Dispose.
            unreference();
          } catch (AccessViolationException) {}
        }
      } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
        throw new MethodAccessException("C++ destructor does not have public access");
      }
      // A zeroed handle makes later calls pass a null pointer instead of a stale address.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an owning wrapper for an interaction between two bodies; a pending native exception is
  /// rethrown only after the native constructor has returned.
  /// </summary>
  public AddedMassInteraction(RigidBody rb1, RigidBody rb2) : this(agxSWIGPINVOKE.new_AddedMassInteraction__SWIG_0(RigidBody.getCPtr(rb1), RigidBody.getCPtr(rb2)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Single-body variant; it calls a separate native constructor that takes only rb1.
  /// </summary>
  public AddedMassInteraction(RigidBody rb1) : this(agxSWIGPINVOKE.new_AddedMassInteraction__SWIG_1(RigidBody.getCPtr(rb1)), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public RigidBodyStorage getRigidBody1Storage() {
    IntPtr cPtr = agxSWIGPINVOKE.AddedMassInteraction_getRigidBody1Storage__SWIG_0(swigCPtr);
    // Ownership is false, so disposing the returned storage never frees memory held by the
    // interaction; a zero pointer yields null.
    RigidBodyStorage ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyStorage(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public RigidBodyStorage getRigidBody2Storage() {
    IntPtr cPtr = agxSWIGPINVOKE.AddedMassInteraction_getRigidBody2Storage__SWIG_0(swigCPtr);
    RigidBodyStorage ret = (cPtr == IntPtr.Zero) ? null : new RigidBodyStorage(cPtr, false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix6x6 getOffDiagonalBlock() {
    // The block is wrapped without ownership, so it borrows matrix memory inside the native
    // interaction.
    Matrix6x6 ret = new Matrix6x6(agxSWIGPINVOKE.AddedMassInteraction_getOffDiagonalBlock__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void translateWorldDiagonalBlock(Vec3 cmOffset, Matrix6x6 matrix) {
    // Vec3 is passed directly while the matrix is passed by its handle from getCPtr; a null matrix
    // reaches native code as a zero pointer.
    agxSWIGPINVOKE.AddedMassInteraction_translateWorldDiagonalBlock__SWIG_0(swigCPtr, cmOffset, Matrix6x6.getCPtr(matrix));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void translateWorldDiagonalBlock(Vec3 cmOffsetRb1, Vec3 cmOffsetRb2, Matrix6x6 matrix) {
    // Overload with one centre-of-mass offset per body, for the pair case.
    agxSWIGPINVOKE.AddedMassInteraction_translateWorldDiagonalBlock__SWIG_1(swigCPtr, cmOffsetRb1, cmOffsetRb2, Matrix6x6.getCPtr(matrix));
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public override RigidBody getRigidBody1() {
    IntPtr cPtr = agxSWIGPINVOKE.AddedMassInteraction_getRigidBody1(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if (cPtr != IntPtr.Zero) {
      // Reuses a pooled RigidBody and repoints it at the native body without ownership, so the
      // caller never frees the body through it.
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public override RigidBody getRigidBody2() {
    IntPtr cPtr = agxSWIGPINVOKE.AddedMassInteraction_getRigidBody2(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    RigidBody ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Managed wrapper for a native 6x6 matrix. When it owns the memory, Dispose calls the native
  /// delete, unlike the outer class.
  /// </summary>
  public class Matrix6x6 : CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public Matrix6x6(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Matrix6x6 obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Hashing and equality use the native address, so two wrappers around the same native matrix
    /// are equal and hash alike.
    /// </summary>
    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    public override bool Equals(object rhs) {
      Matrix6x6 o = rhs as Matrix6x6;
      if (o == null) return base.Equals(rhs);
      return this.swigCPtr.Handle == o.swigCPtr.Handle;
    }

    public static bool operator ==(Matrix6x6 o1, Matrix6x6 o2) {
      // The casts to object test for null by reference, which keeps the overloaded == from calling
      // itself.
      if ((object)o1 == null) return (object)o2 == null;
      return o1.Equals(o2);
    }

    public static bool operator !=(Matrix6x6 o1, Matrix6x6 o2) {
      return !(o1 == o2);
    }

    /// <summary>
    /// The finalizer passes false; whether native memory is freed still depends only on
    /// swigCMemOwn.
    /// </summary>
    ~Matrix6x6() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // Once disposed explicitly, the finalizer is suppressed, so Dispose does not run a second
      // time from the GC.
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) {}
          }
        } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_AddedMassInteraction_Matrix6x6(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    public Matrix6x6() : this(agxSWIGPINVOKE.new_AddedMassInteraction_Matrix6x6__SWIG_0(), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Copy constructor; the native side builds a separate owned matrix from other.
    /// </summary>
    public Matrix6x6(Matrix6x6 other) : this(agxSWIGPINVOKE.new_AddedMassInteraction_Matrix6x6__SWIG_1(Matrix6x6.getCPtr(other)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public Matrix6x6 Assign(Matrix6x6 other) {
      // Assignment happens in native memory; the returned wrapper does not own that memory, so
      // disposing it leaves the matrix alive.
      Matrix6x6 ret = new Matrix6x6(agxSWIGPINVOKE.AddedMassInteraction_Matrix6x6_Assign(swigCPtr, Matrix6x6.getCPtr(other)), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Reads one element at row i, column j; index checking, if any, happens on the native side.
    /// </summary>
    public double at(uint i, uint j) {
      double ret = agxSWIGPINVOKE.AddedMassInteraction_Matrix6x6_at__SWIG_0(swigCPtr, i, j);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void set(uint i, uint j, double value) {
      agxSWIGPINVOKE.AddedMassInteraction_Matrix6x6_set(swigCPtr, i, j, value);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public Matrix6x6 transposed() {
      // Returns a new owned matrix, so the caller should dispose it; this matrix is unchanged.
      Matrix6x6 ret = new Matrix6x6(agxSWIGPINVOKE.AddedMassInteraction_Matrix6x6_transposed(swigCPtr), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Matrix3x3 block(uint i, uint j) {
      // Returns an owned Matrix3x3 for the 3x3 block selected by i and j.
      Matrix3x3 ret = new Matrix3x3(agxSWIGPINVOKE.AddedMassInteraction_Matrix6x6_block__SWIG_0(swigCPtr, i, j), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void block(uint i, uint j, Matrix3x3 matrix) {
      // Overload that passes matrix by handle together with the block indices i and j.
      agxSWIGPINVOKE.AddedMassInteraction_Matrix6x6_block__SWIG_1(swigCPtr, i, j, Matrix3x3.getCPtr(matrix));
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public Matrix6x6 transform(Matrix3x3 left, Matrix3x3 right) {
      // Returns an owned matrix built from this one with left and right.
      Matrix6x6 ret = new Matrix6x6(agxSWIGPINVOKE.AddedMassInteraction_Matrix6x6_transform(swigCPtr, Matrix3x3.getCPtr(left), Matrix3x3.getCPtr(right)), true);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void multiply(Vec3 v1, Vec3 v2, ref double result) {
      // The scalar output is written through ref result, so the caller must supply an initialised
      // double.
      agxSWIGPINVOKE.AddedMassInteraction_Matrix6x6_multiply(swigCPtr, v1, v2, ref result);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void reset() {
      agxSWIGPINVOKE.AddedMassInteraction_Matrix6x6_reset(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Wraps native per-body storage, with the same ownership, equality and disposal pattern as
  /// Matrix6x6.
  /// </summary>
  public class RigidBodyStorage : CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public RigidBodyStorage(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(RigidBodyStorage obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    public override bool Equals(object rhs) {
      RigidBodyStorage o = rhs as RigidBodyStorage;
      if (o == null) return base.Equals(rhs);
      return this.swigCPtr.Handle == o.swigCPtr.Handle;
    }

    public static bool operator ==(RigidBodyStorage o1, RigidBodyStorage o2) {
      if ((object)o1 == null) return (object)o2 == null;
      return o1.Equals(o2);
    }

    public static bool operator !=(RigidBodyStorage o1, RigidBodyStorage o2) {
      return !(o1 == o2);
    }

    ~RigidBodyStorage() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (AccessViolationException) {}
          }
        } else if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_AddedMassInteraction_RigidBodyStorage(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Creates owned storage for rb; a null rb is passed as a zero pointer.
    /// </summary>
    public RigidBodyStorage(RigidBody rb) : this(agxSWIGPINVOKE.new_AddedMassInteraction_RigidBodyStorage(RigidBody.getCPtr(rb)), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public RigidBody getRigidBody() {
      IntPtr cPtr = agxSWIGPINVOKE.AddedMassInteraction_RigidBodyStorage_getRigidBody(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      RigidBody ret = null;
      if (cPtr != IntPtr.Zero) {
        // Returns a pooled wrapper pointed at the native body without ownership, or null when the
        // native pointer is zero.
        ret = RigidBody.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    public bool getValid() {
      bool ret = agxSWIGPINVOKE.AddedMassInteraction_RigidBodyStorage_getValid(swigCPtr);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public AddedMassInteraction.Matrix6x6 getBlock() {
      // The block is borrowed from the storage (ownership false) and must not be used after the
      // storage is released.
      AddedMassInteraction.Matrix6x6 ret = new AddedMassInteraction.Matrix6x6(agxSWIGPINVOKE.AddedMassInteraction_RigidBodyStorage_getBlock__SWIG_0(swigCPtr), false);
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}

}
