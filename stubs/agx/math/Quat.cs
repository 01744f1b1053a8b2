// Stand-in for the native engine's bindings (the native library is not available here):
// agx.Quat as a managed value type with real double-precision math.
// Conventions: v*q rotates the (row) vector v by q; a*b applies a first, then b, so
// v*(a*b) == (v*a)*b, matching AffineMatrix4x4 products M1*M2 (M1 first).
namespace agx {
using System;

public struct Quat {
  public double x;
  public double y;
  public double z;
  public double w;

  /// <summary>The identity rotation (0, 0, 0, 1).</summary>
  public Quat() { x = 0.0; y = 0.0; z = 0.0; w = 1.0; }

  public Quat(double x, double y, double z, double w) { this.x = x; this.y = y; this.z = z; this.w = w; }

  public Quat(Quat q) { x = q.x; y = q.y; z = q.z; w = q.w; }

  /// <summary>Rotation of angle radians about axis (right hand); identity for a zero axis.</summary>
  public Quat(double angle, Vec3 axis) {
    double l = axis.length();
    if (l <= 0.0) {
      x = 0.0; y = 0.0; z = 0.0; w = 1.0;
      return;
    }
    double s = Math.Sin(0.5 * angle) / l;
    x = axis.x * s; y = axis.y * s; z = axis.z * s; w = Math.Cos(0.5 * angle);
  }

  /// <summary>The shortest rotation that turns the direction of from onto the direction of to.</summary>
  public Quat(Vec3 from, Vec3 to) {
    Vec3 f = from.normal();
    Vec3 t = to.normal();
    double d = f.dot(t);
    if (d >= 1.0 - 1e-12 || f.equalsZero(0.0) || t.equalsZero(0.0)) {
      x = 0.0; y = 0.0; z = 0.0; w = 1.0;
    } else if (d <= -1.0 + 1e-12) {
      // Opposite directions: half a turn about any axis perpendicular to from.
      Vec3 a = f.getPerpendicularUnitVector();
      x = a.x; y = a.y; z = a.z; w = 0.0;
    } else {
      Vec3 c = f.cross(t);
      double n = Math.Sqrt(c.length2() + (1.0 + d) * (1.0 + d));
      x = c.x / n; y = c.y / n; z = c.z / n; w = (1.0 + d) / n;
    }
  }

  /// <summary>The rotation about axis1, then about axis2, then about axis3.</summary>
  public Quat(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3)
    : this(new Quat(angle1, axis1) * new Quat(angle2, axis2) * new Quat(angle3, axis3)) {
  }

  /// <summary>The rotation the Euler angles describe (see EulerAngles for the convention).</summary>
  public Quat(EulerAngles e) : this(e.toQuat()) {
  }

  public static Quat identity() { return new Quat(); }

  public static Quat rotate(double angle, double x, double y, double z) { return new Quat(angle, new Vec3(x, y, z)); }
  public static Quat rotate(double angle, Vec3 axis) { return new Quat(angle, axis); }
  public static Quat rotate(double angle1, Vec3 axis1, double angle2, Vec3 axis2, double angle3, Vec3 axis3) {
    return new Quat(angle1, axis1, angle2, axis2, angle3, axis3);
  }
  public static Quat rotate(Vec3 from, Vec3 to) { return new Quat(from, to); }

  /// <summary>The vector part (x, y, z).</summary>
  public Vec3 asVec3() { return new Vec3(x, y, z); }

  public Quat conj() { return new Quat(-x, -y, -z, w); }

  public double length2() { return x * x + y * y + z * z + w * w; }

  public Quat inverse() {
    double l2 = length2();
    return l2 > 0.0 ? new Quat(-x / l2, -y / l2, -z / l2, w / l2) : this;
  }

  public static Quat operator +(Quat a, Quat b) { return new Quat(a.x + b.x, a.y + b.y, a.z + b.z, a.w + b.w); }
  public static Quat operator -(Quat a, Quat b) { return new Quat(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w); }
  public static Quat operator -(Quat a) { return new Quat(-a.x, -a.y, -a.z, -a.w); }
  public static Quat operator *(Quat a, double d) { return new Quat(a.x * d, a.y * d, a.z * d, a.w * d); }
  public static Quat operator *(double d, Quat a) { return new Quat(a.x * d, a.y * d, a.z * d, a.w * d); }
  public static Quat operator /(Quat a, double d) { return new Quat(a.x / d, a.y / d, a.z / d, a.w / d); }

  /// <summary>a applied first, then b (the Hamilton product b*a).</summary>
  public static Quat operator *(Quat a, Quat b) {
    return new Quat(
      b.w * a.x + a.w * b.x + (b.y * a.z - b.z * a.y),
      b.w * a.y + a.w * b.y + (b.z * a.x - b.x * a.z),
      b.w * a.z + a.w * b.z + (b.x * a.y - b.y * a.x),
      a.w * b.w - (a.x * b.x + a.y * b.y + a.z * b.z));
  }

  /// <summary>a followed by the inverse of b.</summary>
  public static Quat operator /(Quat a, Quat b) { return a * b.inverse(); }

  /// <summary>Rotates v by the unit rotation q: v + 2w(q×v) + q×(2(q×v)).</summary>
  public static Vec3 operator *(Vec3 v, Quat q) {
    Vec3 qv = q.asVec3();
    Vec3 t = 2.0 * (qv ^ v);
    return v + q.w * t + (qv ^ t);
  }

  public override string ToString() { return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0}, {1}, {2}, {3})", x, y, z, w); }
}

}
