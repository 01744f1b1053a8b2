// Stand-in for the native engine's bindings (the native library is not available here):
// agx.EulerAngles and agx.EulerConvention as managed value types with real math.
// Convention (the only one, DEFAULT_CONVENTION): angles in radians; the rotation turns
// about the fixed X axis by x first, then about the fixed Y axis by y, then about the fixed
// Z axis by z, i.e. Quat(x, X) * Quat(y, Y) * Quat(z, Z).
namespace agx {
using System;

public enum EulerConvention {
  DEFAULT_CONVENTION
}

public struct EulerAngles {
  public double x;
  public double y;
  public double z;

  public EulerAngles(double x, double y, double z) { this.x = x; this.y = y; this.z = z; }

  public EulerAngles(EulerAngles e) { x = e.x; y = e.y; z = e.z; }

  public EulerAngles(Quat q) { x = 0.0; y = 0.0; z = 0.0; set(q); }

  /// <summary>Sets the angles to those of the rotation q.</summary>
  public void set(Quat q, EulerConvention C = EulerConvention.DEFAULT_CONVENTION) {
    AffineMatrix4x4 m = new AffineMatrix4x4(q, new Vec3());
    // Row-vector matrix of Rx*Ry*Rz: e02 = -sin(y), e12 = cos(y)sin(x), e22 = cos(y)cos(x),
    // e01 = cos(y)sin(z), e00 = cos(y)cos(z).
    double sy = -Math.Clamp(m.e02, -1.0, 1.0);
    y = Math.Asin(sy);
    if (Math.Abs(sy) < 1.0 - 1e-12) {
      x = Math.Atan2(m.e12, m.e22);
      z = Math.Atan2(m.e01, m.e00);
    } else {
      // Gimbal lock: only x + z (or x - z) is defined; z is taken as zero.
      z = 0.0;
      x = Math.Atan2(-m.e21, m.e11);
    }
  }

  /// <summary>Writes the rotation into q; false, leaving q as it was, when an angle is not finite.</summary>
  public bool get(ref Quat q) {
    if (!double.IsFinite(x) || !double.IsFinite(y) || !double.IsFinite(z))
      return false;
    q = toQuat();
    return true;
  }

  internal Quat toQuat() {
    return new Quat(x, Vec3.X_AXIS()) * new Quat(y, Vec3.Y_AXIS()) * new Quat(z, Vec3.Z_AXIS());
  }

  public override string ToString() { return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z); }
}

}
