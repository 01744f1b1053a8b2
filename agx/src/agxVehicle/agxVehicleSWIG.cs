/*
 * Exposes a native free function as a static method that hands both descriptions' native handles
 * over and wraps the returned vector as an owning TrackNodeDescVector.
 */
namespace agxVehicle {
using agx;

public class agxVehicleSWIG {
  public static TrackNodeDescVector findTrackNodeConfiguration(TrackDesc trackDesc, TrackWheelDescVector wheelsDesc) {
    TrackNodeDescVector ret = new TrackNodeDescVector(agxVehicleSWIGPINVOKE.findTrackNodeConfiguration(TrackDesc.getCPtr(trackDesc), TrackWheelDescVector.getCPtr(wheelsDesc)), true);
    if (agxVehicleSWIGPINVOKE.SWIGPendingException.Pending) throw agxVehicleSWIGPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
