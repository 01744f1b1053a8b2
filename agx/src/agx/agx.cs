/*
 * Declares two plain enumerations with implicit zero-based values: a list of build configuration
 * options, and a three-member Enum.
 */
namespace agx {
  using global::System;
  using global::System.Runtime.InteropServices;
  
  public enum BuildConfiguration {
    USE_64BIT_ARCHITECTURE,
    SABRE_USE_METIS,
    USE_OPENGL_INSTANCING,
    USE_PREFETCHING,
    USE_SSE,
    SABRE_USE_SSE3,
    SABRE_USE_PADDING,
    USE_TINYXML,
    USE_OPENGL,
    USE_OSG,
    UNITTEST_ENABLED,
    USE_AGXSENSOR,
    USE_AGXCALLABLE,
    USE_PARTICLE_SYSTEM,
    USE_OPENCL,
    USE_DEBUG,
    USE_COMPOSITE,
    WINDOWS_PLATFORM,
    USE_ASSIMP,
    /// <summary>
    /// Being last, this member equals the count of entries before it, 19, so it can size arrays
    /// indexed by this enum.
    /// </summary>
    NUM_BUILD_CONFIGURATIONS
  }
  
  public enum Enum {
    NORMAL,
    IGNORE_FIRST,
    WRITE_SECOND_FIRST
  }

}
