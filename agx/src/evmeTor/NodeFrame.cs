namespace evmeTor {

  /**
  Structure used by the WireNode for wire node placement and size
  information. This structure consist of three translations. One for the
  original node, one that is the total node placement including the
  rigid body translation, and the rigid body translation.
  */
  public class NodeFrame : agx.CSBase, System.IDisposable {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Passing false keeps the base class from taking ownership. Ownership of the native frame is
    /// tracked only in this class's own flag.
    /// </summary>
    public NodeFrame(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static System.Runtime.InteropServices.HandleRef getCPtr(NodeFrame obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public override int GetHashCode() {
      // The hash comes from the native address, so two wrappers around the same frame hash
      // equally, in line with Equals.
      return swigCPtr.Handle.GetHashCode();
    }

    public override bool Equals(System.Object rhs) {
      NodeFrame rhsWrapper = rhs as NodeFrame;
      if (rhsWrapper != null) {
        // Equality means the same native frame, not equal translations. Two separate frames with
        // identical vectors compare unequal.
        return swigCPtr.Handle == rhsWrapper.swigCPtr.Handle;
      }
      else {
        return base.Equals(rhs);
      }
    }

    public static bool operator ==(NodeFrame o1, NodeFrame o2) {
      // Reference checks are used so the null test does not call this operator again and recurse.
      if (System.Object.ReferenceEquals(o1, null)) {
        if (System.Object.ReferenceEquals(o2, null)) {
          return true;
        }
        return false;
      }
      return o1.Equals(o2);
    }

    public static bool operator !=(NodeFrame o1, NodeFrame o2) {
      return !(o1 == o2);
    }

    ~NodeFrame() {
      // The finalizer passes false and may run on the finalizer thread, which is why Dispose takes
      // the lock.
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // Once disposed explicitly, the finalizer is suppressed so it does not run a second time.
      System.GC.SuppressFinalize(this);
    }

    /// <summary>Automatically generated C# proxy dispose method.</summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
            // The flag is cleared before the release so a repeated Dispose does nothing.
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException) {
            }
          }
        }
        else {
          if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
            swigCMemOwn = false;
            // Only an owned, non-null frame is deleted. Wrappers created with ownership false
            // never free native memory.
            evmeTorSWIGPINVOKE.delete_NodeFrame(swigCPtr);
          }
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }

    /** Default constructor, should not be called in general */
    public NodeFrame() : this(evmeTorSWIGPINVOKE.new_NodeFrame(), true) {
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public agx.Vec3 getElement(NodeFrame.Elements element) {
      // ENUM_SIZE only counts the members and is not a vector to read, so valid arguments are
      // ORG_TRANSLATE through REL_BODY_TRANSLATE.
      agx.Vec3 ret = evmeTorSWIGPINVOKE.NodeFrame_getElement__SWIG_0(swigCPtr, (int)element);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void transform() {
      evmeTorSWIGPINVOKE.NodeFrame_transform(swigCPtr);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /**
    Set translate in frame
    \param translate - translate in local coordinates
    */
    public void setTranslate(agx.Vec3 translate) {
      // The translation is given in the body's local coordinates, so it moves with the body rather
      // than staying fixed in world space.
      evmeTorSWIGPINVOKE.NodeFrame_setTranslate__SWIG_0(swigCPtr, translate);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /**
    Set translate in frame
    \param translate relative to the frame
    */
    public void setTranslate(double x, double y, double z) {
      evmeTorSWIGPINVOKE.NodeFrame_setTranslate__SWIG_1(swigCPtr, x, y, z);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /**
    Get translate in frame
    \return the translate relative to the frame
    */
    public agx.Vec3 getTranslate() {
      agx.Vec3 ret = evmeTorSWIGPINVOKE.NodeFrame_getTranslate(swigCPtr);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /**
    Calculate the vector from origo of the connecting rigid body to the attached rigid body Center of mass.
    If there is no attached rigid body the vector will be the vector from the body origo of the connecting body
    to the world position of the wire node.
    \return the vector in local coordinates of the connecting body. (CM -> RB origo -> Node origo -> Node Position)
    */
    public agx.Vec3 calculateCmOffset(agx.RigidBody rb) {
      agx.Vec3 ret = evmeTorSWIGPINVOKE.NodeFrame_calculateCmOffset(swigCPtr, agx.RigidBody.getCPtr(rb));
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /**
    \return the cached world position for the node
    */
    public agx.Vec3 getWorldPosition() {
      // This returns the cached position, which reflects the last transform call rather than the
      // body's current pose.
      agx.Vec3 ret = evmeTorSWIGPINVOKE.NodeFrame_getWorldPosition(swigCPtr);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /**
    Set which body the node belongs to
    \param body - The body this frame belongs to
    */
    public void setRigidBody(agx.RigidBody body) {
      evmeTorSWIGPINVOKE.NodeFrame_setRigidBody(swigCPtr, agx.RigidBody.getCPtr(body));
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /**
    \return the rigid body currently set for this node
    */
    public agx.RigidBody getRigidBody() {
      System.IntPtr temp = evmeTorSWIGPINVOKE.NodeFrame_getRigidBody(swigCPtr);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.RigidBody ret = null;
      if (temp != System.IntPtr.Zero) {
        // The body wrapper is pooled and non-owning. Null means no body is set.
        ret = agx.RigidBody.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(temp, false);
      }
      return ret;
    }

    /** Enumeration for identifying the vectors in the frame */
    public enum Elements {
      /** The node's base position, i.e. when rigid body translation is zero */
      ORG_TRANSLATE,
      /** The Translate for the currently active node, includes rigid body currently */
      TRANSLATE,
      /** The rigid body translation for the attached Rb */
      REL_BODY_TRANSLATE,
      /** Enumeration size */
      ENUM_SIZE
    };

  }

}
