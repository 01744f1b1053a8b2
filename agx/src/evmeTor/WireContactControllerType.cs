namespace evmeTor
{
  /// <summary>Type of contact controller used for a wire geometry contact sensor</summary>
  public enum WireContactControllerType
  {
    /// <summary>Uses the old callback when contact event appear</summary>
    OLD_CONTACT_CONTROLLER,
    /// <summary>Uses a shape contact controller for the contact render</summary>
    SHAPE_CONTACT_CONTROLLER,
  }
}
