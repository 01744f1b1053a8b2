/*
 * Wraps native iterator-operator objects for managed code. ItOp and its nested PPOp and MMOp each
 * hold a HandleRef to a native instance, plus a flag saying whether the wrapper must release it. A
 * wrapper either adopts an existing pointer with a caller-chosen ownership flag, or asks
 * agxSWIGPINVOKE to create a new owned instance and then rethrows any pending native exception.
 * Equality and hashing follow the native address, not the managed reference. Release goes through
 * Dispose or the finalizer and leaves the handle zeroed.
 */
namespace agx {

  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// operators for iterators
  /// </summary>
  [Serializable()]
  public class ItOp : CSBase , IDisposable {
    /// <summary>
    /// HandleRef with this as wrapper keeps the managed object reachable while a native call that
    /// uses the address runs, so the finalizer cannot release it mid-call.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True only while this wrapper must release the native object; Dispose clears it before
    /// releasing, so a repeated Dispose releases nothing.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Adopts cPtr as given; pass cMemoryOwn false for pointers whose lifetime is handled
    /// elsewhere, or Dispose will release them.
    /// </summary>
    public ItOp(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null obj yields a zero handle, so native calls can take a null wrapper without a
    /// NullReferenceException.
    /// </summary>
    public static HandleRef getCPtr(ItOp obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Replaces the address in place; the ownership flag is kept and the previous pointer is not
    /// released.
    /// </summary>
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Derived from the native address so it agrees with Equals.
    /// </summary>
    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    /// <summary>
    /// Two distinct managed wrappers around one native pointer are equal; a non-ItOp argument,
    /// including null, falls back to base.Equals.
    /// </summary>
    public override bool Equals(object rhs) {
      ItOp rp = rhs as ItOp;
      if(rp == null)return base.Equals(rhs);
      return (this.swigCPtr.Handle == rp.swigCPtr.Handle);
    }
    /// <summary>
    /// Null on either side is handled without dereferencing: null == null is true, null == x is
    /// false, otherwise Equals decides.
    /// </summary>
    public static bool operator ==(ItOp o1, ItOp o2) {
      if (object.ReferenceEquals(o1, null))
        return object.ReferenceEquals(o2, null);
      return o1.Equals(o2);
    }
    public static bool operator !=(ItOp o1, ItOp o2) {
      return !(o1 == o2);
    }
    ~ItOp() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// lock(this) keeps the finalizer and an explicit Dispose from releasing together. Example:
    /// owned, nonzero handle, not a referenced class: the flag is cleared, delete_ItOp runs, the
    /// handle becomes zero; a second call finds the flag false and only zeroes the handle again.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            }
            catch (AccessViolationException) {
              // Returns at once, leaving swigCPtr unchanged with the ownership flag already
              // cleared.
              return;
            }
          }
        } else {
          if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            agxSWIGPINVOKE.delete_ItOp(swigCPtr);
          }
        }
        // Later getCPtr calls then pass a null pointer instead of a released address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Creates and owns a native ItOp built from num; a native failure surfaces as a managed
    /// exception thrown from this constructor.
    /// </summary>
    public ItOp(ulong num) : this(agxSWIGPINVOKE.new_ItOp(num), true) {
      if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// operators for double pointer iterators
    /// </summary>
      [Serializable()]
      public class PPOp : CSBase , IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        public PPOp(IntPtr cPtr, bool cMemoryOwn) : base(false) {
          swigCMemOwn = cMemoryOwn;
          swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(ItOp.PPOp obj) {
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected void ReconfigureSwigPointer(IntPtr cPtr) {
          swigCPtr = new HandleRef(this, cPtr);
        }

        public override int GetHashCode() {
          return swigCPtr.Handle.GetHashCode();
        }

        public override bool Equals(object rhs) {
          ItOp.PPOp rp = rhs as ItOp.PPOp;
          if(rp == null)return base.Equals(rhs);
          return (this.swigCPtr.Handle == rp.swigCPtr.Handle);
        }
        public static bool operator ==(ItOp.PPOp o1, ItOp.PPOp o2) {
          if (object.ReferenceEquals(o1, null))
            return object.ReferenceEquals(o2, null);
          return o1.Equals(o2);
        }
        public static bool operator !=(ItOp.PPOp o1, ItOp.PPOp o2) {
          return !(o1 == o2);
        }
        ~PPOp() {
          Dispose(false);
        }

        public void Dispose() {
          Dispose(true);
          GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Same release sequence as ItOp, with delete_ItOp_PPOp in the non-referenced branch.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
          lock(this) {
            if (isReferencedClass()) {
              if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                try {
                  unreference();
                }
                catch (AccessViolationException) {
                  return;
                }
              }
            } else {
              if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                agxSWIGPINVOKE.delete_ItOp_PPOp(swigCPtr);
              }
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }

        /// <summary>
        /// The native side builds a default PPOp, which this wrapper owns.
        /// </summary>
        public PPOp() : this(agxSWIGPINVOKE.new_ItOp_PPOp(), true) {
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

    }

    /// <summary>
    /// iterator for multi pointers
    /// </summary>
      [Serializable()]
      public class MMOp : CSBase , IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        /// <summary>
        /// Fields, equality and release follow ItOp, using MMOp's own native entry points.
        /// </summary>
        public MMOp(IntPtr cPtr, bool cMemoryOwn) : base(false) {
          swigCMemOwn = cMemoryOwn;
          swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(ItOp.MMOp obj) {
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected void ReconfigureSwigPointer(IntPtr cPtr) {
          swigCPtr = new HandleRef(this, cPtr);
        }

        public override int GetHashCode() {
          return swigCPtr.Handle.GetHashCode();
        }

        public override bool Equals(object rhs) {
          ItOp.MMOp rp = rhs as ItOp.MMOp;
          if(rp == null)return base.Equals(rhs);
          return (this.swigCPtr.Handle == rp.swigCPtr.Handle);
        }
        public static bool operator ==(ItOp.MMOp o1, ItOp.MMOp o2) {
          if (object.ReferenceEquals(o1, null))
            return object.ReferenceEquals(o2, null);
          return o1.Equals(o2);
        }
        public static bool operator !=(ItOp.MMOp o1, ItOp.MMOp o2) {
          return !(o1 == o2);
        }
        ~MMOp() {
          Dispose(false);
        }

        public void Dispose() {
          Dispose(true);
          GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
          lock(this) {
            if (isReferencedClass()) {
              if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                try {
                  unreference();
                }
                catch (AccessViolationException) {
                  return;
                }
              }
            } else {
              if (swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
                swigCMemOwn = false;
                agxSWIGPINVOKE.delete_ItOp_MMOp(swigCPtr);
              }
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }

        /// <summary>
        /// Creates and owns a default native MMOp, throwing if the native call left an exception
        /// pending.
        /// </summary>
        public MMOp() : this(agxSWIGPINVOKE.new_ItOp_MMOp(), true) {
          if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

    }

  }

}
