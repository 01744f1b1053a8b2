/*
 * Holds a wheel's model, radius and two transforms in a native description object, exposing each
 * as a property whose getter and setter read and write the native field. Equality and hashing go
 * by native address, and disposal either drops a reference or deletes the native object, depending
 * on whether its type is reference-counted.
 */
namespace agxVehicle {
    public class TrackWheelDesc : agx.CSBase, System.IDisposable {
      private System.Runtime.InteropServices.HandleRef swigCPtr;
      /// <summary>
      /// True when this wrapper must release the native object on disposal; cleared before the
      /// release so that it happens at most once.
      /// </summary>
      protected bool swigCMemOwn;

      /// <summary>
      /// The base is constructed with false, and ownership is kept in swigCMemOwn here instead.
      /// </summary>
      public TrackWheelDesc(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      public static System.Runtime.InteropServices.HandleRef getCPtr(TrackWheelDesc obj) {
        return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
      }

      protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      /// <summary>
      /// Hash and equality follow the native address, so two wrappers around the same native
      /// description compare equal and hash alike.
      /// </summary>
      public override int GetHashCode() {
        return swigCPtr.Handle.GetHashCode();
      }

      public override bool Equals(object rhs) {
        TrackWheelDesc iRhs = rhs as TrackWheelDesc;
        if (iRhs != null) {
          return swigCPtr.Handle.Equals(iRhs.swigCPtr.Handle);
        } else {
          // Arguments that are not a TrackWheelDesc, including null, fall back to the base Equals.
          return base.Equals(rhs);
        }
      }

      /// <summary>
      /// A null left side equals only a null right side; otherwise Equals decides by comparing
      /// native addresses.
      /// </summary>
      public static bool operator==(TrackWheelDesc o1, TrackWheelDesc o2) {
        if (System.Object.ReferenceEquals(o1, null))
          return System.Object.ReferenceEquals(o2, null);
        return o1.Equals(o2);
      }

      public static bool operator!=(TrackWheelDesc o1, TrackWheelDesc o2) {
        return !(o1 == o2);
      }

      /// <summary>
      /// The finalizer passes false, but both paths release the native object in the same way.
      /// </summary>
      ~TrackWheelDesc() {
        Dispose(false);
      }

      public void Dispose() {
        Dispose(true);
        // After an explicit Dispose the finalizer is suppressed, so the finalizer thread does not
        // run the release again.
        global::System.GC.SuppressFinalize(this);
      }

      protected virtual void Dispose(bool disposing) {
        lock(this) {
          // Reference-counted native objects lose this wrapper's reference; an
          // AccessViolationException from unreference is swallowed.
          if (isReferencedClass()) {
            if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
              swigCMemOwn = false;
              try {
                unreference();
              }
              catch (global::System.AccessViolationException) {
              }
            }
          } else {
            if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
              swigCMemOwn = false;
              // For a native type that is not reference-counted, an owned description is deleted
              // outright.
              agxVehicleSWIGPINVOKE.delete_TrackWheelDesc(swigCPtr);
            }
          }
          // Zeroing the handle makes later getCPtr calls pass a null pointer and a repeated
          // Dispose skip both branches.
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
      }

      /// <summary>
      /// The wrapper owns the native description created from these four values.
      /// </summary>
      public TrackWheelDesc(TrackWheel.Model model, double radius, agx.AffineMatrix4x4 rbTransform, agx.AffineMatrix4x4 rbRelTransform) : this(agxVehicleSWIGPINVOKE.new_TrackWheelDesc((int)model, radius, rbTransform, rbRelTransform), true) {
        if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
      }

      public TrackWheel.Model model {
        set {
          // The enum travels as an int and is cast back to TrackWheel.Model on read.
          agxVehicleSWIGPINVOKE.TrackWheelDesc_model_set(swigCPtr, (int)value);
          if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          TrackWheel.Model ret = (TrackWheel.Model)agxVehicleSWIGPINVOKE.TrackWheelDesc_model_get(swigCPtr);
          if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      public double radius {
        set {
          agxVehicleSWIGPINVOKE.TrackWheelDesc_radius_set(swigCPtr, value);
          if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          double ret = agxVehicleSWIGPINVOKE.TrackWheelDesc_radius_get(swigCPtr);
          if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      public agx.AffineMatrix4x4 rbTransform {
        set {
          agxVehicleSWIGPINVOKE.TrackWheelDesc_rbTransform_set(swigCPtr, value);
          if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          return agxVehicleSWIGPINVOKE.TrackWheelDesc_rbTransform_get(swigCPtr);
        } 
      }

      /// <summary>
      /// rbTransform and rbRelTransform hold the two matrices given to the constructor, in that
      /// order.
      /// </summary>
      public agx.AffineMatrix4x4 rbRelTransform {
        set {
          agxVehicleSWIGPINVOKE.TrackWheelDesc_rbRelTransform_set(swigCPtr, value);
          if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
        } 
        get {
          return agxVehicleSWIGPINVOKE.TrackWheelDesc_rbRelTransform_get(swigCPtr);
        } 
      }
    }
}
