// Stand-in for the native engine's bindings (the native library is not available here):
// agx.Vec3 and agx.Vec3f as managed value types with real double/float math.
// Row vectors: a point p maps through a matrix as p*M, and through a rotation q as p*q.
namespace agx {
using System;

public struct Vec3 {
  public double x;
  public double y;
  public double z;

  // Tolerance of equivalent() and equalsZero() when none is given.
  internal const double DefaultEpsilon = 1e-6;

  public Vec3(double d) { x = d; y = d; z = d; }

  public Vec3(double x, double y, double z) { this.x = x; this.y = y; this.z = z; }

  public Vec3(Vec3 v) { x = v.x; y = v.y; z = v.z; }

  /// <summary>
  /// The direction of v with the given length (zero when v is zero).
  /// </summary>
  public Vec3(Vec3 v, double length) {
    double l = v.length();
    double s = l > 0.0 ? length / l : 0.0;
    x = v.x * s; y = v.y * s; z = v.z * s;
  }

  public Vec3(Vec3f v) { x = v.x; y = v.y; z = v.z; }

  public static Vec3 X_AXIS() { return new Vec3(1.0, 0.0, 0.0); }
  public static Vec3 Y_AXIS() { return new Vec3(0.0, 1.0, 0.0); }
  public static Vec3 Z_AXIS() { return new Vec3(0.0, 0.0, 1.0); }

  public static Vec3 componentMax(Vec3 a, Vec3 b) {
    return new Vec3(Math.Max(a.x, b.x), Math.Max(a.y, b.y), Math.Max(a.z, b.z));
  }

  public static Vec3 componentMin(Vec3 a, Vec3 b) {
    return new Vec3(Math.Min(a.x, b.x), Math.Min(a.y, b.y), Math.Min(a.z, b.z));
  }

  /// <summary>Component-wise division.</summary>
  public static Vec3 div(Vec3 a, Vec3 b) { return new Vec3(a.x / b.x, a.y / b.y, a.z / b.z); }

  /// <summary>Component-wise product.</summary>
  public static Vec3 mul(Vec3 a, Vec3 b) { return new Vec3(a.x * b.x, a.y * b.y, a.z * b.z); }

  public static bool equivalent(Vec3 a, Vec3 b) { return a.equivalent(b); }
  public static bool equivalent(Vec3 a, Vec3 b, double eps) { return a.equivalent(b, eps); }

  public double this[int i] {
    get {
      switch (i) {
        case 0: return x;
        case 1: return y;
        case 2: return z;
        default: throw new IndexOutOfRangeException("Vec3 index " + i);
      }
    }
    set {
      switch (i) {
        case 0: x = value; break;
        case 1: y = value; break;
        case 2: z = value; break;
        default: throw new IndexOutOfRangeException("Vec3 index " + i);
      }
    }
  }

  public double at(int i) { return this[i]; }

  /// <summary>Clamps each component into [min, max] in place.</summary>
  public void clamp(Vec3 min, Vec3 max) {
    x = Math.Min(Math.Max(x, min.x), max.x);
    y = Math.Min(Math.Max(y, min.y), max.y);
    z = Math.Min(Math.Max(z, min.z), max.z);
  }

  public Vec3 cross(Vec3 v) { return new Vec3(y * v.z - z * v.y, z * v.x - x * v.z, x * v.y - y * v.x); }
  public double dot(Vec3 v) { return x * v.x + y * v.y + z * v.z; }
  public double length2() { return x * x + y * y + z * z; }
  public double length() { return Math.Sqrt(length2()); }
  public double distance2(Vec3 v) { return (this - v).length2(); }
  public double distance(Vec3 v) { return (this - v).length(); }

  public bool equalsZero() { return equalsZero(DefaultEpsilon); }
  public bool equalsZero(double eps) { return Math.Abs(x) <= eps && Math.Abs(y) <= eps && Math.Abs(z) <= eps; }

