/*
 * Gathers free native functions and globals as static members: side arithmetic and validation,
 * linking a unit to a connector, and dimension-body helpers. Each call converts enums to integers
 * and strings as needed, invokes the native function, and rethrows any pending native exception.
 * Body results come from the `agx.RigidBody` object pool and do not own their native bodies.
 */
namespace cylaRia {
using System;

public class cylaRiaSWIG {
  public static Side opposite(Side side) {
    // The enum crosses as an integer and is cast back unchecked, so any integer the native side
    // returns becomes a `Side` value.
    Side ret = (Side)cylaRiaSWIGPINVOKE.opposite((int)side);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Side facing(Side side) {
    Side ret = (Side)cylaRiaSWIGPINVOKE.facing((int)side);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isValidSide(Side side, bool allowNoSide) {
    bool ret = cylaRiaSWIGPINVOKE.isValidSide__SWIG_0((int)side, allowNoSide);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isValidSide(Side side) {
    bool ret = cylaRiaSWIGPINVOKE.isValidSide__SWIG_1((int)side);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void getConnectedSides(Unit unit, Connector connector, SWIGTYPE_p_cylaRia__Side unitSide, SWIGTYPE_p_cylaRia__Side connectorSide) {
    // The two side arguments are passed as raw native pointers rather than enum values, so the
    // native function receives their addresses.
    cylaRiaSWIGPINVOKE.getConnectedSides(Unit.getCPtr(unit), Connector.getCPtr(connector), SWIGTYPE_p_cylaRia__Side.getCPtr(unitSide), SWIGTYPE_p_cylaRia__Side.getCPtr(connectorSide));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read once when the type is initialized; later changes on the native side are not seen.
  /// </summary>
  public static readonly int TALLATRA_DEBUG = cylaRiaSWIGPINVOKE.TALLATRA_DEBUG_get();

  public static Side s_firstSearchSide {
    get {
      // Unlike the constant above, this value is read from native code on every access.
      Side ret = (Side)cylaRiaSWIGPINVOKE.s_firstSearchSide_get();
      if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public static agx.RigidBody createDimensionBody(string name) {
    // The name is converted to UTF-8 bytes before crossing, and a non-null result reuses a pooled
    // wrapper that does not own the body.
    IntPtr cPtr = cylaRiaSWIGPINVOKE.createDimensionBody(agx.agxSWIG.StringToUtf8Bytes(name));
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    agx.RigidBody ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = agx.RigidBody.GetObjectPool().GetItem();
      ret.ReconfigurePooledObject(cPtr, false);
    }
    return ret;
  }

  public static int getDimensionType(string dimensionName) {
    // This string is passed directly, without the UTF-8 conversion used in `createDimensionBody`.
    int ret = cylaRiaSWIGPINVOKE.getDimensionType(dimensionName);
    if (cylaRiaSWIGPINVOKE.SWIGPendingException.Pending) throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
