/*
 * Wraps a native tire built on a single rigid body with a radius and, optionally, a reference
 * frame, and exposes that body and the tire's contacts. The pointer is upcast for the Tire base,
 * so both levels address the same object. Contacts come back as a vector of nested ContactInfo
 * entries. Each entry pairs a contacting body with its local contact points and compares by its
 * own native address.
 */
namespace agxModel {

using System;
using System.Runtime.InteropServices;

public class OneBodyTire : Tire {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast address goes to Tire and the original stays here; ReconfigureSwigPointer updates
  /// both.
  /// </summary>
  public OneBodyTire(IntPtr cPtr, bool cMemoryOwn) : base(agxModelSWIGPINVOKE.OneBodyTire_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OneBodyTire obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    base.ReconfigureSwigPointer(agxModelSWIGPINVOKE.OneBodyTire_SWIGUpcast(cPtr));
  }

  /// <summary>
  /// An owned referenced tire is unreferenced, then the address is zeroed and the base disposed; an
  /// owned non-referenced one throws after clearing ownership, skipping the zeroing and base
  /// disposal.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(isReferencedClass()) {
        if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
          swigCMemOwn = false;
          try {
            unreference();
          } catch (System.AccessViolationException e) { }
        }
      } else {   if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
      swigCMemOwn = false;
        throw new System.MethodAccessException("C++ destructor does not have public access");
        
      }
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds an owned tire whose reference frame is given explicitly; the two-argument overload
  /// omits it.
  /// </summary>
  public OneBodyTire(agx.RigidBody rigidBody, double radius, agx.Frame referenceFrame) : this(agxModelSWIGPINVOKE.new_OneBodyTire__SWIG_0(agx.RigidBody.getCPtr(rigidBody), radius, agx.Frame.getCPtr(referenceFrame)), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  public OneBodyTire(agx.RigidBody rigidBody, double radius) : this(agxModelSWIGPINVOKE.new_OneBodyTire__SWIG_1(agx.RigidBody.getCPtr(rigidBody), radius), true) {
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The exception check precedes taking a pooled wrapper; the returned body wrapper does not own
  /// the native body, and a zero address gives null.
  /// </summary>
  public agx.RigidBody getRigidBody() {
    IntPtr cPtr = agxModelSWIGPINVOKE.OneBodyTire_getRigidBody__SWIG_0(swigCPtr);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if(cPtr != System.IntPtr.Zero) {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  /// <summary>
  /// Wraps the native contact vector without a null check and without ownership, so disposing the
  /// result leaves the tire's data intact.
  /// </summary>
  public OneBodyTireContactInfoVector getContacts() {
    OneBodyTireContactInfoVector ret = new OneBodyTireContactInfoVector(agxModelSWIGPINVOKE.OneBodyTire_getContacts(swigCPtr), false);
    if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Unlike NodeAttachmentRef, equality and hashing here use this entry's own native address, so two
/// entries with identical contents at different addresses are unequal.
/// </summary>
public
  class ContactInfo : agx.CSBase, IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public ContactInfo(IntPtr cPtr, bool cMemoryOwn) : base(false) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ContactInfo obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    protected void ReconfigureSwigPointer(IntPtr cPtr) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }


    public override int GetHashCode() {
      return swigCPtr.Handle.GetHashCode();
    }

    public override bool Equals(object rhs) {
      ContactInfo tmp = rhs as ContactInfo;
      if( tmp == null ) {
        return base.Equals(rhs);
      }
      return (swigCPtr.Handle == tmp.swigCPtr.Handle);
    }

    public static bool operator==( ContactInfo o1, ContactInfo o2 ) {
      if( ((object)o1) == null )
        return ((object)o2) == null;
      return o1.Equals(o2);
    }

    public static bool operator!=( ContactInfo o1, ContactInfo o2 ) {
      return !(o1 == o2);
    }
    ~ContactInfo() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// An owned entry is unreferenced when isReferencedClass reports true and deleted natively
    /// otherwise; ownership is cleared first so a repeated call releases nothing, and the address
    /// is then zeroed.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(isReferencedClass()) {
          if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
            swigCMemOwn = false;
            try {
              unreference();
            } catch (System.AccessViolationException e) { }
          }
        } else {      if(swigCMemOwn && swigCPtr.Handle != IntPtr.Zero) {
        swigCMemOwn = false;
          agxModelSWIGPINVOKE.delete_OneBodyTire_ContactInfo(swigCPtr);
          
        }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      
    }

    /// <summary>
    /// Creates an empty entry owned by this wrapper.
    /// </summary>
    public ContactInfo() : this(agxModelSWIGPINVOKE.new_OneBodyTire_ContactInfo__SWIG_0(), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an owned entry from a body and a contact-point vector; null arguments pass zero
    /// pointers.
    /// </summary>
    public ContactInfo(agx.RigidBody body, agxCollide.LocalContactPointVector contacts) : this(agxModelSWIGPINVOKE.new_OneBodyTire_ContactInfo__SWIG_1(agx.RigidBody.getCPtr(body), agxCollide.LocalContactPointVector.getCPtr(contacts)), true) {
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a non-owning pooled body wrapper, or null when the native body pointer is zero.
    /// </summary>
    public agx.RigidBody getBody() {
      IntPtr cPtr = agxModelSWIGPINVOKE.OneBodyTire_ContactInfo_getBody(swigCPtr);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      agx.RigidBody ret = null;
      if(cPtr != System.IntPtr.Zero) {
        ret = agx.RigidBody.GetObjectPool().GetItem();
        ret.ReconfigurePooledObject(cPtr, false);
      }
      return ret;
    }

    /// <summary>
    /// Returns a non-owning wrapper over the entry's contact points, or null when the native
    /// pointer is zero.
    /// </summary>
    public agxCollide.LocalContactPointVector getContactPoints() {
      IntPtr cPtr = agxModelSWIGPINVOKE.OneBodyTire_ContactInfo_getContactPoints(swigCPtr);
      agxCollide.LocalContactPointVector ret = (cPtr == IntPtr.Zero) ? null : new agxCollide.LocalContactPointVector(cPtr, false);
      if (agxModelSWIGPINVOKE.SWIGPendingException.Pending) throw agxModelSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}

}
