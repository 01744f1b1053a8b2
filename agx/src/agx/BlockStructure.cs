namespace agx {
using System;
using System.Runtime.InteropServices;

public class BlockStructure : CSBase, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public BlockStructure(IntPtr cPtr, bool cMemoryOwn) : base(false) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BlockStructure obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public override int GetHashCode() {
    return swigCPtr.Handle.GetHashCode();
  }

  /// <summary>
  /// Equality is by native address, so two wrappers are equal exactly when they point at the same
  /// native object. After disposal both hold zero and compare equal. Arguments of other types fall
  /// back to base.Equals.
  /// </summary>
  public override bool Equals(object rhs) {
    BlockStructure other = rhs as BlockStructure;
    if (other == null)
      return base.Equals(rhs);
    return swigCPtr.Handle == other.swigCPtr.Handle;
  }

  public static bool operator==(BlockStructure o1, BlockStructure o2) {
    if (ReferenceEquals(o1, null)) return ReferenceEquals(o2, null);
    return o1.Equals(o2);
  }

  public static bool operator!=(BlockStructure o1, BlockStructure o2) {
    return !(o1 == o2);
  }

  ~BlockStructure() {
    Dispose(false);
  }


  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }


  /// <summary>
  /// Runs under a lock and clears swigCMemOwn before releasing, so repeated or concurrent calls
  /// release the native object at most once. Which release path is used depends on
  /// isReferencedClass.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (isReferencedClass()) {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException) {
          }
        }
      } else {
        if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          agxSWIGPINVOKE.delete_BlockStructure(swigCPtr);
        }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    } //end lock
  }

  public BlockStructure() : this(agxSWIGPINVOKE.new_BlockStructure(), true) {
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A ushort cannot be negative or exceed 65535. A caller holding an int must cast, and an
  /// unchecked cast wraps, so (ushort)65536 becomes 0 and (ushort)70000 becomes 4464.
  /// </summary>
  public void setNumBlocks(ushort numBlocks) {
   agxSWIGPINVOKE.BlockStructure_setNumBlocks(swigCPtr, numBlocks);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNumRows(ushort numRows) {
    agxSWIGPINVOKE.BlockStructure_setNumRows(swigCPtr, numRows);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public ushort getNumBlocks() {
    ushort ret = agxSWIGPINVOKE.BlockStructure_getNumBlocks(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ushort getNumRows() {
    ushort ret = agxSWIGPINVOKE.BlockStructure_getNumRows(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owner false means disposing the returned wrapper leaves the native array untouched. The same
  /// holds for rows and dynBlocks below.
  /// </summary>
  public SWIGTYPE_p_unsigned_short blocks() {
    SWIGTYPE_p_unsigned_short ret = new SWIGTYPE_p_unsigned_short(agxSWIGPINVOKE.BlockStructure_blocks__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_unsigned_short rows() {
    SWIGTYPE_p_unsigned_short ret = new SWIGTYPE_p_unsigned_short(agxSWIGPINVOKE.BlockStructure_rows__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_unsigned_short dynBlocks() {
    SWIGTYPE_p_unsigned_short ret = new SWIGTYPE_p_unsigned_short(agxSWIGPINVOKE.BlockStructure_dynBlocks__SWIG_0(swigCPtr), false);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike blocks, rows and dynBlocks, this returns the value itself rather than a pointer
  /// wrapper.
  /// </summary>
  public ushort kinBlocks() {
    ushort ret = agxSWIGPINVOKE.BlockStructure_kinBlocks(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only forwards to the native reset; the managed wrapper holds no counts of its own, so later
  /// getters read whatever the native object now reports.
  /// </summary>
  public void reset() {
    agxSWIGPINVOKE.BlockStructure_reset(swigCPtr);
    if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
