/*
 * Wraps native agxIO objects so managed code can use them. Each class holds a HandleRef to a
 * native object and forwards calls through agxIOSWIGPINVOKE, and most methods rethrow any
 * exception the native side left pending before returning. Wrappers made by a public constructor
 * own their native object (cMemoryOwn true). Wrappers built from a returned pointer do not, such
 * as those from getArgument, instance, getFilePath or the MeshReader getters. Environment hands
 * out FilePathContainer path lists, MeshReader reads mesh data whose format is named by
 * FileExtension.FileType, and ArgumentParser exposes Argument entries carrying a handled flag.
 */
namespace agxIO {
  using agx;
  /// <summary>
  /// Derives from Referenced, so Dispose releases an owned native parser through unreference() when
  /// isReferencedClass() holds rather than deleting it directly.
  /// </summary>
  public class ArgumentParser : Referenced {
    /// <summary>
    /// Pointer to the ArgumentParser itself; the base class keeps the upcast pointer separately, so
    /// calls into ArgumentParser entry points must use this field.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// The base receives the pointer converted by ArgumentParser_SWIGUpcast while this level keeps
    /// cPtr as given; the HandleRef keeps this wrapper reachable while a P/Invoke call that uses it
    /// is running.
    /// </summary>
    public ArgumentParser(System.IntPtr cPtr, bool cMemoryOwn) : base(agxIOSWIGPINVOKE.ArgumentParser_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static System.Runtime.InteropServices.HandleRef getCPtr(ArgumentParser obj) {
      // A null wrapper maps to a zero handle, so passing null reaches native code as a null
      // pointer: getCPtr(null).Handle equals IntPtr.Zero.
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Both levels are updated together, the base with the upcast pointer, so they keep referring
    /// to the same native object.
    /// </summary>
    protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxIOSWIGPINVOKE.ArgumentParser_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// Runs under lock(this) so an explicit Dispose and a finalizer cannot release twice; clearing
    /// swigCMemOwn before releasing and zeroing swigCPtr afterwards makes a repeat call skip both
    /// branches and go straight to the base Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
            if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
            swigCMemOwn = false;
            try { unreference(); } catch (System.AccessViolationException) {}
            }
        }
        else if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          // Owned native objects that are not reference counted cannot be deleted from this class,
          // so this path throws instead of freeing.
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Creates a new native parser owned by this wrapper; the pending check turns a native failure
    /// during construction into a managed exception.
    /// </summary>
    public ArgumentParser() : this(agxIOSWIGPINVOKE.new_ArgumentParser__SWIG_0(), true) {
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// getCPtr gives a zero pointer when arguments is null, and that zero pointer is what the
    /// native constructor receives.
    /// </summary>
    public ArgumentParser(StringVector arguments) : this(agxIOSWIGPINVOKE.new_ArgumentParser__SWIG_1(StringVector.getCPtr(arguments)), true) {
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public int find(string key, uint startPosition, bool findAlsoHandled) {
      // The result is captured before the pending check, so when native code flagged an error the
      // caller gets the exception, never the index.
      int ret = agxIOSWIGPINVOKE.ArgumentParser_find__SWIG_0(swigCPtr, key, startPosition, findAlsoHandled);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The omitted findAlsoHandled value is not filled in here; this overload calls its own native
    /// entry point, which supplies it.
    /// </summary>
    public int find(string key, uint startPosition) {
      int ret = agxIOSWIGPINVOKE.ArgumentParser_find__SWIG_1(swigCPtr, key, startPosition);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Single-argument form with its own native entry point; startPosition and findAlsoHandled are
    /// both left to the native side.
    /// </summary>
    public int find(string key) {
      int ret = agxIOSWIGPINVOKE.ArgumentParser_find__SWIG_2(swigCPtr, key);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes the same arguments as the first find overload but calls a separate native entry point
    /// and returns a bool.
    /// </summary>
    public bool read(string key, uint startPosition, bool findAlsoHandled) {
      bool ret = agxIOSWIGPINVOKE.ArgumentParser_read__SWIG_0(swigCPtr, key, startPosition, findAlsoHandled);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Omits findAlsoHandled; the value used comes from the native entry point.
    /// </summary>
    public bool read(string key, uint startPosition) {
      bool ret = agxIOSWIGPINVOKE.ArgumentParser_read__SWIG_1(swigCPtr, key, startPosition);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool read(string key) {
      bool ret = agxIOSWIGPINVOKE.ArgumentParser_read__SWIG_2(swigCPtr, key);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Strings in this class are passed as plain string arguments, whereas FilePathContainer,
    /// Environment and MeshReader convert them with agxSWIG.StringToUtf8Bytes first.
    /// </summary>
    public void addArgument(string argumentName) {
      agxIOSWIGPINVOKE.ArgumentParser_addArgument(swigCPtr, argumentName);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the native bool unchanged; which arguments count as unread is decided natively.
    /// </summary>
    public bool reportUnreadArguments() {
      bool ret = agxIOSWIGPINVOKE.ArgumentParser_reportUnreadArguments(swigCPtr);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint getNumArguments() {
      uint ret = agxIOSWIGPINVOKE.ArgumentParser_getNumArguments(swigCPtr);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns null when native code yields a zero pointer, otherwise a wrapper with cMemoryOwn
    /// false, so disposing it never deletes the native argument.
    /// </summary>
    public ArgumentParser.Argument getArgument(uint index) {
      System.IntPtr cPtr = agxIOSWIGPINVOKE.ArgumentParser_getArgument(swigCPtr, index);
      ArgumentParser.Argument ret = (cPtr == System.IntPtr.Zero) ? null : new ArgumentParser.Argument(cPtr, false);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Wraps the native pointer without taking ownership, returning null for a zero pointer just as
    /// getArgument does.
    /// </summary>
    public SWIGTYPE_p_p_char getArgv() {
      System.IntPtr cPtr = agxIOSWIGPINVOKE.ArgumentParser_getArgv(swigCPtr);
      SWIGTYPE_p_p_char ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_char(cPtr, false);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    /// <summary>
    /// Passes false to the CSBase constructor and keeps its own ownership flag; when owned and not
    /// reference counted, Dispose deletes the native object with delete_ArgumentParser_Argument.
    /// </summary>
    public class Argument : agx.CSBase, System.IDisposable {
      private System.Runtime.InteropServices.HandleRef swigCPtr;
      /// <summary>
      /// True only while this wrapper must free the native object; Dispose clears it before
      /// releasing so the release happens at most once.
      /// </summary>
      protected bool swigCMemOwn;
      public Argument(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      public static System.Runtime.InteropServices.HandleRef getCPtr(ArgumentParser.Argument obj) {
        return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
      }

      protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      /// <summary>
      /// Hashes the native address, consistent with Equals, so two wrappers of one native argument
      /// hash alike.
      /// </summary>
      public override int GetHashCode() {
        return swigCPtr.Handle.GetHashCode();
      }

      /// <summary>
      /// Two Argument wrappers are equal when they hold the same native address, so wrappers built
      /// separately from one cPtr compare equal; a rhs that is not an Argument, including null,
      /// falls back to the base Equals.
      /// </summary>
      public override bool Equals(object rhs) {
        ArgumentParser.Argument other = rhs as ArgumentParser.Argument;
        if (other == null)
          return base.Equals(rhs);
        return swigCPtr.Handle == other.swigCPtr.Handle;
      }

      /// <summary>
      /// A null left side equals only a null right side; otherwise Equals decides, so a null on the
      /// right alone goes through the base Equals.
      /// </summary>
      public static bool operator==(ArgumentParser.Argument o1, ArgumentParser.Argument o2) {
        if (ReferenceEquals(o1, null))
          return ReferenceEquals(o2, null);
        return o1.Equals(o2);
      }

      public static bool operator!=(ArgumentParser.Argument o1, ArgumentParser.Argument o2) {
        return !(o1 == o2);
      }

    /// <summary>
    /// Runs Dispose(false) only if Dispose() was never called, since Dispose() suppresses
    /// finalization.
    /// </summary>
    ~Argument() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

      /// <summary>
      /// An owned non-Referenced argument is deleted natively here, while a zero handle or an
      /// unowned wrapper leaves native memory untouched; the handle is zeroed in every case so
      /// later calls see a null pointer.
      /// </summary>
      protected virtual void Dispose(bool disposing) {
        lock(this) {
          if (isReferencedClass()) {
            if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
              swigCMemOwn = false;
              try { unreference(); } catch (System.AccessViolationException) {}
            }
          }
          else {
            if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
              swigCMemOwn = false;
              agxIOSWIGPINVOKE.delete_ArgumentParser_Argument(swigCPtr);
            }
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
      }

    /// <summary>
    /// Creates an owned native argument, which Dispose deletes.
    /// </summary>
    public Argument() : this(agxIOSWIGPINVOKE.new_ArgumentParser_Argument__SWIG_0(), true) {
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The name goes in as a plain string; the new native argument is owned by this wrapper.
    /// </summary>
    public Argument(string argumentName) : this(agxIOSWIGPINVOKE.new_ArgumentParser_Argument__SWIG_1(argumentName), true) {
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public string getName() {
      string ret = agxIOSWIGPINVOKE.ArgumentParser_Argument_getName(swigCPtr);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getHandled() {
      bool ret = agxIOSWIGPINVOKE.ArgumentParser_Argument_getHandled(swigCPtr);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Writes the flag straight into the native argument, so the change is visible through any
    /// other wrapper of the same address.
    /// </summary>
    public void setHandled(bool handled) {
      agxIOSWIGPINVOKE.ArgumentParser_Argument_setHandled(swigCPtr, handled);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The answer is computed natively; the wrapper only forwards it.
    /// </summary>
    public bool isOption() {
      bool ret = agxIOSWIGPINVOKE.ArgumentParser_Argument_isOption(swigCPtr);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

  }

  /// <summary>
  /// Obtained through instance(); its one constructor takes a raw native pointer plus an ownership
  /// flag.
  /// </summary>
  public class Environment : Singleton {
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    public Environment(System.IntPtr cPtr, bool cMemoryOwn) : base(agxIOSWIGPINVOKE.Environment_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static System.Runtime.InteropServices.HandleRef getCPtr(Environment obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxIOSWIGPINVOKE.Environment_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// Same release pattern as ArgumentParser, except that an owned non-Referenced object is
    /// deleted through delete_Environment; wrappers from instance() are unowned, so disposing them
    /// leaves the native environment in place.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
            if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
            swigCMemOwn = false;
            try { unreference(); } catch (System.AccessViolationException) {}
            }
        }
        else if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          agxIOSWIGPINVOKE.delete_Environment(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Returns null for a zero native pointer, otherwise a new unowned wrapper on each call.
    /// </summary>
    public static Environment instance() {
      System.IntPtr cPtr = agxIOSWIGPINVOKE.Environment_instance();
      Environment ret = (cPtr == System.IntPtr.Zero) ? null : new Environment(cPtr, false);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public FilePathContainer getFilePath(Environment.Type t) {
      // The enum is cast to int for the call, so RESOURCE_PATH sends 0 and COMPONENT_DEV_PATH
      // sends 2. The container is built without a null check and is unowned, and changes made
      // through it act on the native container it points at.
      FilePathContainer ret = new FilePathContainer(agxIOSWIGPINVOKE.Environment_getFilePath__SWIG_0(swigCPtr, (int)t), false);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public FilePathContainer getFilePath() {
      // Parameterless form; which container it returns is decided natively.
      FilePathContainer ret = new FilePathContainer(agxIOSWIGPINVOKE.Environment_getFilePath__SWIG_1(swigCPtr), false);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public string findComponent(string path) {
      // path crosses as UTF-8 bytes, and the native result is decoded back with
      // agxSWIG.Utf8BytesToString.
      string ret = agxSWIG.Utf8BytesToString(agxIOSWIGPINVOKE.Environment_findComponent(swigCPtr, agxSWIG.StringToUtf8Bytes(path)));
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool setupFromRegistry() {
      bool ret = agxIOSWIGPINVOKE.Environment_setupFromRegistry(swigCPtr);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Values reach native code as their integers, so renumbering them changes what native code
    /// receives; NUM_TYPES equals the count of the three kinds listed before it.
    /// </summary>
    public enum Type {
        RESOURCE_PATH = 0,
        RUNTIME_PATH = 1,
        COMPONENT_DEV_PATH = 2,
        NUM_TYPES = 3
    }

  }

  /// <summary>
  /// Holds only the FileType enumeration plus ownership plumbing; the public constructor creates an
  /// owned native object that Dispose deletes.
  /// </summary>
  public class FileExtension : agx.CSBase, System.IDisposable {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    public FileExtension(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static System.Runtime.InteropServices.HandleRef getCPtr(FileExtension obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    public override bool Equals(object rhs) {
      FileExtension other = rhs as FileExtension;
      if (other == null)
        return base.Equals(rhs);
      return swigCPtr.Handle == other.swigCPtr.Handle;
    }

    public static bool operator==(FileExtension o1, FileExtension o2) {
      if (ReferenceEquals(o1, null))
        return ReferenceEquals(o2, null);
      return o1.Equals(o2);
    }

    public static bool operator!=(FileExtension o1, FileExtension o2) {
      return !(o1 == o2);
    }

  ~FileExtension() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

    /// <summary>
    /// Mirrors Argument.Dispose: owned objects are released through unreference() or
    /// delete_FileExtension depending on isReferencedClass(), and the handle is then zeroed.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
            swigCMemOwn = false;
            try { unreference(); } catch (System.AccessViolationException) {}
          }
        }
        else {
          if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
            swigCMemOwn = false;
            agxIOSWIGPINVOKE.delete_FileExtension(swigCPtr);
          }
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }

    public FileExtension() : this(agxIOSWIGPINVOKE.new_FileExtension(), true) {
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Members take implicit values from 0: UNDEFINED is 0, OBJ 1, SHL 2, and so on up to OGEX at
    /// 38. These integers cross into native code through MeshReader, so inserting or reordering
    /// members shifts every later value.
    /// </summary>
    public enum FileType {
        UNDEFINED,
        OBJ,
        SHL,
        FBX,
        ASSIMP,
        DAE,
        BLEND,
        MAX3DS,
        ASE,
        GLTFB,
        GLTF,
        XGL,
        ZGL,
        PLY,
        DXF,
        LWO,
        LWS,
        LXO,
        STL,
        X,
        AC,
        MS3D,
        SCN,
        XML,
        IRRMESH,
        IRR,
        MDL,
        MD2,
        MD3,
        PK3,
        MD5,
        SMD,
        M3,
        UNREAL3D,
        Q3D,
        OFF,
        TER,
        IFC,
        OGEX
    }

  }

  /// <summary>
  /// Native list of paths; instances from the constructors are owned and deleted by Dispose, those
  /// from Environment.getFilePath are not.
  /// </summary>
  public class FilePathContainer : agx.CSBase, System.IDisposable {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    public FilePathContainer(System.IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static System.Runtime.InteropServices.HandleRef getCPtr(FilePathContainer obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected void ReconfigureSwigPointer(System.IntPtr cPtr) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    public override bool Equals(object rhs) {
      FilePathContainer other = rhs as FilePathContainer;
      if (other == null)
        return base.Equals(rhs);
      return swigCPtr.Handle == other.swigCPtr.Handle;
    }

    public static bool operator==(FilePathContainer o1, FilePathContainer o2) {
      if (ReferenceEquals(o1, null))
        return ReferenceEquals(o2, null);
      return o1.Equals(o2);
    }

    public static bool operator!=(FilePathContainer o1, FilePathContainer o2) {
      return !(o1 == o2);
    }

  ~FilePathContainer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

    /// <summary>
    /// Same release rules as FileExtension; an unowned container from Environment is never deleted
    /// here.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
          if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
            swigCMemOwn = false;
            try { unreference(); } catch (System.AccessViolationException) {}
          }
        }
        else {
          if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
            swigCMemOwn = false;
            agxIOSWIGPINVOKE.delete_FilePathContainer(swigCPtr);
          }
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }

    public FilePathContainer() : this(agxIOSWIGPINVOKE.new_FilePathContainer__SWIG_0(), true) {
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// env crosses as UTF-8 bytes; the result is an owned native container.
    /// </summary>
    public FilePathContainer(string env) : this(agxIOSWIGPINVOKE.new_FilePathContainer__SWIG_1(agxSWIG.StringToUtf8Bytes(env)), true) {
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void clear() {
      agxIOSWIGPINVOKE.FilePathContainer_clear(swigCPtr);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setFilePathList(string paths, bool clearPrevious, string delimiter) {
      // All three strings cross as UTF-8 bytes; the two shorter overloads omit delimiter, and then
      // clearPrevious, leaving those values to their native entry points.
      agxIOSWIGPINVOKE.FilePathContainer_setFilePathList__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(paths), clearPrevious, agxSWIG.StringToUtf8Bytes(delimiter));
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setFilePathList(string paths, bool clearPrevious) {
      agxIOSWIGPINVOKE.FilePathContainer_setFilePathList__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(paths), clearPrevious);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setFilePathList(string paths) {
      agxIOSWIGPINVOKE.FilePathContainer_setFilePathList__SWIG_2(swigCPtr, agxSWIG.StringToUtf8Bytes(paths));
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool setFromEnvironmentVariable(string env, bool clearPrevious) {
      // Returns the native success flag; the overloads differ only in whether clearPrevious is
      // supplied.
      bool ret = agxIOSWIGPINVOKE.FilePathContainer_setFromEnvironmentVariable__SWIG_0(swigCPtr, agxSWIG.StringToUtf8Bytes(env), clearPrevious);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool setFromEnvironmentVariable(string env) {
      bool ret = agxIOSWIGPINVOKE.FilePathContainer_setFromEnvironmentVariable__SWIG_1(swigCPtr, agxSWIG.StringToUtf8Bytes(env));
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setFilePath(string path) {
      agxIOSWIGPINVOKE.FilePathContainer_setFilePath(swigCPtr, agxSWIG.StringToUtf8Bytes(path));
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void addFilePath(string path) {
      agxIOSWIGPINVOKE.FilePathContainer_addFilePath(swigCPtr, agxSWIG.StringToUtf8Bytes(path));
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void removeFilePath(string path) {
      agxIOSWIGPINVOKE.FilePathContainer_removeFilePath(swigCPtr, agxSWIG.StringToUtf8Bytes(path));
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void pushbackPath(string path) {
      agxIOSWIGPINVOKE.FilePathContainer_pushbackPath(swigCPtr, agxSWIG.StringToUtf8Bytes(path));
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void pushfrontPath(string path) {
      agxIOSWIGPINVOKE.FilePathContainer_pushfrontPath(swigCPtr, agxSWIG.StringToUtf8Bytes(path));
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public SWIGTYPE_p_agx__ListT_agx__String_t getFilePathList() {
      // Wraps the native list in a holder that exposes only its pointer, so managed code can pass
      // it back to native calls but cannot enumerate it.
      SWIGTYPE_p_agx__ListT_agx__String_t ret = new SWIGTYPE_p_agx__ListT_agx__String_t(agxIOSWIGPINVOKE.FilePathContainer_getFilePathList__SWIG_0(swigCPtr), false);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public new string find(string filename) {
      // The new modifier hides an inherited find member; filename goes in as UTF-8 and the found
      // path is decoded on return.
      string ret = agxSWIG.Utf8BytesToString(agxIOSWIGPINVOKE.FilePathContainer_find(swigCPtr, agxSWIG.StringToUtf8Bytes(filename)));
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

  /// <summary>
  /// Reference-counted reader; its getters wrap native vectors without taking ownership.
  /// </summary>
  public class MeshReader : Referenced {
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    public MeshReader(System.IntPtr cPtr, bool cMemoryOwn) : base(agxIOSWIGPINVOKE.MeshReader_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static System.Runtime.InteropServices.HandleRef getCPtr(MeshReader obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected new void ReconfigureSwigPointer(System.IntPtr cPtr) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      base.ReconfigureSwigPointer(agxIOSWIGPINVOKE.MeshReader_SWIGUpcast(cPtr));
    }

    /// <summary>
    /// Same release pattern as ArgumentParser, including the throw for an owned object that is not
    /// reference counted.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (isReferencedClass()) {
            if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
            swigCMemOwn = false;
            try { unreference(); } catch (System.AccessViolationException) {}
            }
        }
        else if (swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        base.Dispose(disposing);
      }
    }

    public MeshReader() : this(agxIOSWIGPINVOKE.new_MeshReader(), true) {
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual uint readFile(string filename) {
      // filename crosses as UTF-8 bytes; the uint result is returned as the native reader produced
      // it.
      uint ret = agxIOSWIGPINVOKE.MeshReader_readFile(swigCPtr, agxSWIG.StringToUtf8Bytes(filename));
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual uint readString(string mesh, FileExtension.FileType fet) {
      // The mesh text crosses as UTF-8 and fet as its integer, so FileType.STL is sent as 18 and
      // FileType.OBJ as 1.
      uint ret = agxIOSWIGPINVOKE.MeshReader_readString(swigCPtr, agxSWIG.StringToUtf8Bytes(mesh), (int)fet);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Vec3Vector getVertices() {
      // Built with cMemoryOwn false and no null check, so a wrapper is created even around a zero
      // pointer and disposing it frees nothing.
      Vec3Vector ret = new Vec3Vector(agxIOSWIGPINVOKE.MeshReader_getVertices(swigCPtr), false);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public UInt32Vector getIndices() {
      // Same non-owning wrapping as getVertices.
      UInt32Vector ret = new UInt32Vector(agxIOSWIGPINVOKE.MeshReader_getIndices(swigCPtr), false);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Vec3Vector getNormals() {
      Vec3Vector ret = new Vec3Vector(agxIOSWIGPINVOKE.MeshReader_getNormals(swigCPtr), false);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Vec2Vector getTextureCoordinates() {
      // Same non-owning wrapping as getVertices, using Vec2Vector.
      Vec2Vector ret = new Vec2Vector(agxIOSWIGPINVOKE.MeshReader_getTextureCoordinates(swigCPtr), false);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint getNumTriangles() {
      uint ret = agxIOSWIGPINVOKE.MeshReader_getNumTriangles(swigCPtr);
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static FileExtension.FileType getFileExtensionType(string fileName) {
      // fileName crosses as UTF-8 and the native integer is cast straight to FileType; C# accepts
      // any integer in that cast, so a value above 38 yields an unnamed FileType instead of an
      // error.
      int ret = agxIOSWIGPINVOKE.MeshReader_getFileExtensionType(agxSWIG.StringToUtf8Bytes(fileName));
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return (FileExtension.FileType)ret;
    }

    public static string getFileExtension(FileExtension.FileType type) {
      // The reverse of getFileExtensionType: type goes in as its integer, such as OBJ as 1, and
      // the extension string comes back decoded from UTF-8.
      string ret = agxSWIG.Utf8BytesToString(agxIOSWIGPINVOKE.MeshReader_getFileExtension((int)type));
      if (agxIOSWIGPINVOKE.SWIGPendingException.Pending) throw agxIOSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

  /// <summary>
  /// Pointer holder with no Dispose or finalizer, so it never frees the native list it points at.
  /// </summary>
  public class SWIGTYPE_p_agx__ListT_agx__String_t {
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    /// <summary>
    /// futureUse is accepted but not stored or read.
    /// </summary>
    public SWIGTYPE_p_agx__ListT_agx__String_t(System.IntPtr cPtr, bool futureUse) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public SWIGTYPE_p_agx__ListT_agx__String_t() {
      // The default instance holds a zero handle, which native calls receive as a null pointer.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }

    public static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_agx__ListT_agx__String_t obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
