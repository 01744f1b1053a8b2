namespace evmeTor
{
  /// <summary>Enum representing the types of WireGeometry</summary>
  public enum WireGeometryType
  {
    /// <summary>TWireSegment</summary>
    SEGMENT,
    /// <summary>WireLumpedSphere</summary>
    LUMPED_SPHERE,
    /// <summary>WireContactSensor</summary>
    CONTACT_SENSOR,
  }
}
