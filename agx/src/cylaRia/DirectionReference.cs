namespace cylaRia
{
  /// <summary>Signals whether the rotation/linear motion is expected to be in the local or world frame of reference</summary>
  public enum DirectionReference
  {
    /// <summary>Motion expected in the local frame of the body</summary>
    LOCAL = 0,
    /// <summary>Motion expected in the world frame</summary>
    WORLD = 1,
  }
}
