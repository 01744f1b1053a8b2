namespace evmeTor {

  /**
  Links are attached to RigidBodies to enable Wire connections. A Link has an Algorithm tree attached and Algorithms can be added to and removed from the Link.
  */
  public class Link : agx.Referenced {
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// The native pointer is upcast for the base class but kept unconverted here, because the Link
    /// entry points expect the derived pointer and the two addresses may differ.
    /// </summary>
    public Link(System.IntPtr cPtr, bool cMemoryOwn) : base(evmeTorSWIGPINVOKE.Link_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static System.Runtime.InteropServices.HandleRef getCPtr(Link obj) {
      // A null wrapper becomes a zero handle, so every native call receives a null pointer for a
      // missing argument rather than a .NET exception being raised here.
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      // Both handles must be replaced together. If only this one changed, calls routed through the
      // base class would still reach the previous native object.
      base.ReconfigureSwigPointer(evmeTorSWIGPINVOKE.Link_SWIGUpcast(cPtr));
    }

    /// <summary>Automatically generated C# proxy dispose method.</summary>
    protected override void Dispose(bool disposing) {
      // The lock keeps a finalizer thread and an explicit Dispose call from both releasing the
      // same native object.
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
            // The ownership flag is cleared before unreference is called, so a second Dispose call
            // or the finalizer skips the release instead of dropping the reference count twice.
            swigCMemOwn = false;
            try {
              // An access violation while dropping the reference is caught and ignored, so
              // teardown goes on even if the native side has already gone away.
              unreference();
            } catch (System.AccessViolationException) {
            }
          }
        }
        else {
          if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
            swigCMemOwn = false;
            // The flag is cleared before this throws, so a later Dispose or finalizer run on the
            // same wrapper passes through quietly instead of throwing again.
            throw new System.MethodAccessException("C++ destructor does not have public access");
          }
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        // The base class runs in every branch so that its own handle is released as well, even
        // when this wrapper held no ownership.
        base.Dispose(disposing);
      }
    }

    /**
    Search for a Wire, using this wire connection node and search rules.
    \param connectingNode - Connection node with a link as an input
    \param findClosestIfLinkConnections - If true, the function will try to pick the closest (last) wire in a connection tree between two links
    \return an evmeTor::Wire pointer to the wire that is referenced by connectingNode, or that is closest to the connection node if it's a link
    */
    public static Wire getWire(WireConnectingNode connectingNode, bool findClosestIfLinkConnections) {
      Wire ret = null;
      System.IntPtr temp = evmeTorSWIGPINVOKE.Link_getWire__SWIG_0(WireConnectingNode.getCPtr(connectingNode), findClosestIfLinkConnections);
      // A native error is stored as a pending exception during the call and is rethrown here. It
      // has to be checked before the returned pointer is used.
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      if (temp != System.IntPtr.Zero) {
        // Returned wires come from a shared pool and are given ownership false. Disposing one
        // therefore never releases the native wire, which stays owned elsewhere.
        ret = Wire.GetObjectPool().GetItem();
        // A zero pointer skips the pool entirely, so a node with no wire yields null rather than a
        // pooled empty wrapper.
        ret.ReconfigurePooledObject(temp, false);
      }
      return ret;
    }

    /**
    Search for a Wire, using this wire connection node.
    \param connectingNode - Connection node with a link as an input
    \return an evmeTor::Wire pointer to the wire that is referenced by connectingNode, or that is closest to the connection node if it's a link
    */
    public static Wire getWire(WireConnectingNode connectingNode) {
      Wire ret = null;
      System.IntPtr temp = evmeTorSWIGPINVOKE.Link_getWire__SWIG_1(WireConnectingNode.getCPtr(connectingNode));
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      if (temp != System.IntPtr.Zero) {
        ret = Wire.GetObjectPool().GetItem();
        // Same pooled, non-owning wrapper as the overload above. A null result means no wire was
        // found for the node.
        ret.ReconfigurePooledObject(temp, false);
      }
      return ret;
    }

    /**
    Get the Link in the node
    \param connectingNode - the WireConnectingNode to query
    \return the Link connected to the node
    */
    public static Link getLink(WireConnectingNode connectingNode) {
      System.IntPtr cPtr = evmeTorSWIGPINVOKE.Link_getLink(WireConnectingNode.getCPtr(connectingNode));
      // A fresh wrapper is built with ownership false, so discarding it leaves the native link
      // alive. Two calls can return distinct wrappers for the same native link.
      Link ret = (cPtr == System.IntPtr.Zero) ? null : new Link(cPtr, false);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /**
    Get the connecting Link in the node
    \param connectingNode - the WireConnectingNode to query
    \return the connecting Link or nullptr if this is not a connecting Wire
    */
    public static Link getConnectingLink(WireConnectingNode connectingNode) {
      System.IntPtr cPtr = evmeTorSWIGPINVOKE.Link_getConnectingLink(WireConnectingNode.getCPtr(connectingNode));
      // Null is returned when the node is not a link-to-link connection. Any returned wrapper does
      // not own the native link.
      Link ret = (cPtr == System.IntPtr.Zero) ? null : new Link(cPtr, false);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /**
    Get the connection type of the WireConnectingNode
    \return the connection type of the node
    */
    public static Link.ConnectionType getConnectionType(WireConnectingNode connectingNode) {
      // The native integer is cast directly. A value outside the declared members,
      // INVALID_CONNECTION at 255 among them, still comes back as an enum value.
      Link.ConnectionType ret = (Link.ConnectionType)evmeTorSWIGPINVOKE.Link_getConnectionType(WireConnectingNode.getCPtr(connectingNode));
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /**
    Connect two wires via a Link.
    \param wire1 - wire that should be connected to wire2, via a link
    \param relativeTranslate1 - translation relative to the origin of where the link-wire connection should be created
    \param link - link that will be connected to both wires
    \param wire2 - wire that should be connected to wire1, via a link
    \param relativeTranslate2 - translation relative to the origin of where the wire-link connection should be created
    \return true on success, else false
    */
    public static bool connect(Wire wire1, agx.Vec3 relativeTranslate1, Link link, Wire wire2, agx.Vec3 relativeTranslate2) {
      // A false result means the join failed. The native layer reports failure through the return
      // value, not through an exception.
      bool ret = evmeTorSWIGPINVOKE.Link_connect__SWIG_0(Wire.getCPtr(wire1), relativeTranslate1, Link.getCPtr(link), Wire.getCPtr(wire2), relativeTranslate2);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /**
    Construct a Link from a RigidBody that's attached to the world.
    */
    public Link(agx.RigidBody rb) : this(evmeTorSWIGPINVOKE.new_Link(agx.RigidBody.getCPtr(rb)), true) {
      // The native construction has already run when this check happens. If it reported an error,
      // the exception is thrown from inside the constructor.
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /**
    Get the link's rigid body
    \return the link's rigid body
    */
    public agx.RigidBody getRigidBody() {
      System.IntPtr temp = evmeTorSWIGPINVOKE.Link_getRigidBody(swigCPtr);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.RigidBody ret = null;
      if (temp != System.IntPtr.Zero) {
        // The body wrapper is pooled and non-owning, so disposing it never destroys the native
        // body.
        ret = agx.RigidBody.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(temp, false);
      }
      return ret;
    }

    /**
    Attach one end of a Wire to this link.
    \param wire - The Wire that should be attached
    \param relativeTranslate - The relative vector from the link coordinate origin to the point where the wire is attached. relativeTranslate must lie in the plane of the link xy plane.
    \param type - The type of the connection.
    \return True if the connection is created
    */
    public bool connect(Wire wire, agx.Vec3 relativeTranslate, Link.ConnectionType type) {
      // The enum is passed on as its integer value, so INVALID_CONNECTION reaches the native side
      // as 255.
      bool ret = evmeTorSWIGPINVOKE.Link_connect__SWIG_1(swigCPtr, Wire.getCPtr(wire), relativeTranslate, (int)type);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /**
    Connect another Link to this link and represent the connection with an agx::Constraint.
    \param link - Link to connect to this link
    \param constraint - agx::Constraint to define the way in which to the other link will be connected to this link
    \return true on success otherwise false
    */
    public bool connect(Link link, agx.Constraint constraint) {
      bool ret = evmeTorSWIGPINVOKE.Link_connect__SWIG_2(swigCPtr, Link.getCPtr(link), agx.Constraint.getCPtr(constraint));
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /**
    Attach a wire to this link.
    When a wire is attached to a link, the radius of links is decreased to the smaller of the two radius.
    \param wire - the wire to attach
    \param relativeTranslate - connecting point between the newly attached Wire and this link
    \param type - the type of connection
    \return true if successful otherwise false
    */
    public bool attach(Wire wire, agx.Vec3 relativeTranslate, Link.ConnectionType type) {
      bool ret = evmeTorSWIGPINVOKE.Link_attach(swigCPtr, Wire.getCPtr(wire), relativeTranslate, (int)type);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /**
    Disconnect a wire from the link.
    \param wire - the wire to detach
    \return true if successful, otherwise false
    */
    public bool disconnect(Wire wire) {
      bool ret = evmeTorSWIGPINVOKE.Link_disconnect__SWIG_0(swigCPtr, Wire.getCPtr(wire));
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /**
    Disconnect a link from a other link
    \param otherLink - the link that will be disconnected
    \return true on success, otherwise false
    */
    public bool disconnect(Link otherLink) {
      bool ret = evmeTorSWIGPINVOKE.Link_disconnect__SWIG_1(swigCPtr, Link.getCPtr(otherLink));
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /**
    Add an algorithm to the end of the algorithm branch of this link.
    \param algorithm - the algorithm to add as a child node in one of this Link's branches
    \return true if successfully added, otherwise false
    */
    public bool add(Link.Algorithm algorithm) {
      // Adding and removing algorithms report success through the return value. A false result
      // leaves the tree unchanged as far as this wrapper can tell.
      bool ret = evmeTorSWIGPINVOKE.Link_add(swigCPtr, Link.Algorithm.getCPtr(algorithm));
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /**
    Remove an algorithm.
    \param algorithm - the algorithm to remove
    \return true on success, otherwise false
    */
    public bool remove(Link.Algorithm algorithm) {
      bool ret = evmeTorSWIGPINVOKE.Link_remove(swigCPtr, Link.Algorithm.getCPtr(algorithm));
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /**
    Recalculate the link's world transformation
    */
    public void transform() {
      evmeTorSWIGPINVOKE.Link_transform(swigCPtr);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /**
    Get the number of connections that this link has
    \return the number of connections of this link... a link with no wires or links connected to it will have 0 connections.
    */
    public ulong getNumConnections() {
      // The count is unsigned and is 0 when no wires or links are connected.
      ulong ret = evmeTorSWIGPINVOKE.Link_getNumConnections(swigCPtr);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /**
    Query the link regarding connection to a wire
    \param wire - wire to find a connection for in the link
    \return true if the wire is connected to this link, otherwise false
    */
    public bool hasConnection(Wire wire) {
      bool ret = evmeTorSWIGPINVOKE.Link_hasConnection(swigCPtr, Wire.getCPtr(wire));
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /**
    Get Constraint that connects this Link and link
    \param link link to search for connecting constraint
    \return the Constraint that is created to restrain this link and link. Could be null
      */
    public agx.Constraint getConnectingConstraint(Link link) {
      System.IntPtr temp = evmeTorSWIGPINVOKE.Link_getConnectingConstraint(swigCPtr, Link.getCPtr(link));
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.Constraint ret = null;
      if (temp != System.IntPtr.Zero) {
        // Null means the two links have no constraint joining them. A returned constraint is
        // pooled and non-owning.
        ret = agx.Constraint.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(temp, false);
      }
      return ret;
    }

    /**
    Get the enable state of this link
    \return the enable state of this link - true if the link is enabled, otherwise false
    */
    public bool getEnable() {
      bool ret = evmeTorSWIGPINVOKE.Link_getEnable(swigCPtr);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /**
    Add render data representing the link. This data will only be available
    as long as the Link is in the simulation
    */
    public void debugRenderConnections() {
      evmeTorSWIGPINVOKE.Link_debugRenderConnections(swigCPtr);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /**
    Find the state of the winch for this link
    \return a State that represents the state of a Winch, or State::State_Winch_Inside if no Winch was connected to this link
    */
    public Link.WinchState findWinchState() {
      // With no winch connected the native call yields INSIDE, not NONE, so callers cannot treat
      // INSIDE alone as proof that a winch is present.
      Link.WinchState ret = (Link.WinchState)evmeTorSWIGPINVOKE.Link_findWinchState(swigCPtr);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /**
    Find the Winch that is connected to this link if the state of this Link is Winch_Pulled_In
    \return the winch that is connected to this Link if the State of this link is State_Winch_Pulled_In. nullptr if the Link
       state is not State_Winch_Pulled_In
    */
    public Winch findPulledInWinch() {
      System.IntPtr cPtr = evmeTorSWIGPINVOKE.Link_findPulledInWinch(swigCPtr);
      // A non-null result is expected only when findWinchState reports PULLED_IN. The wrapper does
      // not own the winch.
      Winch ret = (cPtr == System.IntPtr.Zero) ? null : new Winch(cPtr, false);
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /**
    Called by the Wire when the Link has been removed from the Wire.
    \param wire - The Wire that notified us
    \param connectingNode - the WireConnectingNode connected with this Link... of this link.
    */
    public void onRemoveNotification(Wire wire, WireConnectingNode connectingNode) {
      // This is the notification the wire sends after removal. Calling it directly performs the
      // same cleanup as if the wire had sent it.
      evmeTorSWIGPINVOKE.Link_onRemoveNotification(swigCPtr, Wire.getCPtr(wire), WireConnectingNode.getCPtr(connectingNode));
      if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /**
    A Link Algorithm changes properties of the Link. The LinkAlgorithm is probably applied to free links, i.e. links that is not attached to a Wire.
    
    Each link has an Algorithm tree (that always consists at least of a root). It's possible to insert or
    remove algorithms from this tree. For each simulation step each Link on each WireComponent will be updated.
    
    First all algorithms on each Link's algorithm tree is updated, so that all change to link properties can be
    done, before the actual internal wire simulation occur.
    
    The default Link Algorithms is \ref WireLinkPropertyPriority, \ref WireLinkFrameDefinitionAlgorithm, \ref WireLinkMassPropertyAlgorithm,
    and finally the \ref WireLinkObstacleDisableAlgorithm, all inserted after the root.
    */
    public class Algorithm : agx.Referenced {
      private System.Runtime.InteropServices.HandleRef swigCPtr;

      /// <summary>
      /// The Algorithm wrapper keeps the same split of handles as Link: an upcast pointer for the
      /// base class and the derived pointer for its own calls.
      /// </summary>
      public Algorithm(System.IntPtr cPtr, bool cMemoryOwn) : base(evmeTorSWIGPINVOKE.Link_Algorithm_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      public static System.Runtime.InteropServices.HandleRef getCPtr(Algorithm obj) {
        return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
      }

      protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        base.ReconfigureSwigPointer(evmeTorSWIGPINVOKE.Link_Algorithm_SWIGUpcast(cPtr));
      }

      /// <summary>Automatically generated C# proxy dispose method.</summary>
      protected override void Dispose(bool disposing) {
        lock(this) {
          if (isReferencedClass()) {
            if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
              swigCMemOwn = false;
              try {
                // Errors while dropping the reference are swallowed, as they are in Link.Dispose.
                unreference();
              } catch (System.AccessViolationException) {
              }
            }
          }
          else {
            if (swigCMemOwn && (swigCPtr.Handle != System.IntPtr.Zero)) {
              swigCMemOwn = false;
              // Unlike Link, a non-referenced owned algorithm is deleted directly instead of
              // throwing.
              evmeTorSWIGPINVOKE.delete_Link_Algorithm(swigCPtr);
            }
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
          base.Dispose(disposing);
        }
      }

      /**
      Add an algorithm to the end of this link algorithm children. Sets an algorithm as the parent of algorithm
      \param algorithm - The algorithm to add
      \return true on success
      */
      public bool addChild(Link.Algorithm algorithm) {
        bool ret = evmeTorSWIGPINVOKE.Link_Algorithm_addChild(swigCPtr, Link.Algorithm.getCPtr(algorithm));
        if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /**
      Remove an algorithm
      \param algorithm - the algorithm to remove
      \return true on success
      */
      public bool removeChild(Link.Algorithm algorithm) {
        bool ret = evmeTorSWIGPINVOKE.Link_Algorithm_removeChild(swigCPtr, Link.Algorithm.getCPtr(algorithm));
        if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /**
      Number of child algorithms
      \return the number of child algorithms in this algorithm instance
      */
      public ulong getNumChildren() {
        ulong ret = evmeTorSWIGPINVOKE.Link_Algorithm_getNumChildren(swigCPtr);
        if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /**
      Get a child algorithm at the specified index i.
      \param i - the index in this algorithm's child algorithm list. Also called branch algorithm list
      \return the child algorithm at index i.
      */
      public Link.Algorithm getChild(ulong i) {
        System.IntPtr cPtr = evmeTorSWIGPINVOKE.Link_Algorithm_getChild(swigCPtr, i);
        // Child wrappers do not own their native algorithm, so disposing one leaves it in the
        // tree.
        Link.Algorithm ret = (cPtr == System.IntPtr.Zero) ? null : new Link.Algorithm(cPtr, false);
        if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /**
      Get the parent of this algorithm
      \return the parent of this node, or null if this algorithm is the root algorithm
      */
      public Link.Algorithm getParent() {
        System.IntPtr cPtr = evmeTorSWIGPINVOKE.Link_Algorithm_getParent(swigCPtr);
        // The root algorithm has no parent, so this returns null for it.
        Link.Algorithm ret = (cPtr == System.IntPtr.Zero) ? null : new Link.Algorithm(cPtr, false);
        if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /**
      This function is called automatically during wire's update.
      Update pre-children functionality of this algorithm instance. This means that this function is called,
      and all algorithms in the branch pointed to by this link are then updated. This function is called
      before the wire update functionality occurs, i.e. it can be used for extening or tuning the wire behaviour.
      */
      public void preChildrenUpdate() {
        evmeTorSWIGPINVOKE.Link_Algorithm_preChildrenUpdate(swigCPtr);
        if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      /**
      This function is called automatically during wire's update.
      Update post-children functionality of this algorithm instance. This means that this function is called,
      and all children algorithms in the branch pointed to by this algorithm are then updated. This function is
      called after the wire update functionality occurs, i.e. it can be used for extending or tuning the wire behaviour.
      */
      public void postChildrenUpdate() {
        evmeTorSWIGPINVOKE.Link_Algorithm_postChildrenUpdate(swigCPtr);
        if (evmeTorSWIGPINVOKE.SWIGPendingException.Pending) throw evmeTorSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

    }

    /// <summary>
    /// Members take the values 0, 1 and 2 in declared order, and INVALID_CONNECTION is fixed at
    /// 255. The numbers have to match the native enum, because values are cast to and from int.
    /// </summary>
    public enum ConnectionType {
      /** Connection with wire in first node. The remaining tree from WIRE_BEGIN will be updated before other connected link connection*/
      WIRE_BEGIN,
      /** Connection with wire in second node. The remaining tree from WIRE_END will be updated before other connected link connection */
      WIRE_END,
      /** Link - Link connection will be added. The remaining parts of the tree will be updated after WIRE connections */
      LINK,
      /** No known connection type specified */
      INVALID_CONNECTION = 255
    }

    /// <summary>
    /// Values run from 0 to 3 in declared order and must match the native winch state numbering.
    /// </summary>
    public enum WinchState {
      /** The Link is fully connected and inside a Winch */
      PULLED_IN,
      /** Link is inside the range of the Winch, but not "fully" Pulled In */
      INSIDE,
      /** Link is both inside a Winch and outside the Winch */
      OVERLAPPING,
      /** Link is outside a Winch */
      NONE
    }

  }

}
