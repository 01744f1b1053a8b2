namespace evmeTor {
  using agxCollide;

  /**
  Represents statically attached contact node.
  */
  public class WireContactNode : WireNode {
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// The base class receives the pointer upcast to WireNode, while this class keeps the original
    /// pointer; both must refer to the same native object, and cMemoryOwn decides whether Dispose
    /// releases it.
    /// </summary>
    public WireContactNode(System.IntPtr cPtr, bool cMemoryOwn) : base(evmeTorSWIGPINVOKE.WireContactNode_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so passing null to a native call sends a null pointer
    /// instead of raising a managed exception here.
    /// </summary>
    public static System.Runtime.InteropServices.HandleRef getCPtr(WireContactNode obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Both handles must be replaced together; updating only one would leave the derived and base
    /// views pointing at different native objects.
    /// </summary>
    protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(evmeTorSWIGPINVOKE.WireContactNode_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// Releases the native object at most once: swigCMemOwn is cleared before any release, so a
    /// second Dispose or the finalizer after Dispose skips the native call. The whole body runs
    /// under lock(this) so two threads cannot both see ownership set.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        // Reference-counted native objects are released by dropping this wrapper's reference
        // rather than by deleting them, since other holders may still use the same native object.
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
            swigCMemOwn = false;
            // An access violation while dropping the reference is swallowed so that disposal,
            // which may run on the finalizer thread, never brings down the process; the base
            // wrapper is still disposed afterwards.
            try {
              unreference();
            }
            catch (System.AccessViolationException) {
            }
          }
        } else {
          // A non-reference-counted instance that this wrapper owns cannot be deleted from here,
          // so disposal throws. Ownership is cleared first so a later Dispose or finalizer does
          // not throw again for the same object.
          if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
            swigCMemOwn = false;
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        // The base is disposed last, after this class has settled ownership of the derived
        // pointer, so WireNode can release its own upcast handle.
        base.Dispose(disposing);
      }
    }

    /**
  Creates a contact node from a geometry, a local position of a corner (shapeEdgeStart),
  a local position of the other corner, (shapeEdgeEnd), an edge vector to compute dimension and orientation of the wire link (shapeEdge),
  and a shape relative translation (shapeRelativeTranslate). These must be set if data are currently unknown.
  @param geometry - Static contact geometry.
  @param shapeRelativeTranslate - Local relative translate of geometry.
  @param shapeEdgeStart - Local position of one corner on the spanned edge.
  @param shapeEdgeEnd - Local position of the other corner on the spanned edge.
  @param shapeEdge - Edge vector to determine direction and dimension of external contact's wire link.
  */
  public WireContactNode(agxCollide.Geometry geometry, agx.Vec3 shapeRelativeTranslate, agx.Vec3 shapeEdgeStart, agx.Vec3 shapeEdgeEnd, agx.Vec3 shapeEdge) : this(evmeTorSWIGPINVOKE.new_WireContactNode__SWIG_0(agxCollide.Geometry.getCPtr(geometry), shapeRelativeTranslate, shapeEdgeStart, shapeEdgeEnd, shapeEdge), true) {
    // Every native call is followed by this check, because errors raised on the native side are
    // parked and only surface as managed exceptions here. Skipping it would let the error show up
    // on some later, unrelated call.
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    /**
  Create an identical contact node from ContactNode cn.
  @param cn - Contact node.
  */
  public WireContactNode(WireContactNode cn) : this(evmeTorSWIGPINVOKE.new_WireContactNode__SWIG_1(WireContactNode.getCPtr(cn)), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    /**
  Creates a contact node from a geometry, a local position of a corner (shapeEdgeStart),
  a local position of the other corner, (shapeEdgeEnd), an edge vector to compute dimension and orientation of the wire link (shapeEdge),
  and a shape relative translation (shapeRelativeTranslate). These must be set if data are currently unknown.
  @param geometry - Static contact geometry.
  @param shapeRelativeTranslate - Local relative translate of geometry.
  */
  public WireContactNode(agxCollide.Geometry geometry, agx.Vec3 shapeRelativeTranslate) : this(evmeTorSWIGPINVOKE.new_WireContactNode__SWIG_2(agxCollide.Geometry.getCPtr(geometry), shapeRelativeTranslate), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    /**
  Creates a contact node from a geometry, a local position of a corner (shapeEdgeStart),
  a local position of the other corner, (shapeEdgeEnd), an edge vector to compute dimension and orientation of the wire link (shapeEdge),
  and a shape relative translation (shapeRelativeTranslate). These must be set if data are currently unknown.
  @param geometry - Static contact geometry.
  */
  public WireContactNode(agxCollide.Geometry geometry) : this(evmeTorSWIGPINVOKE.new_WireContactNode__SWIG_3(agxCollide.Geometry.getCPtr(geometry)), true) {
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    /**
  Return a geometry associated with contact.
  @return A geometry.
  */
  public agxCollide.Geometry getGeometry() {
    // The returned geometry is not owned by this wrapper (ownership flag false), so disposing the
    // returned object never frees the native geometry, which this node still uses.
    System.IntPtr cPtr = evmeTorSWIGPINVOKE.WireContactNode_getGeometry(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = null;
    // A zero pointer, meaning no geometry is set, returns null rather than an empty pooled
    // wrapper.
    if (cPtr != System.IntPtr.Zero) {
      // The wrapper comes from a shared object pool and is rebound to the native pointer, so two
      // calls may return wrappers that compare by pointer rather than by reference.
      ret = agxCollide.Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

    /**Replace the geometry, and removes attachment.
  @param geometry - New geometry.
  */
  public void setGeometry(agxCollide.Geometry geometry) {
    // Per the documentation, replacing the geometry also removes the attachment, so attachment
    // state has to be rebuilt after this call.
    evmeTorSWIGPINVOKE.WireContactNode_setGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    /**
  Set shape relative translate. Used to override translate extracted from geometry.
  @param shapeTranslate - New translate.
  */
  public override void setTranslate(agx.Vec3 shapeTranslate) {
    evmeTorSWIGPINVOKE.WireContactNode_setTranslate(swigCPtr, shapeTranslate);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    /**
  If contact node should not be able to for contact bond.
  @param noStickyContact - If true, contact point has no sticky bonds.
  */
  public void setNoStickContact(bool noStickyContact) {
    evmeTorSWIGPINVOKE.WireContactNode_setNoStickContact(swigCPtr, noStickyContact);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    /**
   Get if node should not be able to for contact bond.
   @return True if node does not support sticky contact.
  */
  public bool getNoStickContact() {
    bool ret = evmeTorSWIGPINVOKE.WireContactNode_getNoStickContact(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /**
  Get next geometry.
  @return Geometry stored at next index.
  */
  public agxCollide.Geometry getNextGeometry() {
    // Same pooled, non-owning lookup as getGeometry; null when no next geometry is stored.
    System.IntPtr cPtr = evmeTorSWIGPINVOKE.WireContactNode_getNextGeometry(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    agxCollide.Geometry ret = null;
    if (cPtr != System.IntPtr.Zero) {
      ret = agxCollide.Geometry.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

    /**
  Set next geometry.
  @param nextGeometry Geometry stored at next index.
  */
  public void setNextGeometry(agxCollide.Geometry nextGeometry) {
    evmeTorSWIGPINVOKE.WireContactNode_setNextGeometry(swigCPtr, agxCollide.Geometry.getCPtr(nextGeometry));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    public agx.Vec3 getShapeTranslate() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.WireContactNode_getShapeTranslate(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /**
  Set local edge.
  @param shapeEdge - Cartesian vector in local frame.
  */
  public void setShapeEdge(agx.Vec3 shapeEdge) {
    evmeTorSWIGPINVOKE.WireContactNode_setShapeEdge(swigCPtr, shapeEdge);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    /**
  Get local edge.
  @return Cartesian vector in local frame.
  */
  public agx.Vec3 getShapeEdge() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.WireContactNode_getShapeEdge(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /**
  Resets movement range. Direction is which corner that the clamping happens to.
  @param direction - Which corner.
  */
  public void resetMovementRange(int direction) {
    // direction is passed to native code as a plain int; the MovementRange values 1 and 2 name the
    // two corners.
    evmeTorSWIGPINVOKE.WireContactNode_resetMovementRange(swigCPtr, direction);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    /**
  Set movement range on the spanned edge that the contact point can move within.
  @param start - Edge vertex.
  @param end - Edge vertex.
  */
  public void setMovementRange(agx.Vec3 start, agx.Vec3 end) {
    evmeTorSWIGPINVOKE.WireContactNode_setMovementRange(swigCPtr, start, end);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    /**
  Get movement range of the wire contact node.
  @param start - Start point on the line segment.
  @param end - End point on the conact segment.
  */
  public void getMovementRange(ref agx.Vec3 start, ref agx.Vec3 end) {
    // start and end are passed by ref and overwritten with the node's current sub-range on the
    // spanned edge.
    evmeTorSWIGPINVOKE.WireContactNode_getMovementRange(swigCPtr, ref start, ref end);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    /**
  Get movement range of the whole load-wire.
  @param start -
  @param end -
  */
  public void getFullMovementRange(ref agx.Vec3 start, ref agx.Vec3 end) {
    // Unlike getMovementRange, this reports the range of the whole load-wire rather than the
    // possibly clamped sub-range of this node.
    evmeTorSWIGPINVOKE.WireContactNode_getFullMovementRange(swigCPtr, ref start, ref end);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    public bool getIfOpenAngle() {
    bool ret = evmeTorSWIGPINVOKE.WireContactNode_getIfOpenAngle(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    public void setOpenAngle(bool openAngle) {
    evmeTorSWIGPINVOKE.WireContactNode_setOpenAngle(swigCPtr, openAngle);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// Returned as an unsigned bit set; the MovementRange values 1 and 2 are distinct bits, so both
    /// may be set at once.
    /// </summary>
    public uint getClampedRangeInformation() {
    uint ret = evmeTorSWIGPINVOKE.WireContactNode_getClampedRangeInformation(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /**
  Get previous position. Used to detect if node has moved.
  @return Previous position.
  */
  public agx.Vec3 getPreviousPosition() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.WireContactNode_getPreviousPosition(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /**
  Set previous position. Used to detect if node has moved.
  @param t - Parameter on the edge.
  @param start - Local edge start.
  @param edge - Local edge vector.
  */
  public void setPreviousPosition(double t, agx.Vec3 start, agx.Vec3 edge) {
    // The stored position comes from the edge parameter: start + t * edge. For example, t = 0.25,
    // start (0,0,0) and edge (4,0,0) give (1,0,0).
    evmeTorSWIGPINVOKE.WireContactNode_setPreviousPosition(swigCPtr, t, start, edge);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    public void resetPreviousPosition() {
    evmeTorSWIGPINVOKE.WireContactNode_resetPreviousPosition(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    /**
  For attached contact, projects current positions local position on the allowed line segment.
  event queue. Attached contacts may clamp the position, based on what contacts the node has made.
  @param pos - Local position.
  @param direction - Contact direction.
  @return True if position was clamped within allowed sub-range.
  */
  public bool clampMovementRange(agx.Vec3 pos, WireContactNode.MovementRange direction) {
    // The enum is cast to int for the native call; only MOVEMENT_RANGE_START or MOVEMENT_RANGE_END
    // are meaningful values here.
    bool ret = evmeTorSWIGPINVOKE.WireContactNode_clampMovementRange(swigCPtr, pos, (int)direction);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /**
  Sets a shape edge offset from zero edge point, used to simulate radius of the load.
  @param offset - Edge offset.
  */
  public void setShapeEdgeOffset(agx.Vec3 offset) {
    // The offset shifts the zero edge point to stand for the load's radius, which narrows the
    // range the parameter can take.
    evmeTorSWIGPINVOKE.WireContactNode_setShapeEdgeOffset(swigCPtr, offset);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    public agx.Vec3 getShapeEdgeOffset() {
    agx.Vec3 ret = evmeTorSWIGPINVOKE.WireContactNode_getShapeEdgeOffset(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /**
  Set a collided geometry and its depth vector.
  @param geometry - Pointer to the geometry the node is in contact with.
  @param depthVector - Depth vector of the contact point.
  */
  public void setCollidedGeometry(agxCollide.Geometry geometry, agx.Vec3 depthVector) {
    evmeTorSWIGPINVOKE.WireContactNode_setCollidedGeometry(swigCPtr, agxCollide.Geometry.getCPtr(geometry), depthVector);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    /**
  Reset collided geometries.
  */
  public void resetCollidedGeometries() {
    evmeTorSWIGPINVOKE.WireContactNode_resetCollidedGeometries(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    /**
  Get parameterized position.
  @param t - Parameterized evaluation value where t is on [0,1].
  @return Parameterized position. Zero vector if not initialized or edge ~0.
  */
  public agx.Vec3 getParameterizedPosition(double t) {
    // t is expected in [0,1]: 0 gives the edge start and 1 the edge end. An uninitialized node, or
    // an edge of about zero length, yields the zero vector, so callers cannot tell that case from
    // a real origin position.
    agx.Vec3 ret = evmeTorSWIGPINVOKE.WireContactNode_getParameterizedPosition(swigCPtr, t);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /**
  Set parameter position.
  @param localPosition - Local position.
  @return Parameterized evaluation. [0.0, 0.0] if not initialized, and ([0+radius, 1-radius]) if shrinking is greater than 0.
  */
  public double findParameterizedValue(agx.Vec3 localPosition) {
    // Inverse of getParameterizedPosition. Per the documentation the result is limited to
    // [0+radius, 1-radius] when shrinking is positive, and is 0.0 when the node is not
    // initialized.
    double ret = evmeTorSWIGPINVOKE.WireContactNode_findParameterizedValue(swigCPtr, localPosition);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /**
  Set parameter position.
  @param localPosition - Local position.
  @return Parameterized evaluation. [0.0, 0.0] if not initialized, and ([0+radius, 1-radius]) if shrinking is greater than 0.
  */
  public double findParameterizedValueFullRange(agx.Vec3 localPosition) {
    // Same as findParameterizedValue, but measured against the full movement range rather than
    // this node's clamped sub-range.
    double ret = evmeTorSWIGPINVOKE.WireContactNode_findParameterizedValueFullRange(swigCPtr, localPosition);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /**
  Analyze the collided geometry stored in this Node and determines
  what mesh indices the new/current wire-link will span.
  */
  public void analyzeCollidedGeometries() {
    // Must run after the collided geometries have been recorded with setCollidedGeometry, because
    // it reads them to fill the mesh indices the link spans.
    evmeTorSWIGPINVOKE.WireContactNode_analyzeCollidedGeometries(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    public void copyGeometries(WireContactNode cn) {
    evmeTorSWIGPINVOKE.WireContactNode_copyGeometries(swigCPtr, WireContactNode.getCPtr(cn));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    /**
  Get edge velocity.
  @return Edge velocity.
  */
  public double getEdgeVelocity() {
    double ret = evmeTorSWIGPINVOKE.WireContactNode_getEdgeVelocity(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /**
  Set edge velocity.
  @param vel - Edge velocity.
  */
  public void setEdgeVelocity(double vel) {
    evmeTorSWIGPINVOKE.WireContactNode_setEdgeVelocity(swigCPtr, vel);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    /**
  Get information about if node is transition node.
  @return True if node was created from dynamic contact point (node connecting external
          and internal contact points), otherwise false.
  */
  public bool getCreatedFromDynamicContact() {
    bool ret = evmeTorSWIGPINVOKE.WireContactNode_getCreatedFromDynamicContact(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /**
  Determines if this and the other contact node is on the same geometry.
  @param otherNode - Other contact node.
  @return True if the nodes are on the same geometry. False otherwise.
  */
  public bool onSameGeometry(WireNode otherNode) {
    bool ret = evmeTorSWIGPINVOKE.WireContactNode_onSameGeometry(swigCPtr, WireNode.getCPtr(otherNode));
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /**
  This function gets the load-wire going. It has to be called after at least one
  external contact have been created and such contact(s) exist throughout the
  entirety of the run.
  @return If the initialize process succeeded.
  */
  public bool initialize(double wireRadius, double wireRadiusMultiplier) {
    // Per the documentation, this may only be called once at least one external contact exists,
    // and that contact must persist for the whole run; a false return means the setup failed.
    bool ret = evmeTorSWIGPINVOKE.WireContactNode_initialize(swigCPtr, wireRadius, wireRadiusMultiplier);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Values are distinct bits (1 and 2), which lets them combine as flags in
    /// getClampedRangeInformation.
    /// </summary>
    public enum MovementRange {
    MOVEMENT_RANGE_START = 1,
    MOVEMENT_RANGE_END = 0x02
  }

  /**
  This struct holds the indices of the triangle and edges (if geometry is mesh geometry)
  that a wire link spans.
  */
  public class MeshIndex : agx.CSBase, System.IDisposable {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// base(false) keeps the base from managing memory; this class tracks ownership itself in
    /// swigCMemOwn.
    /// </summary>
    public MeshIndex(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static System.Runtime.InteropServices.HandleRef getCPtr(MeshIndex obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Hash and equality follow the native pointer, so two wrappers of the same native struct are
    /// equal and hash alike.
    /// </summary>
    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    /// <summary>
    /// Non-MeshIndex arguments fall back to base equality.
    /// </summary>
    public override bool Equals(System.Object rhs) {
      MeshIndex item_rhs = rhs as MeshIndex;
      if(item_rhs != null)
        return swigCPtr.Handle == item_rhs.swigCPtr.Handle;
      else return base.Equals(rhs);
    }

    /// <summary>
    /// The null check is needed before Equals, which would otherwise throw on a null left operand.
    /// </summary>
    public static bool operator ==(MeshIndex o1, MeshIndex o2) {
      if (System.Object.ReferenceEquals(o1, null))
        return System.Object.ReferenceEquals(o2, null);
      else return o1.Equals(o2);
    }

    public static bool operator !=(MeshIndex o1, MeshIndex o2) {
      return !(o1 == o2);
    }
    /// <summary>
    /// The finalizer passes false, and Dispose() suppresses it, so the native struct is freed once,
    /// either through Dispose or through the finalizer.
    /// </summary>
    ~MeshIndex() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Unlike WireContactNode, a non-reference-counted MeshIndex that this wrapper owns is deleted
    /// directly. Clearing ownership first prevents a double delete.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            }
            catch (System.AccessViolationException) {
            }
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
            swigCMemOwn = false;
            evmeTorSWIGPINVOKE.delete_WireContactNode_MeshIndex(swigCPtr);
          }
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }

      /**
  MeshIndex constructor.
  */
  public MeshIndex() : this(evmeTorSWIGPINVOKE.new_WireContactNode_MeshIndex(), true) {
    // Owned (true), so disposing this wrapper deletes the native struct.
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    /**
  Get Mesh current triangle index. Only used when geometry is mesh.
  @param Mesh triangle index
  */
  public int getMeshCurrentTriangleIndex() {
    int ret = evmeTorSWIGPINVOKE.WireContactNode_MeshIndex_getMeshCurrentTriangleIndex(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /**
  Get Mesh next triangle start index. Only used when geometry is mesh.
  @param Mesh triangle start index
  */
  public int getMeshNextTriangleIndexStart() {
    int ret = evmeTorSWIGPINVOKE.WireContactNode_MeshIndex_getMeshNextTriangleIndexStart(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /**
  Get Mesh next triangle end index. Only used when geometry is mesh.
  @param Mesh triangle end index
  */
  public int getMeshNextTriangleIndexEnd() {
    int ret = evmeTorSWIGPINVOKE.WireContactNode_MeshIndex_getMeshNextTriangleIndexEnd(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /**
  Get Mesh current edge index. Only used when geometry is mesh.
  @param Mesh edge index
  */
  public int getMeshCurrentEdgeIndex() {
    int ret = evmeTorSWIGPINVOKE.WireContactNode_MeshIndex_getMeshCurrentEdgeIndex(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /**
  Get Mesh next edge start index. Only used when geometry is mesh.
  @param Mesh edge start index
  */
  public int getMeshNextEdgeIndexStart() {
    int ret = evmeTorSWIGPINVOKE.WireContactNode_MeshIndex_getMeshNextEdgeIndexStart(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /**
  Get Mesh next edge end index. Only used when geometry is mesh.
  @param Mesh edge end index
  */
  public int getMeshNextEdgeIndexEnd() {
    int ret = evmeTorSWIGPINVOKE.WireContactNode_MeshIndex_getMeshNextEdgeIndexEnd(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /**
  Set Mesh current index. Only used when geometry is mesh.
  @param meshCurrentTriangleIndex - Triangle index
  @param meshCurrentEdgeIndex - Edge index
  */
  public void setMeshCurrentIndex(int meshCurrentTriangleIndex, int meshCurrentEdgeIndex) {
    evmeTorSWIGPINVOKE.WireContactNode_MeshIndex_setMeshCurrentIndex(swigCPtr, meshCurrentTriangleIndex, meshCurrentEdgeIndex);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    /**
  Set Mesh next start index. Only used when geometry is mesh.
  @param meshNextTriangleIndexStart - Triangle start index
  @param meshNextEdgeIndexStart - Edge start index
  */
  public void setMeshNextIndexStart(int meshNextTriangleIndexStart, int meshNextEdgeIndexStart) {
    evmeTorSWIGPINVOKE.WireContactNode_MeshIndex_setMeshNextIndexStart(swigCPtr, meshNextTriangleIndexStart, meshNextEdgeIndexStart);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    /**
  Set Mesh next end index. Only used when geometry is mesh.
  @param meshNextTriangleIndexEnd - Triangle end index
  @param meshNextEdgeIndexEnd - Edge end index
  */
  public void setMeshNextIndexEnd(int meshNextTriangleIndexEnd, int meshNextEdgeIndexEnd) {
    evmeTorSWIGPINVOKE.WireContactNode_MeshIndex_setMeshNextIndexEnd(swigCPtr, meshNextTriangleIndexEnd, meshNextEdgeIndexEnd);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

    /**
  Resets Struct to default values - for mesh geometry this is -1.
  */
  public void reset() {
    // Per the documentation, for mesh geometry every index returns to -1, so -1 from the getters
    // means "not set".
    evmeTorSWIGPINVOKE.WireContactNode_MeshIndex_reset(swigCPtr);
    if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
  }
  }

}
}
