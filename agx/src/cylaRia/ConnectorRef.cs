/*
 * Wraps a native connector reference so managed code can hold, compare and release it. Nearly
 * every operation goes to a matching entry point on cylaRiaSWIGPINVOKE, with the stored native
 * address as the first argument. The wrapper's only state is that address and an ownership flag.
 * The constructors that create a native reference set the flag, while getters build their results
 * with it cleared (the pooled Uuid is the exception). Most forwarding methods check
 * SWIGPendingException right after the native call and rethrow what it holds, so native errors
 * surface as managed exceptions. Disposal releases the native object at most once and then zeroes
 * the address.
 */
namespace cylaRia {

    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This is a managed handle to a native connector reference. Disposal depends on the wrapped
    /// native address, and equality and hashing on the address of the connector it points to, not
    /// on the managed instance.
    /// </summary>
    public class ConnectorRef : agx.CSBase, System.IDisposable {
        /// <summary>
        /// Native address of the wrapped reference, held in a HandleRef tied to this wrapper so the
        /// wrapper stays reachable until each native call that uses it returns. Dispose replaces it
        /// with a zero address.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only while this wrapper is responsible for releasing the native object. Dispose
        /// clears it before releasing, so a second Dispose finds it false and releases nothing.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps an existing native address without calling native code. Pass true for cMemoryOwn
        /// only when this wrapper should release the object on disposal. Getters in this class that
        /// wrap a returned Connector, vector, dimension or connection pass false.
        /// </summary>
        public ConnectorRef(IntPtr cPtr, bool cMemoryOwn) : base(false) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Static so it can accept a null wrapper, which yields a zero address. That zero is what
        /// native code receives when callers pass null to the copy constructor, Assign, LessThan or
        /// swap.
        /// </summary>
        public static HandleRef getCPtr(ConnectorRef obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Replaces the native address but leaves swigCMemOwn untouched, so whatever ownership was
        /// set at construction now applies to the new address.
        /// </summary>
        protected void ReconfigureSwigPointer(IntPtr cPtr) {
            swigCPtr = new HandleRef( this, cPtr );
        }

        /// <summary>
        /// Because the hash comes from the connector address rather than this wrapper, two separate
        /// ConnectorRef objects that point at one connector hash alike, matching Equals. Each call
        /// crosses into native code through get().
        /// </summary>
        public override int GetHashCode() {
            return Connector.getCPtr(get()).Handle.GetHashCode();
        }

        /// <summary>
        /// Only another ConnectorRef is compared by connector address; any other argument, null
        /// included, falls back to the base class comparison.
        /// </summary>
        public override bool Equals(object rhs)
        {
            var rhsObj = rhs as ConnectorRef;
            if (rhsObj != null)
                return Connector.getCPtr(get()).Handle == Connector.getCPtr(rhsObj.get()).Handle;

            return base.Equals(rhs);
        }

        public static bool operator ==(ConnectorRef o1, ConnectorRef o2)
        {
            // Casting to object avoids recursing into this operator. Two nulls are equal, and a
            // null left side against a non-null right side is not. Otherwise Equals decides, which
            // sends a null right side to the base comparison.
            if ((object)o1 == null)
                return (object)o2 == null;
            return o1.Equals(o2);
        }

        public static bool operator !=(ConnectorRef o1, ConnectorRef o2)
        {
            // Defined as the negation of == so the two operators cannot disagree.
            return !(o1 == o2);
        }
        /// <summary>
        /// Runs only if Dispose() was never called, because Dispose suppresses finalization; it
        /// takes the same release path.
        /// </summary>
        ~ConnectorRef() {
            Dispose(false);
        }

        /// <summary>
        /// Releases the native object now and suppresses the finalizer so it does not run later for
        /// this wrapper.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposing argument does not change any step below; explicit and finalizer disposal
        /// behave the same.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
        // Locking this instance serializes concurrent Dispose calls on one wrapper, so the
        // ownership flag is tested and cleared by one caller at a time.
        lock(this) {
            // When isReferencedClass() is true the release drops a reference through
            // unreference(); otherwise the native ConnectorRef is deleted through
            // delete_ConnectorRef.
            if (isReferencedClass()) {
                // Only an owning wrapper with a nonzero address releases anything. Non-owning
                // wrappers, such as those returned by Assign, skip straight to zeroing the
                // address.
                if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                    // Cleared before the native call so that, even if unreference() throws, a
                    // later Dispose will not try to release again.
                    swigCMemOwn = false;
                    // An AccessViolationException raised inside unreference() is caught and
                    // discarded, so disposal still reaches the line that zeroes the address. Any
                    // other exception propagates out of Dispose.
                    try
                    {
                        unreference();
                    }
                    catch (AccessViolationException)
                    {
                    }
                }
            } else {
                if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                    // Same ordering as the other path: ownership is dropped before the delete, so
                    // this wrapper deletes the native object at most once.
                    swigCMemOwn = false;
                    cylaRiaSWIGPINVOKE.delete_ConnectorRef(swigCPtr);
                }
            }
            // Runs for owning and non-owning wrappers alike. Afterwards getCPtr returns a zero
            // address for this wrapper, and any further method call passes zero to native code.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
    }

