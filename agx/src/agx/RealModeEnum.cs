/*
 * Selects 32-bit or 64-bit reals, valued 0 and 1.
 */
namespace agx {

public enum RealModeEnum {
  REAL_32BIT = 0,
  REAL_64BIT,
}
}
