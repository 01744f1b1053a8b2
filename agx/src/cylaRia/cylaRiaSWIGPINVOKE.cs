/*
 * Native errors reach managed code in three steps. Initialising the static field
 * swigExceptionHelper runs SWIGExceptionHelper's static constructor, which hands fourteen
 * delegates to the native library. Each delegate, when called from native code, wraps the message
 * in a .NET exception and stores it through SWIGPendingException.Set on the calling thread. After
 * each entry point returns, the wrappers test Pending and throw what Retrieve gives back.
 */
namespace cylaRia {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds the native entry points of the cylaRia library and turns native error reports into
/// managed exceptions raised after each call returns.
/// </summary>
class cylaRiaSWIGPINVOKE {

  /// <summary>
  /// Owns the callbacks; its static constructor performs the registration once.
  /// </summary>
  protected class SWIGExceptionHelper {

    /// <summary>
    /// Callbacks for errors that carry only a message; the second form also carries the parameter
    /// name.
    /// </summary>
    public delegate void SWIGExceptionDelegate(string message);
    public delegate void SWIGExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Static fields keep these delegates reachable for the whole run. Native code holds only
    /// function pointers to them, and a collected delegate would leave those pointers dangling.
    /// </summary>
    static SWIGExceptionDelegate applicationDelegate = new SWIGExceptionDelegate(SetPendingApplicationException);
    static SWIGExceptionDelegate arithmeticDelegate = new SWIGExceptionDelegate(SetPendingArithmeticException);
    static SWIGExceptionDelegate divideByZeroDelegate = new SWIGExceptionDelegate(SetPendingDivideByZeroException);
    static SWIGExceptionDelegate indexOutOfRangeDelegate = new SWIGExceptionDelegate(SetPendingIndexOutOfRangeException);
    static SWIGExceptionDelegate invalidCastDelegate = new SWIGExceptionDelegate(SetPendingInvalidCastException);
    static SWIGExceptionDelegate invalidOperationDelegate = new SWIGExceptionDelegate(SetPendingInvalidOperationException);
    static SWIGExceptionDelegate ioDelegate = new SWIGExceptionDelegate(SetPendingIOException);
    static SWIGExceptionDelegate nullReferenceDelegate = new SWIGExceptionDelegate(SetPendingNullReferenceException);
    static SWIGExceptionDelegate outOfMemoryDelegate = new SWIGExceptionDelegate(SetPendingOutOfMemoryException);
    static SWIGExceptionDelegate overflowDelegate = new SWIGExceptionDelegate(SetPendingOverflowException);
    static SWIGExceptionDelegate systemExceptionDelegate = new SWIGExceptionDelegate(SetPendingSystemException);

    /// <summary>
    /// Argument errors use the two-string form, so that the parameter name reaches the exception.
    /// </summary>
    static SWIGExceptionArgumentDelegate argumentDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentException);
    static SWIGExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentNullException);
    static SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// Registers the eleven message-only callbacks in this exact order; arguments are passed by
    /// position, so the list must match the native declaration.
    /// </summary>
    [DllImport("cylaRia", EntryPoint="SWIGRegisterExceptionCallbacks_cylaRia")]
    public static extern void SWIGRegisterExceptionCallbacks_cylaRia(
	SWIGExceptionDelegate applicationDelegate,
	SWIGExceptionDelegate arithmeticDelegate,
	SWIGExceptionDelegate divideByZeroDelegate, 
	SWIGExceptionDelegate indexOutOfRangeDelegate, 
	SWIGExceptionDelegate invalidCastDelegate,
	SWIGExceptionDelegate invalidOperationDelegate,
	SWIGExceptionDelegate ioDelegate,
	SWIGExceptionDelegate nullReferenceDelegate,
	SWIGExceptionDelegate outOfMemoryDelegate, 
	SWIGExceptionDelegate overflowDelegate, 
	SWIGExceptionDelegate systemExceptionDelegate);

