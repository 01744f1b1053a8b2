/*
 * Loads a URDF robot description into a native assembly through static read overloads. Each
 * overload converts the path strings to UTF-8 bytes, passes optional joint values and a Settings
 * object by handle, and wraps the result in an owning AssemblyRef. The overloads with fewer
 * arguments call separate native entries, so omitted values are supplied natively.
 * UrdfReader.Settings is a separately owned native struct of three flags, set through constructor
 * overloads or properties and read by native code only when passed to read. Both classes share the
 * same ownership, equality and dispose rules.
 */
namespace agxModel
{
    public class UrdfReader : agx.CSBase, System.IDisposable
    {
        /// <summary>
        /// The native address of the reader; zeroed once the reader is disposed.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True only while this wrapper must delete the native reader.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// This is the only constructor declared here, so a reader wrapper can only be made around
        /// an existing native pointer.
        /// </summary>
        public UrdfReader(System.IntPtr cPtr, bool cMemoryOwn) : base(false)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null reader maps to a zero handle for native calls.
        /// </summary>
        public static System.Runtime.InteropServices.HandleRef getCPtr(UrdfReader obj)
        {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected void ReconfigureSwigPointer(System.IntPtr cPtr)
        {
            // The ownership flag keeps its old value when the pointer is replaced.
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        public override int GetHashCode()
        {
            // Hashes by native address, in line with Equals.
            return swigCPtr.Handle.GetHashCode();
        }

        public override bool Equals(object rhs)
        {
            // Wrappers of the same native reader compare equal.
            UrdfReader rhsImpl = rhs as UrdfReader;
            if (rhsImpl != null)
                return swigCPtr.Handle == rhsImpl.swigCPtr.Handle;
            return base.Equals(rhs);
        }
        public static bool operator ==(UrdfReader o1, UrdfReader o2)
        {
            // The object casts prevent this operator from recursing into itself.
            if((object)o1 == (object)null) return (object)o2 == (object)null;
            return o1.Equals(o2);
        }
        public static bool operator !=(UrdfReader o1, UrdfReader o2)
        {
            return !(o1 == o2);
        }

        ~UrdfReader()
        {
          // Finalization falls through to the shared release path.
          Dispose(false);
        }

        public void Dispose()
        {
          Dispose(true);
          // Skips the finalizer once the native reader has been released explicitly.
          System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
          // The lock stops finalizer and explicit disposal from releasing the same handle twice.
          lock(this)
          {
            if(isReferencedClass()) {
              if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero)
              {
                swigCMemOwn = false;
                try
                {
                  // C# proxy class for a SWIG C++ director class.
                  // Calls C# dispose(bool) method to release pointer
                  // and corresponding memory.
                  unreference();    // Mark *this as deleted in C++, so upcoming call to C++ destructor doesn't trigger Dispose(true).
                  // Overrides and exception handlers in C# director class checks whether *this is marked, so any call to C# callbacks doesn't propagate to derived C#
                  // classes. Further calls to C# methods are checked, too, and raises an exception if the corresponding method is overriden.
                }
                catch (System.AccessViolationException)
                {
                }
              }
            }
            else
            {
              if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero)
              {
                // Clearing the flag first keeps delete_UrdfReader from running more than once for
                // this wrapper.
                swigCMemOwn = false;
                agxModelSWIGPINVOKE.delete_UrdfReader(swigCPtr);
              }
            }
            // After this, every native call from this wrapper sees a null pointer.
            swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
          }
        }

