namespace cylaRia
{
  /// <summary>Signals which side the shaft port is on</summary>
  public enum Side
  {
    /// <summary>Input side</summary>
    INPUT = 0,
    /// <summary>Output side</summary>
    OUTPUT = 1,
    /// <summary>This shaft does not belong to a transmission</summary>
    NO_SIDE = 2,
  }
}