    /// <summary>
    /// The managed name differs from the EntryPoint string. Binding uses EntryPoint, so the method
    /// can be renamed, but the string must match the native export.
    /// </summary>
    [DllImport("cylaRia", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_cylaRia")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_cylaRia(
	SWIGExceptionArgumentDelegate argumentDelegate,
	SWIGExceptionArgumentDelegate argumentNullDelegate,
	SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// Each setter wraps the native message in the matching .NET exception type and stores it as
    /// pending for this thread.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new System.ApplicationException(message));
    }
    static void SetPendingArithmeticException(string message) {
      SWIGPendingException.Set(new System.ArithmeticException(message));
    }
    static void SetPendingDivideByZeroException(string message) {
      SWIGPendingException.Set(new System.DivideByZeroException(message));
    }
    static void SetPendingIndexOutOfRangeException(string message) {
      SWIGPendingException.Set(new System.IndexOutOfRangeException(message));
    }
    static void SetPendingInvalidCastException(string message) {
      SWIGPendingException.Set(new System.InvalidCastException(message));
    }
    static void SetPendingInvalidOperationException(string message) {
      SWIGPendingException.Set(new System.InvalidOperationException(message));
    }
    static void SetPendingIOException(string message) {
      SWIGPendingException.Set(new System.IO.IOException(message));
    }
    static void SetPendingNullReferenceException(string message) {
      SWIGPendingException.Set(new System.NullReferenceException(message));
    }
    static void SetPendingOutOfMemoryException(string message) {
      SWIGPendingException.Set(new System.OutOfMemoryException(message));
    }
    static void SetPendingOverflowException(string message) {
      SWIGPendingException.Set(new System.OverflowException(message));
    }
    static void SetPendingSystemException(string message) {
      SWIGPendingException.Set(new System.SystemException(message));
    }

    /// <summary>
    /// Any exception already pending is retrieved first and its message appended; this also empties
    /// the slot, so Set does not raise its FATAL error. Example: pending text 'bad index' and
    /// message 'x invalid' give 'x invalid Inner Exception: bad index'.
    /// </summary>
    static void SetPendingArgumentException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new System.ArgumentException(message, paramName));
    }
    static void SetPendingArgumentNullException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // ArgumentNullException and ArgumentOutOfRangeException take paramName first and message
      // second, the reverse of ArgumentException, hence the swapped order in these two setters.
      SWIGPendingException.Set(new System.ArgumentNullException(paramName, message));
    }
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new System.ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Runs before the first use of SWIGExceptionHelper, which here is the instance created for
    /// swigExceptionHelper, so registration happens once.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_cylaRia(
	applicationDelegate,
	arithmeticDelegate,
	divideByZeroDelegate, 
	indexOutOfRangeDelegate,
	invalidCastDelegate,
	invalidOperationDelegate,
	ioDelegate,
	nullReferenceDelegate,
	outOfMemoryDelegate, 
	overflowDelegate, 
	systemExceptionDelegate);

      // The argument callbacks are registered through a separate export, with their own
      // three-delegate order.
      SWIGRegisterExceptionCallbacksArgument_cylaRia(
	argumentDelegate,
	argumentNullDelegate,
	argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Creating this instance forces the static constructor above to run, so the callbacks are
  /// registered when this class's static fields are initialised.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Holds at most one pending exception per thread, plus a count of pending exceptions across all
  /// threads.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so an error raised during one thread's native
    /// call is thrown on that same thread.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;
    /// <summary>
    /// Shared across threads; Retrieve uses it as a quick test before reading its own slot.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Created lazily by the first Set; until then, Pending returns false without locking.
    /// </summary>
    private static object exceptionsLock = null;

    /// <summary>
    /// Returns true only when the calling thread has an exception stored.
    /// </summary>
    public static bool Pending {
      get {
        if (exceptionsLock == null) {
          return false;
        }
        bool pending = false;
        lock (exceptionsLock) {
          if (pendingException != null) {
            pending = true;
          }
        }
        return pending;
      }
    }

    /// <summary>
    /// A second Set on the same thread before Retrieve throws at once, naming the earlier exception
    /// and attaching the new one as inner, so neither is lost silently.
    /// </summary>
    public static void Set(Exception e) {
      if (pendingException != null) {
	throw new System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      }
      pendingException = e;
      // Locking on the type object makes the lazy creation of exceptionsLock happen once even when
      // threads race; the counter is then incremented under that lock.
      lock(typeof(cylaRiaSWIGPINVOKE)) {
        if (exceptionsLock == null) {
          exceptionsLock = new object();
        }
        lock (exceptionsLock) {
          numExceptionsPending++;
        }
      }
    }

    /// <summary>
    /// Returns null when nothing is pending. Example: thread A calls Set, making the count 1;
    /// thread B's Retrieve passes the count test but finds its own slot empty, so it returns null
    /// and leaves the count at 1.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock (exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }


  /// <summary>
  /// The native export names carry a PowerLine prefix that the managed names drop. jarg1 is the
  /// target object's pointer in each entry point except new_SlotMapper, where it is the PowerLine
  /// pointer.
  /// </summary>
  [DllImport("cylaRia", EntryPoint="CSharp_new_PowerLineSlotMapper")]
  public static extern IntPtr new_SlotMapper(IntPtr jarg1);

  /// <summary>
  /// Called only from SlotMapper.Dispose, for owned objects that are not reference counted.
  /// </summary>
  [DllImport("cylaRia", EntryPoint="CSharp_delete_PowerLineSlotMapper")]
  public static extern void delete_SlotMapper(HandleRef jarg1);

  /// <summary>
  /// Converts a SlotMapper pointer into the pointer that the agx.Referenced base expects.
  /// </summary>
  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSlotMapper_SWIGUpcast")]
  public static extern IntPtr SlotMapper_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Suffix _SWIG_0 takes the Rotational state and _SWIG_1 the Translational one, matching how
  /// SlotMapper's overloads call them; swapping the two would pass the wrong native type.
  /// </summary>
  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSlotMapper_pack__SWIG_0")]
  public static extern void SlotMapper_pack__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSlotMapper_pack__SWIG_1")]
  public static extern void SlotMapper_pack__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSlotMapper_unpack__SWIG_0")]
  public static extern void SlotMapper_unpack__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSlotMapper_unpack__SWIG_1")]
  public static extern void SlotMapper_unpack__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSlotMapper_reserve__SWIG_0")]
  public static extern void SlotMapper_reserve__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSlotMapper_reserve__SWIG_1")]
  public static extern void SlotMapper_reserve__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSlotMapper_split__SWIG_0")]
  public static extern void SlotMapper_split__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSlotMapper_split__SWIG_1")]
  public static extern void SlotMapper_split__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// jarg2 is the state, jarg3 the RigidBody and jarg4 the slot byte, in that order.
  /// </summary>
  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSlotMapper_move__SWIG_0")]
  public static extern void SlotMapper_move__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, byte jarg4);

  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSlotMapper_move__SWIG_1")]
  public static extern void SlotMapper_move__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, byte jarg4);

  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSubGraph_SWIGUpcast")]
  public static extern IntPtr SubGraph_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Takes the name as a UTF-8 byte array built by the SubGraph wrapper.
  /// </summary>
  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSubGraph_setName")]
  public static extern void SubGraph_setName(HandleRef jarg1, byte[] jarg2);

  /// <summary>
  /// Returns a raw pointer that the wrapper decodes as UTF-8.
  /// </summary>
  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSubGraph_getName")]
  public static extern IntPtr SubGraph_getName(HandleRef jarg1);

  /// <summary>
  /// SubGraph turns a zero result from these four getters into null.
  /// </summary>
  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSubGraph_getEnclosingGraph__SWIG_0")]
  public static extern IntPtr SubGraph_getEnclosingGraph__SWIG_0(HandleRef jarg1);

  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSubGraph_getRootEnclosingGraph__SWIG_0")]
  public static extern IntPtr SubGraph_getRootEnclosingGraph__SWIG_0(HandleRef jarg1);

  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSubGraph_getEnclosingUnit__SWIG_0")]
  public static extern IntPtr SubGraph_getEnclosingUnit__SWIG_0(HandleRef jarg1);

  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSubGraph_getEnclosingConnector__SWIG_0")]
  public static extern IntPtr SubGraph_getEnclosingConnector__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// bool results use default P/Invoke marshalling, which is a 4-byte Win32 BOOL.
  /// </summary>
  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSubGraph_isEnclosedWithin")]
  public static extern bool SubGraph_isEnclosedWithin(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSubGraph_getConnectorsRecursive")]
  public static extern void SubGraph_getConnectorsRecursive(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSubGraph_getUnitsRecursive")]
  public static extern void SubGraph_getUnitsRecursive(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSubGraph_addNotification")]
  public static extern bool SubGraph_addNotification(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSubGraph_prepareForStore")]
  public static extern void SubGraph_prepareForStore(HandleRef jarg1);

  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSubGraph_prepareForRestore")]
  public static extern void SubGraph_prepareForRestore(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer that SubGraph wraps as a non-owning vector, with no zero check.
  /// </summary>
  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSubGraph_getInternalUnits")]
  public static extern IntPtr SubGraph_getInternalUnits(HandleRef jarg1);

  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSubGraph_getInternalConnectors")]
  public static extern IntPtr SubGraph_getInternalConnectors(HandleRef jarg1);

  /// <summary>
  /// jarg2 is the ConstraintHolder pointer and jarg3 the Simulation pointer.
  /// </summary>
  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSubGraph_removeNotification")]
  public static extern bool SubGraph_removeNotification(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSubGraph_spreadPowerLineToGraph")]
  public static extern void SubGraph_spreadPowerLineToGraph(HandleRef jarg1);

  /// <summary>
  /// The time step is passed across as a plain double.
  /// </summary>
  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSubGraph_preUpdate")]
  public static extern bool SubGraph_preUpdate(HandleRef jarg1, double jarg2);

  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSubGraph_postUpdate")]
  public static extern bool SubGraph_postUpdate(HandleRef jarg1, double jarg2);

  /// <summary>
  /// jarg2 is the StorageStream pointer; the bool reports the native result.
  /// </summary>
  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSubGraph_store")]
  public static extern bool SubGraph_store(HandleRef jarg1, HandleRef jarg2);

  [DllImport("cylaRia", EntryPoint="CSharp_PowerLineSubGraph_restore")]
  public static extern bool SubGraph_restore(HandleRef jarg1, HandleRef jarg2);
}

}
