/*
 * Wraps a native branch-event listener for a Tree, so managed code can create one, invoke its
 * onCreate and onHighLoad handlers, clone it and query its tree. Each handler passes the branch's
 * native pointer along and rethrows any pending native error afterwards. swigCPtr holds this
 * class's pointer, while Tree.BranchEventListener receives the upcast one. On the normal path
 * Dispose zeros swigCPtr before delegating to the base.
 */
using System;
using System.Runtime.InteropServices;
using agx;

namespace agxModel
{
    public class GenericBranchEventListener : Tree.BranchEventListener {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base receives the pointer converted by GenericBranchEventListener_SWIGUpcast, while
        /// swigCPtr keeps the unconverted one for the calls here.
        /// </summary>
        public GenericBranchEventListener(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.GenericBranchEventListener_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(GenericBranchEventListener obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected new void ReconfigureSwigPointer(IntPtr cPtr) {
            swigCPtr = new HandleRef(this, cPtr);
            base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.GenericBranchEventListener_SWIGUpcast(cPtr));
        }

        protected override void Dispose(bool disposing) {
            lock(this) {
                // Only an owning wrapper with a nonzero handle acts. The non-referenced branch
                // clears swigCMemOwn before throwing, so a second Dispose call does not throw
                // again.
                if (isReferencedClass())
                {
                  if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
                    swigCMemOwn = false;
                    try { unreference(); }
                    catch(AccessViolationException) // unfortunately the referenced object may already been deleted.
                    { } // just ignore the exception since it would not add any value
                  }
                }
                else
                {
                  if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
                    swigCMemOwn = false;
                    throw new MethodAccessException("C++ destructor does not have public access");
                  }
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                base.Dispose(disposing);
            }
        }

        public GenericBranchEventListener()
          : this(agxModelSWIGPINVOKE.new_GenericBranchEventListener(), true) {
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public override void onCreate(Tree.Branch branch) {
          // A null branch is passed on as a null pointer through Tree.Branch.getCPtr.
          agxModelSWIGPINVOKE.GenericBranchEventListener_onCreate(swigCPtr, Tree.Branch.getCPtr(branch));
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public override void onHighLoad(Tree.Branch branch) {
          agxModelSWIGPINVOKE.GenericBranchEventListener_onHighLoad(swigCPtr, Tree.Branch.getCPtr(branch));
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
        }

        public override Tree.BranchEventListener clone() {
          // The clone is wrapped as a GenericBranchEventListener but returned through the base
          // type. The wrapper does not own it, so disposing the wrapper leaves the native clone
          // alive, and a zero result gives null.
          IntPtr cPtr = agxModelSWIGPINVOKE.GenericBranchEventListener_clone(swigCPtr);
          GenericBranchEventListener ret = (cPtr == IntPtr.Zero) ? null : new GenericBranchEventListener(cPtr, false);
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public Tree getTree() {
          IntPtr cPtr = agxModelSWIGPINVOKE.GenericBranchEventListener_getTree(swigCPtr);
          // The tree wrapper is non-owning and is null when the native side reports no tree.
          Tree ret = (cPtr == IntPtr.Zero) ? null : new Tree(cPtr, false);
          if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

    }
}
