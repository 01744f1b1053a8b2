/*
 * Wraps a native data generator so managed code can hold it and read values from it. A managed
 * subclass can also override getValue so that native callers reach the override. The parameterless
 * constructor first creates the native object, then SwigDirectorConnect uses reflection to check
 * whether the runtime type declares its own getValue. Only then is a callback delegate handed to
 * the native side. getValue returns a nested Result that owns its native memory and carries a
 * hasValue flag and a double. Releasing the generator drops a native reference instead of calling
 * a destructor.
 */
namespace weldaVia {

using global::System;
using global::System.Runtime.InteropServices;

public class DataGenerator : agx.Referenced {
  /// <summary>
  /// Hides the base handle: this one holds the pointer to the native generator, while the base
  /// class holds the upcast pointer.
  /// </summary>
  internal new global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer and this class keeps the raw one. With cMemoryOwn
  /// true, Dispose releases the native reference.
  /// </summary>
  public DataGenerator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(weldaViaSWIGPINVOKE.DataGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static global::System.Runtime.InteropServices.HandleRef getCPtr(DataGenerator obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // wrapper throwing NullReferenceException.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Both handles are replaced together. If only one changed, the derived and base pointers would
  /// refer to different native objects.
  /// </summary>
  protected new void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(weldaViaSWIGPINVOKE.DataGenerator_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// Runs under a lock on this object. The ownership flag is cleared before any release, so a
  /// second call, for example from the finalizer, skips the release and only zeroes the handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (!isReferencedClass()) {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          // Reached only when the object is not reference-counted. The flag is already false, so a
          // later Dispose does not throw again.
          throw new global::System.MethodAccessException("C++ destructor does not have public access");
        }
      } else {
        if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
          swigCMemOwn = false;
          try {
            // Drops this wrapper's native reference. An AccessViolationException from that call is
            // caught and disposal continues.
            unreference();
          } catch (global::System.AccessViolationException) {
          }
        }
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  public virtual Result getValue() {
    // The Result is created with ownership true, so disposing or finalizing it frees the native
    // result.
    Result ret = new Result(weldaViaSWIGPINVOKE.DataGenerator_getValue(swigCPtr), true);
    // A failing native call records its exception instead of unwinding through native frames; it
    // is rethrown here on the managed side.
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Managed view of a native result value. Equality is decided by native address, not by field
  /// contents.
  /// </summary>
  public class Result : agx.CSBase, global::System.IDisposable {
    internal global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public Result(global::System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Result obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(global::System.IntPtr cPtr) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// Hashes the native address, which keeps it consistent with Equals.
    /// </summary>
    public override int GetHashCode() { 
      return swigCPtr.Handle.GetHashCode(); 
    }

    public override bool Equals(object rhs) {
      Result other = rhs as Result;
      // Two wrappers around the same native result are equal even when they are different managed
      // objects. Any other type falls back to base.Equals.
      if (other != null)
        return swigCPtr.Handle == other.swigCPtr.Handle;
      else
        return base.Equals(rhs);
    }
    public static bool operator==(Result o1, Result o2) {
      // Casting to object avoids a recursive call into this operator; two nulls are equal.
      if ((object)o1 == (object)null) return (object)o2 == (object)null;
      return o1.Equals(o2);
    }
    public static bool operator!=(Result o1, Result o2) { return !(o1 == o2); }

    ~Result() {
      // Passes false because other managed objects may already be finalized.
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// When the result is not reference-counted, it is deleted outright. Otherwise it is
    /// unreferenced, and on an access violation the handle is zeroed and the method returns early.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (!isReferencedClass()) {
          if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            weldaViaSWIGPINVOKE.delete_DataGenerator_Result(swigCPtr);
          }
        } else {
          if (swigCMemOwn && (swigCPtr.Handle != global::System.IntPtr.Zero)) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (global::System.AccessViolationException) {
              swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
              return;
            }
          }
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }

    public bool hasValue {
      // Every get and set is a native call on the result's field; nothing is cached in this
      // wrapper.
      set {
        weldaViaSWIGPINVOKE.DataGenerator_Result_hasValue_set(swigCPtr, value);
        if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = weldaViaSWIGPINVOKE.DataGenerator_Result_hasValue_get(swigCPtr);
        if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public double value {
      set {
        weldaViaSWIGPINVOKE.DataGenerator_Result_value_set(swigCPtr, value);
        if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = weldaViaSWIGPINVOKE.DataGenerator_Result_value_get(swigCPtr);
        if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a fresh native result owned by this wrapper.
    /// </summary>
    public Result() : this(weldaViaSWIGPINVOKE.new_DataGenerator_Result(), true) {
      if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Matches the native callback signature: no arguments, returns a pointer to a Result.
  /// </summary>
  public delegate global::System.IntPtr SwigDelegateDataGenerator_0();
  /// <summary>
  /// Kept in a field so the delegate lives as long as this object; native code holds only a
  /// function pointer, which the garbage collector does not track.
  /// </summary>
  private SwigDelegateDataGenerator_0 swigDelegate0;
  /// <summary>
  /// An empty type list makes GetMethod look for the parameterless getValue.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] {  };

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("getValue", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateDataGenerator_0(SwigDirectorgetValue);
    // If getValue is not overridden, swigDelegate0 is still null and null is passed.
    weldaViaSWIGPINVOKE.DataGenerator_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: a class MyGen : DataGenerator that overrides getValue has DeclaringType MyGen,
    // which gives true. A plain DataGenerator has DeclaringType DataGenerator, and a type is not a
    // subclass of itself, so it gives false.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(DataGenerator));
    return hasDerivedMethod;
  }

  private global::System.IntPtr SwigDirectorgetValue() {
    // Called from native code; runs the managed override and returns the raw pointer of its
    // Result. A null Result becomes a zero pointer.
    return Result.getCPtr(getValue()).Handle;
  }

  public DataGenerator() : this(weldaViaSWIGPINVOKE.new_DataGenerator(), true) {
    if (weldaViaSWIGPINVOKE.SWIGPendingException.Pending) throw weldaViaSWIGPINVOKE.SWIGPendingException.Retrieve();
    // The native object must exist before connecting, because connect passes swigCPtr.
    SwigDirectorConnect();
  }

}

}