        /// <summary>
        /// filePath and packagePath become UTF-8 byte arrays. joints and settings go by handle, so
        /// null for either is sent as a zero pointer. The returned AssemblyRef owns its native
        /// reference.
        /// </summary>
        public static agxSDK.AssemblyRef read(string filePath, string packagePath, agx.RealVector joints, UrdfReader.Settings settings)
        {
            agxSDK.AssemblyRef ret = new agxSDK.AssemblyRef(agxModelSWIGPINVOKE.UrdfReader_read__SWIG_0(agx.agxSWIG.StringToUtf8Bytes(filePath), agx.agxSWIG.StringToUtf8Bytes(packagePath), agx.RealVector.getCPtr(joints), UrdfReader.Settings.getCPtr(settings)), true);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Omits settings and calls a separate native entry, which supplies its own settings.
        /// </summary>
        public static agxSDK.AssemblyRef read(string filePath, string packagePath, agx.RealVector joints)
        {
            agxSDK.AssemblyRef ret = new agxSDK.AssemblyRef(agxModelSWIGPINVOKE.UrdfReader_read__SWIG_1(agx.agxSWIG.StringToUtf8Bytes(filePath), agx.agxSWIG.StringToUtf8Bytes(packagePath), agx.RealVector.getCPtr(joints)), true);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Omits both joints and settings.
        /// </summary>
        public static agxSDK.AssemblyRef read(string filePath, string packagePath)
        {
            agxSDK.AssemblyRef ret = new agxSDK.AssemblyRef(agxModelSWIGPINVOKE.UrdfReader_read__SWIG_2(agx.agxSWIG.StringToUtf8Bytes(filePath), agx.agxSWIG.StringToUtf8Bytes(packagePath)), true);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Only the file path is passed; every other input is left to the native entry.
        /// </summary>
        public static agxSDK.AssemblyRef read(string filePath)
        {
            agxSDK.AssemblyRef ret = new agxSDK.AssemblyRef(agxModelSWIGPINVOKE.UrdfReader_read__SWIG_3(agx.agxSWIG.StringToUtf8Bytes(filePath)), true);
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// A native settings struct with its own lifetime, independent of any reader. Disposing it
        /// after a read call does not affect the returned AssemblyRef's handle.
        /// </summary>
        public class Settings : agx.CSBase, System.IDisposable
        {
          /// <summary>
          /// The native address of the settings struct.
          /// </summary>
          private System.Runtime.InteropServices.HandleRef swigCPtr;
          /// <summary>
          /// Set by the constructors; true for settings created from C#.
          /// </summary>
          protected bool swigCMemOwn;

          public  Settings(System.IntPtr cPtr, bool cMemoryOwn) : base(false)
          {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
          }

          /// <summary>
          /// A null Settings argument to read arrives as a zero pointer.
          /// </summary>
          public static System.Runtime.InteropServices.HandleRef getCPtr(Settings obj)
          {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
          }

          protected void ReconfigureSwigPointer(System.IntPtr cPtr)
          {
            // Only the pointer changes; ownership is left as it was.
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
          }

          public override int GetHashCode()
          {
            // Keeps hashing consistent with address-based Equals.
            return swigCPtr.Handle.GetHashCode();
          }

          public override bool Equals(object rhs)
          {
            // Equal when both wrappers refer to the same native settings.
            Settings rhsImpl = rhs as Settings;
            if (rhsImpl != null)
                return swigCPtr.Handle == rhsImpl.swigCPtr.Handle;
            return base.Equals(rhs);
          }
          public static bool operator ==(Settings o1, Settings o2)
          {
            // Checks for null by reference, then defers to Equals.
            if((object)o1 == (object)null) return (object)o2 == (object)null;
            return o1.Equals(o2);
          }
          public static bool operator !=(Settings o1, Settings o2)
          {
            return !(o1 == o2);
          }

          ~Settings()
          {
            // Releases an owned struct if Dispose was never called.
            Dispose(false);
          }

          public void Dispose()
          {
            Dispose(true);
            // Prevents a second release from the finalizer.
            System.GC.SuppressFinalize(this);
          }

          protected virtual void Dispose(bool disposing)
          {
            // disposing is ignored; both paths run the same release under the lock.
            lock(this)
            {
              if(isReferencedClass()) {
                if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero)
                {
                  swigCMemOwn = false;
                  try
                  {
                    // C# proxy class for a SWIG C++ director class.
                    // Calls C# dispose(bool) method to release pointer
                    // and corresponding memory.
                    unreference();    // Mark *this as deleted in C++, so upcoming call to C++ destructor doesn't trigger Dispose(true).
                    // Overrides and exception handlers in C# director class checks whether *this is marked, so any call to C# callbacks doesn't propagate to derived C#
                    // classes. Further calls to C# methods are checked, too, and raises an exception if the corresponding method is overriden.
                  }
                  catch (System.AccessViolationException)
                  {
                  }
                }
              }
              else
              {
                if(swigCMemOwn && swigCPtr.Handle != System.IntPtr.Zero)
                {
                  // The flag is cleared before delete_UrdfReader_Settings, so the struct is
                  // deleted at most once.
                  swigCMemOwn = false;
                  agxModelSWIGPINVOKE.delete_UrdfReader_Settings(swigCPtr);
                }
              }
              // Zeroing the handle makes later property access pass a null pointer.
              swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
            }
          }

          /// <summary>
          /// All three flags are given explicitly. The shorter constructors each call their own
          /// native entry, which fills in the rest.
          /// </summary>
          public Settings(bool fixToWorld_, bool disableLinkedBodies_, bool mergeKinematicLinks_) : this(agxModelSWIGPINVOKE.new_UrdfReader_Settings__SWIG_0(fixToWorld_, disableLinkedBodies_, mergeKinematicLinks_), true) {
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
          }

          public Settings(bool fixToWorld_, bool disableLinkedBodies_) : this(agxModelSWIGPINVOKE.new_UrdfReader_Settings__SWIG_1(fixToWorld_, disableLinkedBodies_), true) {
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
          }

          public Settings(bool fixToWorld_) : this(agxModelSWIGPINVOKE.new_UrdfReader_Settings__SWIG_2(fixToWorld_), true) {
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
          }

          /// <summary>
          /// With no arguments, all three flags take the native defaults.
          /// </summary>
          public Settings() : this(agxModelSWIGPINVOKE.new_UrdfReader_Settings__SWIG_3(), true) {
            if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
          }

          /// <summary>
          /// Reads and writes the native field directly; nothing is cached on the C# side.
          /// </summary>
          public bool fixToWorld
          {
            set {
              agxModelSWIGPINVOKE.UrdfReader_Settings_fixToWorld_set(swigCPtr, value);
              if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
              bool ret = agxModelSWIGPINVOKE.UrdfReader_Settings_fixToWorld_get(swigCPtr);
              if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
              return ret;
            } 
          }

          /// <summary>
          /// Each access crosses into native code and checks for a pending exception.
          /// </summary>
          public bool disableLinkedBodies
          {
            set {
              agxModelSWIGPINVOKE.UrdfReader_Settings_disableLinkedBodies_set(swigCPtr, value);
              if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
              bool ret = agxModelSWIGPINVOKE.UrdfReader_Settings_disableLinkedBodies_get(swigCPtr);
              if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
              return ret;
            } 
          }

          /// <summary>
          /// Works like the other flags; read takes the value from the native struct when settings
          /// is passed.
          /// </summary>
          public bool mergeKinematicLinks
          {
            set {
              agxModelSWIGPINVOKE.UrdfReader_Settings_mergeKinematicLinks_set(swigCPtr, value);
              if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
            } 
            get {
              bool ret = agxModelSWIGPINVOKE.UrdfReader_Settings_mergeKinematicLinks_get(swigCPtr);
              if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
              return ret;
            } 
          }
        }
    }
}