  public bool equivalent(Vec3 v) { return equivalent(v, DefaultEpsilon); }
  public bool equivalent(Vec3 v, double eps) {
    return Math.Abs(x - v.x) <= eps && Math.Abs(y - v.y) <= eps && Math.Abs(z - v.z) <= eps;
  }

  public bool isFinite() { return double.IsFinite(x) && double.IsFinite(y) && double.IsFinite(z); }
  public bool isNaN() { return double.IsNaN(x) || double.IsNaN(y) || double.IsNaN(z); }
  public bool isValid() { return !isNaN(); }

  public double maxComponent() { return Math.Max(x, Math.Max(y, z)); }
  public double minComponent() { return Math.Min(x, Math.Min(y, z)); }
  /// <summary>Index of the largest component.</summary>
  public int maxElement() { return x >= y ? (x >= z ? 0 : 2) : (y >= z ? 1 : 2); }
  /// <summary>Index of the smallest component.</summary>
  public int minElement() { return x <= y ? (x <= z ? 0 : 2) : (y <= z ? 1 : 2); }

  /// <summary>The unit vector along this one; zero stays zero.</summary>
  public Vec3 normal() {
    double l = length();
    return l > 0.0 ? new Vec3(x / l, y / l, z / l) : this;
  }

  /// <summary>Normalizes in place and returns the length it had.</summary>
  public double normalize() {
    double l = length();
    if (l > 0.0) { x /= l; y /= l; z /= l; }
    return l;
  }

  /// <summary>A unit vector perpendicular to this one.</summary>
  public Vec3 getPerpendicularUnitVector() {
    double ax = Math.Abs(x), ay = Math.Abs(y), az = Math.Abs(z);
    // Cross with the axis this vector is least aligned with.
    Vec3 axis = ax <= ay && ax <= az ? X_AXIS() : (ay <= az ? Y_AXIS() : Z_AXIS());
    return cross(axis).normal();
  }

  /// <summary>A unit vector perpendicular to both this and other; any perpendicular when they are parallel.</summary>
  public Vec3 getPerpendicularUnitVector(Vec3 other) {
    Vec3 c = cross(other);
    return c.length2() > 0.0 ? c.normal() : getPerpendicularUnitVector();
  }

  public static Vec3 operator +(Vec3 a, Vec3 b) { return new Vec3(a.x + b.x, a.y + b.y, a.z + b.z); }
  public static Vec3 operator -(Vec3 a, Vec3 b) { return new Vec3(a.x - b.x, a.y - b.y, a.z - b.z); }
  public static Vec3 operator -(Vec3 a) { return new Vec3(-a.x, -a.y, -a.z); }
  /// <summary>Dot product.</summary>
  public static double operator *(Vec3 a, Vec3 b) { return a.dot(b); }
  public static Vec3 operator *(Vec3 a, double d) { return new Vec3(a.x * d, a.y * d, a.z * d); }
  public static Vec3 operator *(double d, Vec3 a) { return new Vec3(a.x * d, a.y * d, a.z * d); }
  public static Vec3 operator /(Vec3 a, double d) { return new Vec3(a.x / d, a.y / d, a.z / d); }
  /// <summary>Cross product.</summary>
  public static Vec3 operator ^(Vec3 a, Vec3 b) { return a.cross(b); }

  public override string ToString() { return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z); }
}

public struct Vec3f {
  public float x;
  public float y;
  public float z;

  public Vec3f(float d) { x = d; y = d; z = d; }
  public Vec3f(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
  public Vec3f(Vec3 v) { x = (float)v.x; y = (float)v.y; z = (float)v.z; }

  public float this[int i] {
    get {
      switch (i) {
        case 0: return x;
        case 1: return y;
        case 2: return z;
        default: throw new IndexOutOfRangeException("Vec3f index " + i);
      }
    }
    set {
      switch (i) {
        case 0: x = value; break;
        case 1: y = value; break;
        case 2: z = value; break;
        default: throw new IndexOutOfRangeException("Vec3f index " + i);
      }
    }
  }

  public override string ToString() { return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z); }
}

}
