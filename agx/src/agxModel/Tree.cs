/*
 * Wraps native tree-model objects for managed callers. Tree holds nested Branch,
 * BranchEventListener and TreeExecuteFilter classes, and each one keeps a HandleRef to its native
 * object and forwards calls through agxModelSWIGPINVOKE. Each forwarding method makes the native
 * call, then checks SWIGPendingException and rethrows anything recorded during that call before
 * returning the result. Native pointers that come back are mostly wrapped without ownership, while
 * the parameterless constructors, findAll, getAll and createConstraintWithParent produce owning
 * wrappers. Disposal runs under a lock, releases one native reference on reference-counted objects
 * the wrapper owns, and then zeroes the stored handle.
 */
namespace agxModel {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed view of a native Tree. The pointer kept here addresses the Tree itself, while the
/// Assembly base holds the upcast form used by inherited members.
/// </summary>
public class Tree : agxSDK.Assembly {
		/// <summary>
		/// Derived-type handle passed to every Tree_ native call. Dispose resets it to a zero
		/// handle, after which getCPtr hands out IntPtr.Zero for this object.
		/// </summary>
		private HandleRef swigCPtr;

		/// <summary>
		/// The base receives the pointer converted by Tree_SWIGUpcast so it addresses the Assembly
		/// part of the same native object, and cMemoryOwn decides whether Dispose releases a native
		/// reference. HandleRef keeps the wrapper from being collected while a native call that
		/// uses it is still running.
		/// </summary>
		public Tree(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Tree_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// Used by other wrappers to pass a Tree into native code. A null Tree maps to a zero
		/// pointer rather than throwing, so null arguments reach the native side as null pointers.
		/// </summary>
		public static HandleRef getCPtr(Tree obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Rebinds this wrapper to another native object. The derived handle and the base's upcast
		/// handle are replaced together so both keep referring to the same object.
		/// </summary>
		protected void ReconfigureSwigPointer(IntPtr cPtr) {
			swigCPtr = new HandleRef(this, cPtr);
			base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.Tree_SWIGUpcast(cPtr));
		}

		protected override void Dispose(bool disposing)
		{
			// The lock keeps two disposals, such as an explicit Dispose and a finalizer pass, from
			// both seeing ownership still set and releasing twice.
			lock(this) {
				if (this.isReferencedClass()) {
					// When we're reference counting, then even with disposing = true, it could be the GC calling back to
					// dispose related objects. This could happen if C# subclass objects are still alive by the time the
					// agx.Referenced.report() has a shutdown issue with unreferenced objects.
					if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
						// Clearing the flag before unreference means a repeated Dispose finds
						// swigCMemOwn false and releases no second reference, even when
						// unreference throws the access violation caught below.
						swigCMemOwn = false;
						try {
							// Possibly even finalizing by GC - if so we may get access violations here
							this.unreference();
						} catch (System.AccessViolationException) {
							// Just in the case we are finalizing, and invalid pointers - just ignore, since then the
							// C++ part is already deleted.
						}
					}
				} else {
					// No reference counting, so just handle memown, without consideration for disposing flag
					if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
						swigCMemOwn = false;
						// A non-reference-counted native object owned by this wrapper cannot be
						// destroyed from managed code, so disposal reports it with
						// MethodAccessException. Ownership is already cleared, so a later Dispose
						// passes this check and goes on to reset the handle.
						throw new MethodAccessException("C++ destructor does not have public access");
					}
				}
				// After this, getCPtr yields IntPtr.Zero for this wrapper; the base Dispose then
				// runs with the same disposing flag.
				swigCPtr = new HandleRef(null, IntPtr.Zero);
				base.Dispose(disposing);
			}
		}