    /// <summary>
    /// Creates a new native ConnectorRef and takes ownership of it. The pending-exception check
    /// runs after the chained constructor has stored the address and the ownership flag. If it
    /// throws, the allocated wrapper still owns that address and its finalizer will release it.
    /// </summary>
    public ConnectorRef() : this(cylaRiaSWIGPINVOKE.new_ConnectorRef__SWIG_0(), true) {
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an owning native reference to the given connector, which is passed by its native
    /// address via Connector.getCPtr.
    /// </summary>
    public ConnectorRef(Connector ptr) : this(cylaRiaSWIGPINVOKE.new_ConnectorRef__SWIG_1(Connector.getCPtr(ptr)), true) {
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a second, owning native reference from rp rather than sharing rp's native object, so
    /// disposing either wrapper releases only its own. A null rp passes a zero address.
    /// </summary>
    public ConnectorRef(ConnectorRef rp) : this(cylaRiaSWIGPINVOKE.new_ConnectorRef__SWIG_2(ConnectorRef.getCPtr(rp)), true) {
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sends both this reference's address and rp's to the native assign, then wraps the returned
    /// address in a new ConnectorRef with ownership false. Disposing the result releases nothing,
    /// and this instance keeps its own ownership flag.
    /// </summary>
    public ConnectorRef Assign(ConnectorRef rp) {
        ConnectorRef ret = new ConnectorRef(cylaRiaSWIGPINVOKE.ConnectorRef_Assign__SWIG_0(swigCPtr, ConnectorRef.getCPtr(rp)), false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Same as the other Assign overload but takes a connector; the result is again a non-owning
    /// wrapper.
    /// </summary>
    public ConnectorRef Assign(Connector ptr) {
        ConnectorRef ret = new ConnectorRef(cylaRiaSWIGPINVOKE.ConnectorRef_Assign__SWIG_1(swigCPtr, Connector.getCPtr(ptr)), false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// The result comes entirely from the native comparison of the two reference objects, with a
    /// null rp passed as a zero address. It is independent of Equals and GetHashCode, which look at
    /// the connector address.
    /// </summary>
    public bool LessThan(ConnectorRef rp) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_LessThan(swigCPtr, ConnectorRef.getCPtr(rp));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Unlike get() and __deref__(), this always returns a Connector wrapper, even when the native
    /// call returns a zero address, so testing the result against null says nothing.
    /// </summary>
    public Connector __ref__() {
        Connector ret = new Connector(cylaRiaSWIGPINVOKE.ConnectorRef___ref__(swigCPtr), false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// A zero native address becomes null; otherwise the result is a Connector built with ownership
    /// false.
    /// </summary>
    public Connector __deref__() {
        IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectorRef___deref__(swigCPtr);
        Connector ret = (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// GetHashCode and Equals both call this, so each hash or comparison makes a native call and
    /// allocates a temporary Connector. That Connector is non-owning, and a zero address comes back
    /// as null.
    /// </summary>
    public Connector get() {
        IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectorRef_get(swigCPtr);
        Connector ret = (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Not() and isValid() each return the native bool directly, with no managed logic relating the
    /// two.
    /// </summary>
    public bool Not() {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_Not(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool isValid() {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_isValid(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Wraps the address returned by the native release in a non-owning Connector, or null for
    /// zero. This wrapper's own address and ownership flag stay unchanged, so Dispose still follows
    /// its usual path.
    /// </summary>
    public Connector release() {
        IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectorRef_release(swigCPtr);
        Connector ret = (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Acts on the native reference only. The managed address and ownership flag stay as they are.
    /// </summary>
    public void forceClear() {
        cylaRiaSWIGPINVOKE.ConnectorRef_forceClear(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Only native state is exchanged; each managed wrapper keeps its own address and ownership
    /// flag. A null rp passes a zero address.
    /// </summary>
    public void swap(ConnectorRef rp) {
        cylaRiaSWIGPINVOKE.ConnectorRef_swap(swigCPtr, ConnectorRef.getCPtr(rp));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void initConstraint() {
        cylaRiaSWIGPINVOKE.ConnectorRef_initConstraint(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The simulation travels by its native address, and the bool result comes straight from native
    /// code.
    /// </summary>
    public bool addNotification(agxSDK.Simulation simulation) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_addNotification(swigCPtr, agxSDK.Simulation.getCPtr(simulation));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Both the holder and the simulation are passed by native address, in that order after this
    /// reference's address.
    /// </summary>
    public bool removeNotification(agxUtil.ConstraintHolder holder, agxSDK.Simulation simulation) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_removeNotification(swigCPtr, agxUtil.ConstraintHolder.getCPtr(holder), agxSDK.Simulation.getCPtr(simulation));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// The connect overloads differ only in the native entry point they call and in whether they
    /// take a unit or dimensions with sides.
    /// </summary>
    public bool connect(Unit unit) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_connect__SWIG_0(swigCPtr, Unit.getCPtr(unit));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Side values are cast to int, so native code receives the enum's underlying numbers. Changing
    /// Side's member values changes what is sent here and in every other Side-taking method.
    /// </summary>
    public bool connect(Side mySide, Side unitSide, Unit unit) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_connect__SWIG_1(swigCPtr, (int)mySide, (int)unitSide, Unit.getCPtr(unit));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// The dimension's address goes first, then connectorSide and dimensionSide as ints.
    /// </summary>
    public bool connect(PhysicalDimension dimension, Side connectorSide, Side dimensionSide) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_connect__SWIG_2(swigCPtr, PhysicalDimension.getCPtr(dimension), (int)connectorSide, (int)dimensionSide);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Sends the input dimension, inputSide, outputSide and then the output dimension, each
    /// dimension by native address.
    /// </summary>
    public bool connect(PhysicalDimension inputDimension, Side inputSide, Side outputSide, PhysicalDimension outputDimension) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_connect__SWIG_3(swigCPtr, PhysicalDimension.getCPtr(inputDimension), (int)inputSide, (int)outputSide, PhysicalDimension.getCPtr(outputDimension));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool disconnect(Unit unit) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_disconnect__SWIG_0(swigCPtr, Unit.getCPtr(unit));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// The parameterless overload has its own native entry point and takes no target.
    /// </summary>
    public bool disconnect() {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_disconnect__SWIG_1(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool disconnect(PhysicalDimension dimension, Side connectorSide, Side dimensionSide) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_disconnect__SWIG_2(swigCPtr, PhysicalDimension.getCPtr(dimension), (int)connectorSide, (int)dimensionSide);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// The native int is cast back to Side without a range check. A number that matches no Side
    /// member comes back as an unnamed Side value rather than an error.
    /// </summary>
    public Side getSide(Unit unit) {
        int ret = cylaRiaSWIGPINVOKE.ConnectorRef_getSide(swigCPtr, Unit.getCPtr(unit));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return (Side)ret;
    }

    public double getPowerOut() {
        double ret = cylaRiaSWIGPINVOKE.ConnectorRef_getPowerOut(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public double getPowerIn() {
        double ret = cylaRiaSWIGPINVOKE.ConnectorRef_getPowerIn(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Like getPowerIn and getPowerOut, calculateEfficiency and calculateViolation return the
    /// native double unchanged, with no managed checking.
    /// </summary>
    public double calculateEfficiency() {
        double ret = cylaRiaSWIGPINVOKE.ConnectorRef_calculateEfficiency(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public double calculateViolation() {
        double ret = cylaRiaSWIGPINVOKE.ConnectorRef_calculateViolation(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// The dimensions vector goes by its native address, so no managed copy is made.
    /// compareWithOutputTypes below follows the same pattern.
    /// </summary>
    public bool compareWithInputTypes(SWIGTYPE_p_PhysicalDimensionRefVector dimensions) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_compareWithInputTypes(swigCPtr, SWIGTYPE_p_PhysicalDimensionRefVector.getCPtr(dimensions));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool compareWithOutputTypes(SWIGTYPE_p_PhysicalDimensionRefVector dimensions) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_compareWithOutputTypes(swigCPtr, SWIGTYPE_p_PhysicalDimensionRefVector.getCPtr(dimensions));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// The vector wrapper is always constructed, even for a zero address, and is built with its
    /// ownership flag false.
    /// </summary>
    public DimensionTypeVector getInputTypes() {
        DimensionTypeVector ret = new DimensionTypeVector(cylaRiaSWIGPINVOKE.ConnectorRef_getInputTypes(swigCPtr), false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public DimensionTypeVector getOutputTypes() {
        DimensionTypeVector ret = new DimensionTypeVector(cylaRiaSWIGPINVOKE.ConnectorRef_getOutputTypes(swigCPtr), false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// The side is sent as its underlying int; the result is wrapped the same way as getInputTypes.
    /// </summary>
    public DimensionTypeVector getTypes(Side side) {
        DimensionTypeVector ret = new DimensionTypeVector(cylaRiaSWIGPINVOKE.ConnectorRef_getTypes(swigCPtr, (int)side), false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// The caller's UnitPtrSetVector is passed by native address, and startFromCleanUnitSet is
    /// forwarded unchanged. The overload without that flag calls a separate native entry point, so
    /// the flag value it implies is decided natively.
    /// </summary>
    public bool getInputUnits(UnitPtrSetVector units, bool startFromCleanUnitSet) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_getInputUnits__SWIG_0(swigCPtr, UnitPtrSetVector.getCPtr(units), startFromCleanUnitSet);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool getInputUnits(UnitPtrSetVector units) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_getInputUnits__SWIG_1(swigCPtr, UnitPtrSetVector.getCPtr(units));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// The UnitConstPtrSetVector overloads mirror the UnitPtrSetVector ones, each with its own
    /// numbered native entry point.
    /// </summary>
    public bool getInputUnits(UnitConstPtrSetVector units, bool startFromCleanUnitSet) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_getInputUnits__SWIG_2(swigCPtr, UnitConstPtrSetVector.getCPtr(units), startFromCleanUnitSet);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool getInputUnits(UnitConstPtrSetVector units) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_getInputUnits__SWIG_3(swigCPtr, UnitConstPtrSetVector.getCPtr(units));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Output counterparts of getInputUnits, with the same four-way split by vector type and by
    /// whether startFromCleanUnitSet is given.
    /// </summary>
    public bool getOutputUnits(UnitPtrSetVector units, bool startFromCleanUnitSet) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_getOutputUnits__SWIG_0(swigCPtr, UnitPtrSetVector.getCPtr(units), startFromCleanUnitSet);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool getOutputUnits(UnitPtrSetVector units) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_getOutputUnits__SWIG_1(swigCPtr, UnitPtrSetVector.getCPtr(units));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool getOutputUnits(UnitConstPtrSetVector units, bool startFromCleanUnitSet) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_getOutputUnits__SWIG_2(swigCPtr, UnitConstPtrSetVector.getCPtr(units), startFromCleanUnitSet);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool getOutputUnits(UnitConstPtrSetVector units) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_getOutputUnits__SWIG_3(swigCPtr, UnitConstPtrSetVector.getCPtr(units));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// getUnits has eight overloads: two vector types, side given or not, startFromCleanUnitSet
    /// given or not. Each maps to its own numbered native entry point, so editing one overload does
    /// not affect the others.
    /// </summary>
    public bool getUnits(UnitPtrSetVector units, Side side, bool startFromCleanUnitSet) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_getUnits__SWIG_0(swigCPtr, UnitPtrSetVector.getCPtr(units), (int)side, startFromCleanUnitSet);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool getUnits(UnitPtrSetVector units, Side side) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_getUnits__SWIG_1(swigCPtr, UnitPtrSetVector.getCPtr(units), (int)side);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool getUnits(UnitPtrSetVector units, bool startFromCleanUnitSet) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_getUnits__SWIG_2(swigCPtr, UnitPtrSetVector.getCPtr(units), startFromCleanUnitSet);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool getUnits(UnitPtrSetVector units) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_getUnits__SWIG_3(swigCPtr, UnitPtrSetVector.getCPtr(units));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool getUnits(UnitConstPtrSetVector units, Side side, bool startFromCleanUnitSet) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_getUnits__SWIG_4(swigCPtr, UnitConstPtrSetVector.getCPtr(units), (int)side, startFromCleanUnitSet);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool getUnits(UnitConstPtrSetVector units, Side side) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_getUnits__SWIG_5(swigCPtr, UnitConstPtrSetVector.getCPtr(units), (int)side);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool getUnits(UnitConstPtrSetVector units, bool startFromCleanUnitSet) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_getUnits__SWIG_6(swigCPtr, UnitConstPtrSetVector.getCPtr(units), startFromCleanUnitSet);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool getUnits(UnitConstPtrSetVector units) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_getUnits__SWIG_7(swigCPtr, UnitConstPtrSetVector.getCPtr(units));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// dimensionType is a plain int, not an enum, so any number is forwarded as is. A zero address
    /// comes back as null.
    /// </summary>
    public PhysicalDimension getDimension(SWIGTYPE_p_ConnectionRefVector connections, int dimensionType) {
        IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectorRef_getDimension(swigCPtr, SWIGTYPE_p_ConnectionRefVector.getCPtr(connections), dimensionType);
        PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// A zero native address becomes null, so check the result before use; getOutputDimension
    /// behaves the same.
    /// </summary>
    public PhysicalDimension getInputDimension(int dimensionType) {
        IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectorRef_getInputDimension(swigCPtr, dimensionType);
        PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public PhysicalDimension getOutputDimension(int dimensionType) {
        IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectorRef_getOutputDimension(swigCPtr, dimensionType);
        PhysicalDimension ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimension(cPtr, false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// The count is forwarded as a signed int with no managed validation, so negative values reach
    /// native code unchanged.
    /// </summary>
    public void setNumPossibleInputConnections(int num) {
        cylaRiaSWIGPINVOKE.ConnectorRef_setNumPossibleInputConnections(swigCPtr, num);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setNumPossibleOutputConnections(int num) {
        cylaRiaSWIGPINVOKE.ConnectorRef_setNumPossibleOutputConnections(swigCPtr, num);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The connection-count methods return the native int unchanged.
    /// </summary>
    public int getNumPossibleInputConnections() {
        int ret = cylaRiaSWIGPINVOKE.ConnectorRef_getNumPossibleInputConnections(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public int getNumPossibleOutputConnections() {
        int ret = cylaRiaSWIGPINVOKE.ConnectorRef_getNumPossibleOutputConnections(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public int getNumInputConnections() {
        int ret = cylaRiaSWIGPINVOKE.ConnectorRef_getNumInputConnections(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public int getNumOutputConnections() {
        int ret = cylaRiaSWIGPINVOKE.ConnectorRef_getNumOutputConnections(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// The Side overload sends the side as an int; the parameterless overload uses a separate
    /// native entry point.
    /// </summary>
    public int getNumConnections(Side side) {
        int ret = cylaRiaSWIGPINVOKE.ConnectorRef_getNumConnections__SWIG_0(swigCPtr, (int)side);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public int getNumConnections() {
        int ret = cylaRiaSWIGPINVOKE.ConnectorRef_getNumConnections__SWIG_1(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public int getNumFreeInputConnections() {
        int ret = cylaRiaSWIGPINVOKE.ConnectorRef_getNumFreeInputConnections(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public int getNumFreeOutputConnections() {
        int ret = cylaRiaSWIGPINVOKE.ConnectorRef_getNumFreeOutputConnections(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Same Side-as-int convention as getNumConnections; the parameterless form below has its own
    /// entry point.
    /// </summary>
    public int getNumFreeConnections(Side side) {
        int ret = cylaRiaSWIGPINVOKE.ConnectorRef_getNumFreeConnections__SWIG_0(swigCPtr, (int)side);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public int getNumFreeConnections() {
        int ret = cylaRiaSWIGPINVOKE.ConnectorRef_getNumFreeConnections__SWIG_1(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool hasFreeInputConnection() {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_hasFreeInputConnection(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool hasFreeOutputConnection() {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_hasFreeOutputConnection(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// hasFreeConnection follows the same split: one overload takes the side as an int, the other
    /// takes nothing.
    /// </summary>
    public bool hasFreeConnection(Side side) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_hasFreeConnection__SWIG_0(swigCPtr, (int)side);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool hasFreeConnection() {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_hasFreeConnection__SWIG_1(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// The connection argument is an opaque SWIGTYPE_p_Connection handle, passed by address only.
    /// </summary>
    public bool hasInputConnection(SWIGTYPE_p_Connection connection) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_hasInputConnection(swigCPtr, SWIGTYPE_p_Connection.getCPtr(connection));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool hasOutputConnection(SWIGTYPE_p_Connection connection) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_hasOutputConnection(swigCPtr, SWIGTYPE_p_Connection.getCPtr(connection));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// index is unsigned, so negative values cannot be passed. A zero native address becomes null,
    /// otherwise the result is a non-owning Connection.
    /// </summary>
    public Connection getInputConnection(uint index) {
        IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectorRef_getInputConnection__SWIG_0(swigCPtr, index);
        Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public Connection getOutputConnection(uint index) {
        IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectorRef_getOutputConnection__SWIG_0(swigCPtr, index);
        Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Returns null when the native lookup yields a zero address; findOutputConnection behaves the
    /// same.
    /// </summary>
    public Connection findInputConnection(Unit unit) {
        IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectorRef_findInputConnection__SWIG_0(swigCPtr, Unit.getCPtr(unit));
        Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public Connection findOutputConnection(Unit unit) {
        IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectorRef_findOutputConnection__SWIG_0(swigCPtr, Unit.getCPtr(unit));
        Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Sends the unit's address and the side as an int; a zero address comes back as null.
    /// </summary>
    public Connection findConnection(Unit unit, Side side) {
        IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectorRef_findConnection__SWIG_0(swigCPtr, Unit.getCPtr(unit), (int)side);
        Connection ret = (cPtr == IntPtr.Zero) ? null : new Connection(cPtr, false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// The ConnectionRefVector wrapper is built even for a zero address and with its ownership flag
    /// false; getInputConnections and getConnections do the same.
    /// </summary>
    public ConnectionRefVector getOutputConnections() {
        ConnectionRefVector ret = new ConnectionRefVector(cylaRiaSWIGPINVOKE.ConnectorRef_getOutputConnections__SWIG_0(swigCPtr), false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public ConnectionRefVector getInputConnections() {
        ConnectionRefVector ret = new ConnectionRefVector(cylaRiaSWIGPINVOKE.ConnectorRef_getInputConnections__SWIG_0(swigCPtr), false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public ConnectionRefVector getConnections(Side side) {
        ConnectionRefVector ret = new ConnectionRefVector(cylaRiaSWIGPINVOKE.ConnectorRef_getConnections__SWIG_0(swigCPtr, (int)side), false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// The constraint is passed by native address. The method returns nothing, so success is not
    /// reported back to the caller.
    /// </summary>
    public void setConstraint(PhysicalDimensionMultiBodyConstraintImplementation constraint) {
        cylaRiaSWIGPINVOKE.ConnectorRef_setConstraint(swigCPtr, PhysicalDimensionMultiBodyConstraintImplementation.getCPtr(constraint));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The returned constraint wrapper is built with ownership false, or is null when native code
    /// returns zero.
    /// </summary>
    public PhysicalDimensionMultiBodyConstraintImplementation createConstraint() {
        IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectorRef_createConstraint(swigCPtr);
        PhysicalDimensionMultiBodyConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// getConstraint and getElementaryConstraint use the same null-for-zero, non-owning wrapping as
    /// createConstraint.
    /// </summary>
    public PhysicalDimensionMultiBodyConstraintImplementation getConstraint() {
        IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectorRef_getConstraint(swigCPtr);
        PhysicalDimensionMultiBodyConstraintImplementation ret = (cPtr == IntPtr.Zero) ? null : new PhysicalDimensionMultiBodyConstraintImplementation(cPtr, false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public ElementaryPhysicalDimensionConstraint getElementaryConstraint() {
        IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectorRef_getElementaryConstraint(swigCPtr);
        ElementaryPhysicalDimensionConstraint ret = (cPtr == IntPtr.Zero) ? null : new ElementaryPhysicalDimensionConstraint(cPtr, false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// isOutput is overloaded on a connection handle and on a dimension, and the two map to
    /// different native entry points.
    /// </summary>
    public bool isOutput(SWIGTYPE_p_Connection connection) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_isOutput__SWIG_0(swigCPtr, SWIGTYPE_p_Connection.getCPtr(connection));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool isOutput(PhysicalDimension dimension) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_isOutput__SWIG_1(swigCPtr, PhysicalDimension.getCPtr(dimension));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool isInput(PhysicalDimension dimension) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_isInput(swigCPtr, PhysicalDimension.getCPtr(dimension));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// damping is forwarded without any managed range check, and getDamping returns the native
    /// value unchanged.
    /// </summary>
    public void setDamping(double damping) {
        cylaRiaSWIGPINVOKE.ConnectorRef_setDamping(swigCPtr, damping);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public double getDamping() {
        double ret = cylaRiaSWIGPINVOKE.ConnectorRef_getDamping(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public double getRatio() {
        double ret = cylaRiaSWIGPINVOKE.ConnectorRef_getRatio__SWIG_0(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// getRatio and getRatioDerivative each have one form without x and one taking x, mapped to
    /// separate native entry points.
    /// </summary>
    public double getRatio(double x) {
        double ret = cylaRiaSWIGPINVOKE.ConnectorRef_getRatio__SWIG_1(swigCPtr, x);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public double getRatioDerivative() {
        double ret = cylaRiaSWIGPINVOKE.ConnectorRef_getRatioDerivative__SWIG_0(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public double getRatioDerivative(double x) {
        double ret = cylaRiaSWIGPINVOKE.ConnectorRef_getRatioDerivative__SWIG_1(swigCPtr, x);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// arg1 and arg2 are passed by ref, so native code can write into the caller's variables. Those
    /// writes are kept even if the pending-exception check then throws. The returned int is cast to
    /// agx.RegularizationParameters.VariableType without a range check.
    /// </summary>
    public agx.RegularizationParameters.VariableType calculateComplianceAndDamping(double arg0, ref double arg1, ref double arg2) {
        int enumVal = cylaRiaSWIGPINVOKE.ConnectorRef_calculateComplianceAndDamping(swigCPtr, arg0, ref arg1, ref arg2);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return (agx.RegularizationParameters.VariableType)enumVal;
    }

    /// <summary>
    /// postStore and postRestore take the stream by native address and return the native bool;
    /// store and restore below follow the same pattern.
    /// </summary>
    public bool postStore(agxStream.StorageStream str) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_postStore(swigCPtr, agxStream.StorageStream.getCPtr(str));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool postRestore(agxStream.StorageStream str) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_postRestore(swigCPtr, agxStream.StorageStream.getCPtr(str));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Returns the native double directly, as calculateViolation does; the two call different
    /// native entry points.
    /// </summary>
    public double getViolation() {
        double ret = cylaRiaSWIGPINVOKE.ConnectorRef_getViolation(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public void setPowerLine(PowerLine powerLine) {
        cylaRiaSWIGPINVOKE.ConnectorRef_setPowerLine(swigCPtr, PowerLine.getCPtr(powerLine));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A zero native address becomes null; otherwise the result is a PowerLine built with ownership
    /// false.
    /// </summary>
    public PowerLine getPowerLine() {
        IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectorRef_getPowerLine(swigCPtr);
        PowerLine ret = (cPtr == IntPtr.Zero) ? null : new PowerLine(cPtr, false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Sends the unit's address, then mySide and unitSide as ints.
    /// </summary>
    public bool connectDimensions(Unit unit, Side mySide, Side unitSide) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_connectDimensions(swigCPtr, Unit.getCPtr(unit), (int)mySide, (int)unitSide);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// isConstraintValid and vetoConnect return the native bool with no managed state change.
    /// </summary>
    public bool isConstraintValid() {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_isConstraintValid(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool vetoConnect(Unit unit) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_vetoConnect(swigCPtr, Unit.getCPtr(unit));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool store(agxStream.StorageStream str) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_store(swigCPtr, agxStream.StorageStream.getCPtr(str));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool restore(agxStream.StorageStream str) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_restore(swigCPtr, agxStream.StorageStream.getCPtr(str));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// The ignore flag is passed to and read from native code directly; no managed field mirrors
    /// it.
    /// </summary>
    public bool getIgnoreForStoreRestoreStream() {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_getIgnoreForStoreRestoreStream(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public void setIgnoreForStoreRestoreStream(bool ignore) {
        cylaRiaSWIGPINVOKE.ConnectorRef_setIgnoreForStoreRestoreStream(swigCPtr, ignore);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The name is converted to UTF-8 bytes by agx.agxSWIG.StringToUtf8Bytes before crossing into
    /// native code; getName reverses the conversion with Utf8BytesToString.
    /// </summary>
    public void setName(string name) {
        cylaRiaSWIGPINVOKE.ConnectorRef_setName(swigCPtr, agx.agxSWIG.StringToUtf8Bytes(name));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public string getName() {
        string ret = agx.agxSWIG.Utf8BytesToString(cylaRiaSWIGPINVOKE.ConnectorRef_getName(swigCPtr));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// getEnclosingGraph and getRootEnclosingGraph return null whenever native code returns a zero
    /// address, and a non-owning SubGraph otherwise.
    /// </summary>
    public SubGraph getEnclosingGraph() {
        IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectorRef_getEnclosingGraph__SWIG_0(swigCPtr);
        SubGraph ret = (cPtr == IntPtr.Zero) ? null : new SubGraph(cPtr, false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public SubGraph getRootEnclosingGraph() {
        IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectorRef_getRootEnclosingGraph__SWIG_0(swigCPtr);
        SubGraph ret = (cPtr == IntPtr.Zero) ? null : new SubGraph(cPtr, false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// getEnclosingUnit and getEnclosingConnector use the same null-for-zero, non-owning wrapping.
    /// </summary>
    public Unit getEnclosingUnit() {
        IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectorRef_getEnclosingUnit__SWIG_0(swigCPtr);
        Unit ret = (cPtr == IntPtr.Zero) ? null : new Unit(cPtr, false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public Connector getEnclosingConnector() {
        IntPtr cPtr = cylaRiaSWIGPINVOKE.ConnectorRef_getEnclosingConnector__SWIG_0(swigCPtr);
        Connector ret = (cPtr == IntPtr.Zero) ? null : new Connector(cPtr, false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool isEnclosedWithin(SubGraph component) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_isEnclosedWithin(swigCPtr, SubGraph.getCPtr(component));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// The caller's vector is passed by native address and nothing is returned, so the caller reads
    /// any results from that vector afterwards; getUnitsRecursive works the same way.
    /// </summary>
    public void getConnectorsRecursive(ConnectorPtrVector connectors) {
        cylaRiaSWIGPINVOKE.ConnectorRef_getConnectorsRecursive(swigCPtr, ConnectorPtrVector.getCPtr(connectors));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void getUnitsRecursive(UnitPtrVector units) {
        cylaRiaSWIGPINVOKE.ConnectorRef_getUnitsRecursive(swigCPtr, UnitPtrVector.getCPtr(units));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void prepareForStore() {
        cylaRiaSWIGPINVOKE.ConnectorRef_prepareForStore(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void prepareForRestore() {
        cylaRiaSWIGPINVOKE.ConnectorRef_prepareForRestore(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Both vector wrappers here are always constructed, even for a zero address, with their
    /// ownership flag false.
    /// </summary>
    public UnitRefVector getInternalUnits() {
        UnitRefVector ret = new UnitRefVector(cylaRiaSWIGPINVOKE.ConnectorRef_getInternalUnits(swigCPtr), false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public ConnectorRefVector getInternalConnectors() {
        ConnectorRefVector ret = new ConnectorRefVector(cylaRiaSWIGPINVOKE.ConnectorRef_getInternalConnectors(swigCPtr), false);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public void spreadPowerLineToGraph() {
        cylaRiaSWIGPINVOKE.ConnectorRef_spreadPowerLineToGraph(swigCPtr);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// timeStep is forwarded unchanged and the bool result comes from native code; postUpdate
    /// follows the same pattern.
    /// </summary>
    public bool preUpdate(double timeStep) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_preUpdate(swigCPtr, timeStep);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool postUpdate(double timeStep) {
        bool ret = cylaRiaSWIGPINVOKE.ConnectorRef_postUpdate(swigCPtr, timeStep);
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// The reference-counting and finished-flag methods below skip the pending-exception check used
    /// elsewhere, so they do not rethrow a native error themselves. The IntPtr overloads pass ptr
    /// through untouched.
    /// </summary>
    public void reference(System.IntPtr ptr) {
        cylaRiaSWIGPINVOKE.ConnectorRef_reference__SWIG_0(swigCPtr, ptr);
    }

    public void reference() {
        cylaRiaSWIGPINVOKE.ConnectorRef_reference__SWIG_1(swigCPtr);
    }

    public void unreference(System.IntPtr ptr) {
        cylaRiaSWIGPINVOKE.ConnectorRef_unreference__SWIG_0(swigCPtr, ptr);
    }

    /// <summary>
    /// Dispose calls this overload when isReferencedClass() is true and the wrapper owns a nonzero
    /// address.
    /// </summary>
    public void unreference() {
        cylaRiaSWIGPINVOKE.ConnectorRef_unreference__SWIG_1(swigCPtr);
    }

    public int getReferenceCount() {
        return cylaRiaSWIGPINVOKE.ConnectorRef_getReferenceCount(swigCPtr);
    }

    public void setFinished() {
        cylaRiaSWIGPINVOKE.ConnectorRef_setFinished(swigCPtr);
    }

    public bool isFinished() {
        return cylaRiaSWIGPINVOKE.ConnectorRef_isFinished(swigCPtr);
    }

    /// <summary>
    /// A zero address gives null without touching the pool. A nonzero one reuses an agx.Uuid from
    /// its object pool, reconfigured with ownership true. This is the one getter here whose result
    /// owns its native object, and it has no pending-exception check.
    /// </summary>
    public agx.Uuid getUuid() {
        IntPtr cPtr =  cylaRiaSWIGPINVOKE.ConnectorRef_getUuid(swigCPtr);
        agx.Uuid ret = null;
        if (cPtr != System.IntPtr.Zero) {
            ret = agx.Uuid.GetObjectPool().GetItem();
            ret.ReconfigurePooledObject(cPtr, true);
        }
        return ret;
    }

    /// <summary>
    /// Unlike getUuid, this setter does check for a pending native exception.
    /// </summary>
    public void setUuid(agx.Uuid uuid) {
        cylaRiaSWIGPINVOKE.ConnectorRef_setUuid(swigCPtr, agx.Uuid.getCPtr(uuid));
        if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// getIndex and the serialization and UUID-generation accessors below are direct native calls
    /// with no pending-exception check.
    /// </summary>
    public uint getIndex() {
        return cylaRiaSWIGPINVOKE.ConnectorRef_getIndex(swigCPtr);
    }

    public void setEnableSerialization(bool flag) {
        cylaRiaSWIGPINVOKE.ConnectorRef_setEnableSerialization(swigCPtr, flag);
    }

    public bool getEnableSerialization() {
        return cylaRiaSWIGPINVOKE.ConnectorRef_getEnableSerialization(swigCPtr);
    }

    public void setEnableUuidGeneration(bool flag) {
        cylaRiaSWIGPINVOKE.ConnectorRef_setEnableUuidGeneration(swigCPtr, flag);
    }

    public bool getEnableUuidGeneration() {
        return cylaRiaSWIGPINVOKE.ConnectorRef_getEnableUuidGeneration(swigCPtr);
    }
  }
}