    /// <summary>
    /// Creates a new native Tree and marks this wrapper as its owner. The pending-exception check
    /// after the native call is the step every method below repeats, and it turns a failure
    /// recorded during the call into a managed exception here.
    /// </summary>
    public Tree() : this(agxModelSWIGPINVOKE.new_Tree(), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual Tree clone() {
      IntPtr ret_cPtr = agxModelSWIGPINVOKE.Tree_clone(swigCPtr);
      // The copy is wrapped with ownership off, so disposing the returned Tree releases no native
      // reference. A zero pointer from the native side becomes null.
      Tree ret = (ret_cPtr == IntPtr.Zero) ? null : new Tree(ret_cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Builds a fresh non-owning Branch wrapper on each call, so two calls give distinct managed
    /// objects even for one native branch. Compare such wrappers by getCPtr handles, not by
    /// reference.
    /// </summary>
    public Branch getRoot() {
      IntPtr ret_cPtr = agxModelSWIGPINVOKE.Tree_getRoot(swigCPtr);
      Branch ret = (ret_cPtr == IntPtr.Zero) ? null : new Branch(ret_cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only reads a flag from the native object, whereas initialize below is virtual and its bool
    /// comes straight from the native initialize call.
    /// </summary>
    public bool initialized() {
      bool ret = agxModelSWIGPINVOKE.Tree_initialized(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool initialize() {
      bool ret = agxModelSWIGPINVOKE.Tree_initialize(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isStatic() {
      bool ret = agxModelSWIGPINVOKE.Tree_isStatic(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool wakeOnContact() {
      bool ret = agxModelSWIGPINVOKE.Tree_wakeOnContact(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The filter goes through TreeExecuteFilter.getCPtr, so passing null sends a null pointer
    /// instead of throwing; the bool result is whatever the native call reports.
    /// </summary>
    public bool makeStatic(bool wakeOnContactEvent, TreeExecuteFilter filter) {
      bool ret = agxModelSWIGPINVOKE.Tree_makeStatic(swigCPtr, wakeOnContactEvent, TreeExecuteFilter.getCPtr(filter));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Forwards with no arguments besides the tree handle. The bool is passed through unchanged, so
    /// callers must check it rather than expect an exception.
    /// </summary>
    public bool makeDynamic() {
      bool ret = agxModelSWIGPINVOKE.Tree_makeDynamic(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// A null filter is passed as a zero pointer, the same way as in makeStatic.
    /// </summary>
    public virtual bool setTreeExecuteFilter(TreeExecuteFilter filter) {
      bool ret = agxModelSWIGPINVOKE.Tree_setTreeExecuteFilter(swigCPtr, TreeExecuteFilter.getCPtr(filter));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only the native pointer crosses over; this wrapper is not stored on the managed side.
    /// getBranchEventListener therefore returns a new non-owning wrapper, not the object passed
    /// here, and a managed subclass's identity is not recovered.
    /// </summary>
    public virtual void setBranchEventListener(BranchEventListener branchListener) {
      agxModelSWIGPINVOKE.Tree_setBranchEventListener(swigCPtr, BranchEventListener.getCPtr(branchListener));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public BranchEventListener getBranchEventListener() {
      IntPtr ret_cPtr = agxModelSWIGPINVOKE.Tree_getBranchEventListener(swigCPtr);
      // A plain BranchEventListener wrapper is created over the returned pointer, so casting the
      // result to a managed subclass fails.
      BranchEventListener ret = (ret_cPtr == IntPtr.Zero) ? null : new BranchEventListener(ret_cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Both arguments are converted by their getCPtr helpers, so a null body or frame reaches
    /// native code as a null pointer.
    /// </summary>
    public virtual bool attach(agx.RigidBody rb, agx.Frame frame) {
      bool ret = agxModelSWIGPINVOKE.Tree_attach(swigCPtr, agx.RigidBody.getCPtr(rb), agx.Frame.getCPtr(frame));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The group id is passed unchanged as a uint. addGroupID, removeGroupID and hasGroupID each
    /// report their outcome only through the returned bool.
    /// </summary>
    public bool addGroupID(uint id) {
      bool ret = agxModelSWIGPINVOKE.Tree_addGroupID(swigCPtr, id);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool removeGroupID(uint id) {
      bool ret = agxModelSWIGPINVOKE.Tree_removeGroupID(swigCPtr, id);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool hasGroupID(uint id) {
      bool ret = agxModelSWIGPINVOKE.Tree_hasGroupID(swigCPtr, id);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Overloads are picked at compile time by argument type: a RigidBody goes to the __SWIG_0
    /// entry point, a Geometry to __SWIG_1. The getters below split the same way.
    /// </summary>
    public bool setEnableCollisions(agx.RigidBody rb, bool flag) {
      bool ret = agxModelSWIGPINVOKE.Tree_setEnableCollisions__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(rb), flag);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool setEnableCollisions(agxCollide.Geometry geometry, bool flag) {
      bool ret = agxModelSWIGPINVOKE.Tree_setEnableCollisions__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry), flag);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getEnableCollisions(agx.RigidBody rb) {
      bool ret = agxModelSWIGPINVOKE.Tree_getEnableCollisions__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(rb));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getEnableCollisions(agxCollide.Geometry geometry) {
      bool ret = agxModelSWIGPINVOKE.Tree_getEnableCollisions__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Only the native pointer of customData is stored; the managed object is not kept by this
    /// wrapper.
    /// </summary>
    public void setCustomData(agx.Referenced customData) {
      agxModelSWIGPINVOKE.Tree_setCustomData(swigCPtr, agx.Referenced.getCPtr(customData));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public agx.Referenced getCustomData() {
      IntPtr ret_cPtr = agxModelSWIGPINVOKE.Tree_getCustomData(swigCPtr);
      // The result is always a plain agx.Referenced wrapper, so casting it to the subclass that
      // was passed to setCustomData throws InvalidCastException.
      agx.Referenced ret = (ret_cPtr == IntPtr.Zero) ? null : new agx.Referenced(ret_cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void setMaterial(agx.Material material) {
      agxModelSWIGPINVOKE.Tree_setMaterial(swigCPtr, agx.Material.getCPtr(material));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a new non-owning Material wrapper, or null when the native side has no material.
    /// </summary>
    public agx.Material getMaterial() {
      IntPtr ret_cPtr = agxModelSWIGPINVOKE.Tree_getMaterial(swigCPtr);
      agx.Material ret = (ret_cPtr == IntPtr.Zero) ? null : new agx.Material(ret_cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void setConstraintSolveType(agx.Constraint.SolveType solveType) {
      // The enum is cast to its underlying int, so the native side receives the numeric constant
      // of the chosen SolveType.
      agxModelSWIGPINVOKE.Tree_setConstraintSolveType(swigCPtr, (int)solveType);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// This three-argument form forwards minShapeHeight to its own entry point, while the
    /// two-argument overload below calls a separate one without it. Either way the result is a
    /// non-owning Tree wrapper, or null on a zero pointer.
    /// </summary>
    public virtual Tree cut(agxCollide.Geometry geometry, agx.Vec3 point, double minShapeHeight) {
      IntPtr ret_cPtr = agxModelSWIGPINVOKE.Tree_cut__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), point, minShapeHeight);
      Tree ret = (ret_cPtr == IntPtr.Zero) ? null : new Tree(ret_cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual Tree cut(agxCollide.Geometry geometry, agx.Vec3 point) {
      IntPtr ret_cPtr = agxModelSWIGPINVOKE.Tree_cut__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry), point);
      Tree ret = (ret_cPtr == IntPtr.Zero) ? null : new Tree(ret_cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes a Branch instead of a geometry and point. It returns a non-owning Tree, or null when
    /// the native call yields no tree.
    /// </summary>
    public virtual Tree cut(Branch branch) {
      IntPtr ret_cPtr = agxModelSWIGPINVOKE.Tree_cut__SWIG_2(swigCPtr, Branch.getCPtr(branch));
      Tree ret = (ret_cPtr == IntPtr.Zero) ? null : new Tree(ret_cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same argument split as cut, but the result is a non-owning Branch wrapper rather than a
    /// Tree.
    /// </summary>
    public virtual Branch split(agxCollide.Geometry geometry, agx.Vec3 point, double minShapeHeight) {
      IntPtr ret_cPtr = agxModelSWIGPINVOKE.Tree_split__SWIG_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry), point, minShapeHeight);
      Branch ret = (ret_cPtr == IntPtr.Zero) ? null : new Branch(ret_cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual Branch split(agxCollide.Geometry geometry, agx.Vec3 point) {
      IntPtr ret_cPtr = agxModelSWIGPINVOKE.Tree_split__SWIG_1(swigCPtr, agxCollide.Geometry.getCPtr(geometry), point);
      Branch ret = (ret_cPtr == IntPtr.Zero) ? null : new Branch(ret_cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static, so no tree handle is sent; a null material reaches native code as a zero pointer.
    /// </summary>
    public static void setDefaultParameters(agx.Material material) {
      agxModelSWIGPINVOKE.Tree_setDefaultParameters(agx.Material.getCPtr(material));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The one-argument form passes only the body. The two-argument form also passes fromBranch as
    /// a separate starting point, and both return null when the native lookup gives a zero pointer.
    /// </summary>
    public Branch findBranch(agx.RigidBody rb) {
      IntPtr ret_cPtr = agxModelSWIGPINVOKE.Tree_findBranch__SWIG_0(swigCPtr, agx.RigidBody.getCPtr(rb));
      Branch ret = (ret_cPtr == IntPtr.Zero) ? null : new Branch(ret_cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Branch findBranch(Branch fromBranch, agx.RigidBody rb) {
      IntPtr ret_cPtr = agxModelSWIGPINVOKE.Tree_findBranch__SWIG_1(swigCPtr, Branch.getCPtr(fromBranch), agx.RigidBody.getCPtr(rb));
      Branch ret = (ret_cPtr == IntPtr.Zero) ? null : new Branch(ret_cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void clear() {
      agxModelSWIGPINVOKE.Tree_clear(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static and keyed by branch rather than by tree, so it can be called without a Tree wrapper.
    /// The Vec3 is passed by value.
    /// </summary>
    public static void setLinearVelocityDamping(Branch branch, agx.Vec3 linearVelocityDamping) {
      agxModelSWIGPINVOKE.Tree_setLinearVelocityDamping(Branch.getCPtr(branch), linearVelocityDamping);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public static void setAngularVelocityDamping(Branch branch, agx.Vec3 angularVelocityDamping) {
      agxModelSWIGPINVOKE.Tree_setAngularVelocityDamping(Branch.getCPtr(branch), angularVelocityDamping);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public static Tree find(agxSDK.Simulation simulation, string name) {
      // The name is converted to UTF-8 bytes before crossing, so non-ASCII names reach native code
      // intact. A zero pointer, meaning no match, becomes null.
      IntPtr ret_cPtr = agxModelSWIGPINVOKE.Tree_find__SWIG_0(agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name));
      Tree ret = (ret_cPtr == IntPtr.Zero) ? null : new Tree(ret_cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Tree find(agxSDK.Simulation simulation, agx.Uuid uuid) {
      // Same lookup keyed by a Uuid wrapper, whose handle is obtained through agx.Uuid.getCPtr.
      IntPtr ret_cPtr = agxModelSWIGPINVOKE.Tree_find__SWIG_1(agxSDK.Simulation.getCPtr(simulation), agx.Uuid.getCPtr(uuid));
      Tree ret = (ret_cPtr == IntPtr.Zero) ? null : new Tree(ret_cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static SWIGTYPE_p_agx__VectorPODT_agxModel__Tree_p_t findAll(agxSDK.Simulation simulation, string name) {
      // Unlike the single-tree lookups, the returned vector wrapper is created with ownership
      // true, so the caller's wrapper is responsible for the native vector it receives.
      SWIGTYPE_p_agx__VectorPODT_agxModel__Tree_p_t ret = new SWIGTYPE_p_agx__VectorPODT_agxModel__Tree_p_t(agxModelSWIGPINVOKE.Tree_findAll(agxSDK.Simulation.getCPtr(simulation), agx.agxSWIG.StringToUtf8Bytes(name)), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static SWIGTYPE_p_agx__VectorPODT_agxModel__Tree_p_t getAll(agxSDK.Simulation simulation) {
      // Same ownership as findAll; only the simulation handle is passed, with no name filter.
      SWIGTYPE_p_agx__VectorPODT_agxModel__Tree_p_t ret = new SWIGTYPE_p_agx__VectorPODT_agxModel__Tree_p_t(agxModelSWIGPINVOKE.Tree_getAll(agxSDK.Simulation.getCPtr(simulation)), true);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Nested wrapper for a native branch, derived from agx.Referenced, so Dispose takes the
  /// reference-counted path whenever isReferencedClass reports true.
  /// </summary>
  public class Branch : agx.Referenced {
		  private HandleRef swigCPtr;

		  /// <summary>
		  /// Converts the pointer through Tree_Branch_SWIGUpcast for the Referenced base while
		  /// keeping the Branch pointer in swigCPtr for Branch calls.
		  /// </summary>
		  public Branch(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Tree_Branch_SWIGUpcast(cPtr), cMemoryOwn) {
			  swigCPtr = new HandleRef(this, cPtr);
		  }

		  public static HandleRef getCPtr(Branch obj) {
			  return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		  }

		  protected void ReconfigureSwigPointer(IntPtr cPtr) {
			  swigCPtr = new HandleRef(this, cPtr);
			  base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.Tree_Branch_SWIGUpcast(cPtr));
		  }

		  protected override void Dispose(bool disposing)
		  {
			  // Same disposal rules as Tree.Dispose: lock, clear ownership before unreference,
			  // throw for owned non-reference-counted objects, then zero the handle.
			  lock(this) {
				  if (this.isReferencedClass()) {
					  // When we're reference counting, then even with disposing = true, it could be the GC calling back to
					  // dispose related objects. This could happen if C# subclass objects are still alive by the time the
					  // agx.Referenced.report() has a shutdown issue with unreferenced objects.
					  if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
						  swigCMemOwn = false;
						  try {
							  // Possibly even finalizing by GC - if so we may get access violations here
							  this.unreference();
						  } catch (System.AccessViolationException) {
							  // Just in the case we are finalizing, and invalid pointers - just ignore, since then the
							  // C++ part is already deleted.
						  }
					  }
				  } else {
					  // No reference counting, so just handle memown, without consideration for disposing flag
					  if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
						  swigCMemOwn = false;
						  throw new MethodAccessException("C++ destructor does not have public access");
					  }
				  }
				  swigCPtr = new HandleRef(null, IntPtr.Zero);
				  base.Dispose(disposing);
			  }
		  }

    /// <summary>
    /// Values are implicit, so TRANSLATIONAL is 0 and ROTATIONAL is 1.
    /// </summary>
    public enum MaxLoadType {
      TRANSLATIONAL,
      ROTATIONAL
    }

    /// <summary>
    /// All three constructors create a new native branch and own it; the others build it from two
    /// points or from a transform.
    /// </summary>
    public Branch() : this(agxModelSWIGPINVOKE.new_Tree_Branch__SWIG_0(), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public Branch(agx.Vec3 start, agx.Vec3 end) : this(agxModelSWIGPINVOKE.new_Tree_Branch__SWIG_1(start, end), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public Branch(agx.AffineMatrix4x4 transform) : this(agxModelSWIGPINVOKE.new_Tree_Branch__SWIG_2(transform), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The child is passed by pointer, and the bool result comes from the native call without a
    /// managed check.
    /// </summary>
    public bool addBranch(Branch branch) {
      bool ret = agxModelSWIGPINVOKE.Tree_Branch_addBranch(swigCPtr, Branch.getCPtr(branch));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool removeBranch(Branch branch) {
      bool ret = agxModelSWIGPINVOKE.Tree_Branch_removeBranch__SWIG_0(swigCPtr, Branch.getCPtr(branch));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Removes by position instead of by object; the index is passed as a uint with no managed
    /// range check.
    /// </summary>
    public bool removeBranch(uint index) {
      bool ret = agxModelSWIGPINVOKE.Tree_Branch_removeBranch__SWIG_1(swigCPtr, index);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint getNumBranches() {
      uint ret = agxModelSWIGPINVOKE.Tree_Branch_getNumBranches(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Pairs with getNumBranches for iteration over indices 0 to n-1. Each call builds a new
    /// non-owning wrapper, and a zero pointer becomes null.
    /// </summary>
    public Branch getBranch(uint i) {
      IntPtr ret_cPtr = agxModelSWIGPINVOKE.Tree_Branch_getBranch(swigCPtr, i);
      Branch ret = (ret_cPtr == IntPtr.Zero) ? null : new Branch(ret_cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setCustomData(agx.Referenced customData) {
      agxModelSWIGPINVOKE.Tree_Branch_setCustomData(swigCPtr, agx.Referenced.getCPtr(customData));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public agx.Referenced getCustomData() {
      IntPtr ret_cPtr = agxModelSWIGPINVOKE.Tree_Branch_getCustomData(swigCPtr);
      agx.Referenced ret = (ret_cPtr == IntPtr.Zero) ? null : new agx.Referenced(ret_cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Branch getParent() {
      IntPtr ret_cPtr = agxModelSWIGPINVOKE.Tree_Branch_getParent(swigCPtr);
      // A zero pointer becomes null, so callers must handle a branch with no parent.
      Branch ret = (ret_cPtr == IntPtr.Zero) ? null : new Branch(ret_cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public agx.RigidBody getRigidBody() {
      // Unlike the Branch-returning methods, this one checks for a pending exception before
      // wrapping anything. The wrapper comes from the RigidBody object pool and is rebound to this
      // pointer without ownership.
      IntPtr cPtr = agxModelSWIGPINVOKE.Tree_Branch_getRigidBody(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
	    agx.RigidBody ret = null;
	    if (cPtr != System.IntPtr.Zero) {
    	  // GetItem may hand back a reused wrapper, and ReconfigurePooledObject points it at the
    	  // new native body with ownership false.
    	  ret = agx.RigidBody.GetObjectPool().GetItem();
		  ret.ReconfigurePooledObject(cPtr, false);
	    }
      return ret;
    }

    public agx.Constraint getConstraint() {
      // Same pooled, non-owning wrapping as getRigidBody, but for the branch's constraint; null
      // when the native side returns a zero pointer.
      IntPtr cPtr = agxModelSWIGPINVOKE.Tree_Branch_getConstraint(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
	    agx.Constraint ret = null;
	    if (cPtr != System.IntPtr.Zero) {
    	  ret = agx.Constraint.GetObjectPool().GetItem();
		  ret.ReconfigurePooledObject(cPtr, false);
	    }
      return ret;
    }

    public agx.Vec3 getDirection() {
      // The Vec3 is returned by value, so changing it does not alter the branch. getLocalDirection
      // comes from a separate native call.
      agx.Vec3 ret = agxModelSWIGPINVOKE.Tree_Branch_getDirection(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public agx.Vec3 getLocalDirection() {
      agx.Vec3 ret = agxModelSWIGPINVOKE.Tree_Branch_getLocalDirection(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets both limits in one native call; the two setters below change one limit each.
    /// </summary>
    public void setMaxLoad(double translational, double rotational) {
      agxModelSWIGPINVOKE.Tree_Branch_setMaxLoad(swigCPtr, translational, rotational);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setMaxTranslationalLoad(double maxLoad) {
      agxModelSWIGPINVOKE.Tree_Branch_setMaxTranslationalLoad(swigCPtr, maxLoad);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setMaxRotationalLoad(double maxLoad) {
      agxModelSWIGPINVOKE.Tree_Branch_setMaxRotationalLoad(swigCPtr, maxLoad);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public agx.Vec2 getMaxLoad() {
      // Returns both limits as one Vec2 value, while getMaxTranslationalLoad and
      // getMaxRotationalLoad read them one at a time.
      agx.Vec2 ret = agxModelSWIGPINVOKE.Tree_Branch_getMaxLoad(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getMaxTranslationalLoad() {
      double ret = agxModelSWIGPINVOKE.Tree_Branch_getMaxTranslationalLoad(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getMaxRotationalLoad() {
      double ret = agxModelSWIGPINVOKE.Tree_Branch_getMaxRotationalLoad(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public agx.Vec2 getCurrentLoad() {
      // Same shape as getMaxLoad, read from a separate native entry point; the single-value
      // getters below also come from their own calls.
      agx.Vec2 ret = agxModelSWIGPINVOKE.Tree_Branch_getCurrentLoad(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getCurrentTranslationalLoad() {
      double ret = agxModelSWIGPINVOKE.Tree_Branch_getCurrentTranslationalLoad(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getCurrentRotationalLoad() {
      double ret = agxModelSWIGPINVOKE.Tree_Branch_getCurrentRotationalLoad(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The geometry is passed by handle, and a null geometry is sent as a zero pointer.
    /// </summary>
    public virtual double getLength(agxCollide.Geometry geometry) {
      double ret = agxModelSWIGPINVOKE.Tree_Branch_getLength(swigCPtr, agxCollide.Geometry.getCPtr(geometry));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// newBelowLength and newAboveLength are passed by reference, so they carry their incoming
    /// values in and hold whatever the native call wrote when it returns. The returned shape is a
    /// pooled, non-owning wrapper, or null.
    /// </summary>
    public virtual agxCollide.Shape splitShape(agxCollide.Shape shapeInBranch, double shapePosition, Branch newBranch, ref double newBelowLength, ref double newAboveLength) {
      IntPtr cPtr = agxModelSWIGPINVOKE.Tree_Branch_splitShape(swigCPtr, agxCollide.Shape.getCPtr(shapeInBranch), shapePosition, Branch.getCPtr(newBranch), ref newBelowLength, ref newAboveLength);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
	    agxCollide.Shape ret = null;
	    if (cPtr != System.IntPtr.Zero) {
    	  ret = agxCollide.Shape.GetObjectPool().GetItem();
		  ret.ReconfigurePooledObject(cPtr, false);
	    }
      return ret;
    }

    /// <summary>
    /// The exception check runs before wrapping. The result comes from the ConstraintRef pool like
    /// the other pooled results.
    /// </summary>
    public virtual agx.ConstraintRef createConstraintWithParent() {
      IntPtr cPtr = agxModelSWIGPINVOKE.Tree_Branch_createConstraintWithParent(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
	    agx.ConstraintRef ret = null;
	    if (cPtr != System.IntPtr.Zero) {
    	  ret = agx.ConstraintRef.GetObjectPool().GetItem();
		  // Unlike getConstraint, the pooled wrapper is rebound with ownership true, so disposing
		  // the returned ConstraintRef is what ends its hold on the native constraint.
		  ret.ReconfigurePooledObject(cPtr, true);
	    }
      return ret;
    }

    public virtual Branch clone() {
      // The clone is wrapped without ownership, matching Tree.clone.
      IntPtr ret_cPtr = agxModelSWIGPINVOKE.Tree_Branch_clone(swigCPtr);
      Branch ret = (ret_cPtr == IntPtr.Zero) ? null : new Branch(ret_cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

    /// <summary>
    /// Each value is a distinct bit, so states combine with bitwise OR; for example, INITIALIZED |
    /// STATIC is 1 | 2 = 3, and RESTORING adds 8.
    /// </summary>
    public enum State {
      INITIALIZED = 1,
      STATIC = 2,
      WAKE_ON_CONTACT = 4,
      RESTORING = 8
    }

  /// <summary>
  /// Nested wrapper for a native branch listener, with the same handle, upcast and disposal scheme
  /// as Branch.
  /// </summary>
  public class BranchEventListener : agx.Referenced {
		  private HandleRef swigCPtr;

		  /// <summary>
		  /// Uses Tree_BranchEventListener_SWIGUpcast for the Referenced base pointer.
		  /// </summary>
		  public BranchEventListener(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Tree_BranchEventListener_SWIGUpcast(cPtr), cMemoryOwn) {
			  swigCPtr = new HandleRef(this, cPtr);
		  }

		  public static HandleRef getCPtr(BranchEventListener obj) {
			  return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		  }

		  protected void ReconfigureSwigPointer(IntPtr cPtr) {
			  swigCPtr = new HandleRef(this, cPtr);
			  base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.Tree_BranchEventListener_SWIGUpcast(cPtr));
		  }

		  protected override void Dispose(bool disposing)
		  {
			  // Same locked disposal sequence as Tree and Branch.
			  lock(this) {
				  if (this.isReferencedClass()) {
					  // When we're reference counting, then even with disposing = true, it could be the GC calling back to
					  // dispose related objects. This could happen if C# subclass objects are still alive by the time the
					  // agx.Referenced.report() has a shutdown issue with unreferenced objects.
					  if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
						  swigCMemOwn = false;
						  try {
							  // Possibly even finalizing by GC - if so we may get access violations here
							  this.unreference();
						  } catch (System.AccessViolationException) {
							  // Just in the case we are finalizing, and invalid pointers - just ignore, since then the
							  // C++ part is already deleted.
						  }
					  }
				  } else {
					  // No reference counting, so just handle memown, without consideration for disposing flag
					  if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
						  swigCMemOwn = false;
						  throw new MethodAccessException("C++ destructor does not have public access");
					  }
				  }
				  swigCPtr = new HandleRef(null, IntPtr.Zero);
				  base.Dispose(disposing);
			  }
		  }

    /// <summary>
    /// Creates and owns a new native listener, which can then be handed to
    /// Tree.setBranchEventListener.
    /// </summary>
    public BranchEventListener() : this(agxModelSWIGPINVOKE.new_Tree_BranchEventListener(), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Calling this from managed code invokes the native onCreate through the instance handle. The
    /// branch is passed by pointer, so null becomes a zero pointer.
    /// </summary>
    public virtual void onCreate(Branch branch) {
      agxModelSWIGPINVOKE.Tree_BranchEventListener_onCreate(swigCPtr, Branch.getCPtr(branch));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Forwards the same way as onCreate, to the native onHighLoad entry point.
    /// </summary>
    public virtual void onHighLoad(Branch branch) {
      agxModelSWIGPINVOKE.Tree_BranchEventListener_onHighLoad(swigCPtr, Branch.getCPtr(branch));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual BranchEventListener clone() {
      // Returns a non-owning wrapper over the native copy, or null on a zero pointer.
      IntPtr ret_cPtr = agxModelSWIGPINVOKE.Tree_BranchEventListener_clone(swigCPtr);
      BranchEventListener ret = (ret_cPtr == IntPtr.Zero) ? null : new BranchEventListener(ret_cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

    /// <summary>
    /// Nested wrapper deriving from agxSDK.ExecuteFilter, whose match overloads are overridden to
    /// call the tree-specific native versions. Instances are what Tree.makeStatic and
    /// setTreeExecuteFilter accept.
    /// </summary>
    public class TreeExecuteFilter : agxSDK.ExecuteFilter {
		    private HandleRef swigCPtr;

		    /// <summary>
		    /// Uses Tree_TreeExecuteFilter_SWIGUpcast so the ExecuteFilter base addresses its part
		    /// of the same native filter.
		    /// </summary>
		    public TreeExecuteFilter(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.Tree_TreeExecuteFilter_SWIGUpcast(cPtr), cMemoryOwn) {
			    swigCPtr = new HandleRef(this, cPtr);
		    }

		    public static HandleRef getCPtr(TreeExecuteFilter obj) {
			    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		    }

		    protected void ReconfigureSwigPointer(IntPtr cPtr) {
			    swigCPtr = new HandleRef(this, cPtr);
			    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.Tree_TreeExecuteFilter_SWIGUpcast(cPtr));
		    }

		    protected override void Dispose(bool disposing)
		    {
			    // Same locked disposal sequence as the other wrappers in this file.
			    lock(this) {
				    if (this.isReferencedClass()) {
					    // When we're reference counting, then even with disposing = true, it could be the GC calling back to
					    // dispose related objects. This could happen if C# subclass objects are still alive by the time the
					    // agx.Referenced.report() has a shutdown issue with unreferenced objects.
					    if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
						    swigCMemOwn = false;
						    try {
							    // Possibly even finalizing by GC - if so we may get access violations here
							    this.unreference();
						    } catch (System.AccessViolationException) {
							    // Just in the case we are finalizing, and invalid pointers - just ignore, since then the
							    // C++ part is already deleted.
						    }
					    }
				    } else {
					    // No reference counting, so just handle memown, without consideration for disposing flag
					    if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
						    swigCMemOwn = false;
						    throw new MethodAccessException("C++ destructor does not have public access");
					    }
				    }
				    swigCPtr = new HandleRef(null, IntPtr.Zero);
				    base.Dispose(disposing);
			    }
		    }

    /// <summary>
    /// Creates and owns a new native filter.
    /// </summary>
    public TreeExecuteFilter() : this(agxModelSWIGPINVOKE.new_Tree_TreeExecuteFilter(), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each match overload forwards to its own native entry point, chosen at compile time by
    /// argument type; the contact is passed by handle.
    /// </summary>
    public override bool match(agxCollide.GeometryContact contact) {
      bool ret = agxModelSWIGPINVOKE.Tree_TreeExecuteFilter_match__SWIG_0(swigCPtr, agxCollide.GeometryContact.getCPtr(contact));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The geometry-pair form, forwarded through the __SWIG_1 entry point.
    /// </summary>
    public override bool match(agxCollide.GeometryPair pair) {
      bool ret = agxModelSWIGPINVOKE.Tree_TreeExecuteFilter_match__SWIG_1(swigCPtr, agxCollide.GeometryPair.getCPtr(pair));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override bool match(agxCollide.Geometry geometry1, agxCollide.Geometry geometry2) {
      // Like the other overloads, this one checks for a pending exception after the native call.
      // A native exception raised here is rethrown by this method.
      bool ret = agxModelSWIGPINVOKE.Tree_TreeExecuteFilter_match__SWIG_2_0(swigCPtr, agxCollide.Geometry.getCPtr(geometry1), agxCollide.Geometry.getCPtr(geometry2));
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual TreeExecuteFilter clone() {
      // The copy is wrapped without ownership, as with the other clone methods.
      IntPtr ret_cPtr = agxModelSWIGPINVOKE.Tree_TreeExecuteFilter_clone(swigCPtr);
      TreeExecuteFilter ret = (ret_cPtr == IntPtr.Zero) ? null : new TreeExecuteFilter(ret_cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
}
