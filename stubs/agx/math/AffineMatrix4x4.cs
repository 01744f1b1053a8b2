// Stand-in for the native engine's bindings (the native library is not available here):
// agx.AffineMatrix4x4 (double) and agx.AffineMatrix4x4f (float) as managed value types with
// real math.
// Conventions: row vectors; the rotation sits in e00..e22 so that v*R rotates v as v*q does;
// the translation sits in e30..e32; a point p maps as p*R + t (preMult); M1*M2 applies M1 first.
namespace agx {
using System;

public struct AffineMatrix4x4 {
  public double e00, e01, e02, e03;
  public double e10, e11, e12, e13;
  public double e20, e21, e22, e23;
  public double e30, e31, e32, e33;

  /// <summary>The identity matrix.</summary>
  public AffineMatrix4x4() {
    e00 = 1.0; e01 = 0.0; e02 = 0.0; e03 = 0.0;
    e10 = 0.0; e11 = 1.0; e12 = 0.0; e13 = 0.0;
    e20 = 0.0; e21 = 0.0; e22 = 1.0; e23 = 0.0;
    e30 = 0.0; e31 = 0.0; e32 = 0.0; e33 = 1.0;
  }

  /// <summary>Rotation q followed by translation t.</summary>
  public AffineMatrix4x4(Quat q, Vec3 t) : this() {
    setRotate(q);
    setTranslate(t);
  }

  public static AffineMatrix4x4 identity() { return new AffineMatrix4x4(); }

  public void setIdentity() { this = new AffineMatrix4x4(); }

  public Vec3 getTranslate() { return new Vec3(e30, e31, e32); }

  public void setTranslate(Vec3 t) { e30 = t.x; e31 = t.y; e32 = t.z; }

  public void setTranslate(double x, double y, double z) { e30 = x; e31 = y; e32 = z; }

  /// <summary>Writes the rotation of q into the 3x3 block; the translation is kept.</summary>
  public void setRotate(Quat q) {
    double l2 = q.length2();
    double s = l2 > 0.0 ? 2.0 / l2 : 0.0;
    double xx = q.x * q.x * s, yy = q.y * q.y * s, zz = q.z * q.z * s;
    double xy = q.x * q.y * s, xz = q.x * q.z * s, yz = q.y * q.z * s;
    double wx = q.w * q.x * s, wy = q.w * q.y * s, wz = q.w * q.z * s;
    e00 = 1.0 - (yy + zz); e01 = xy + wz;         e02 = xz - wy;
    e10 = xy - wz;         e11 = 1.0 - (xx + zz); e12 = yz + wx;
    e20 = xz + wy;         e21 = yz - wx;         e22 = 1.0 - (xx + yy);
  }

  /// <summary>The rotation of the (orthonormal) 3x3 block.</summary>
  public Quat getRotate() {
    // Column-vector matrix m[i][j] = e[j][i].
    double trace = e00 + e11 + e22;
    Quat q;
    if (trace > 0.0) {
      double s = 0.5 / Math.Sqrt(trace + 1.0);
      q = new Quat((e12 - e21) * s, (e20 - e02) * s, (e01 - e10) * s, 0.25 / s);
    } else if (e00 >= e11 && e00 >= e22) {
      double s = 2.0 * Math.Sqrt(1.0 + e00 - e11 - e22);
      q = new Quat(0.25 * s, (e10 + e01) / s, (e20 + e02) / s, (e12 - e21) / s);
    } else if (e11 >= e22) {
      double s = 2.0 * Math.Sqrt(1.0 + e11 - e00 - e22);
      q = new Quat((e10 + e01) / s, 0.25 * s, (e21 + e12) / s, (e20 - e02) / s);
    } else {
      double s = 2.0 * Math.Sqrt(1.0 + e22 - e00 - e11);
      q = new Quat((e20 + e02) / s, (e21 + e12) / s, 0.25 * s, (e01 - e10) / s);
    }
    double l = Math.Sqrt(q.length2());
    return l > 0.0 ? q / l : new Quat();
  }

  /// <summary>The point p in this frame mapped out of it: p*R + t (local to world).</summary>
  public Vec3 preMult(Vec3 p) {
    return new Vec3(p.x * e00 + p.y * e10 + p.z * e20 + e30,
                    p.x * e01 + p.y * e11 + p.z * e21 + e31,
                    p.x * e02 + p.y * e12 + p.z * e22 + e32);
  }

  /// <summary>M*v with v as a column (x, y, z, 1); of a pure rotation this is the inverse rotation.</summary>
  public Vec3 postMult(Vec3 v) {
    return new Vec3(e00 * v.x + e01 * v.y + e02 * v.z + e03,
                    e10 * v.x + e11 * v.y + e12 * v.z + e13,
                    e20 * v.x + e21 * v.y + e22 * v.z + e23);
  }

  /// <summary>v*R, the 3x3 block only (a direction, not shifted by the translation).</summary>
  public void transform3x3(Vec3 v, ref Vec3 result) {
    result = new Vec3(v.x * e00 + v.y * e10 + v.z * e20,
                      v.x * e01 + v.y * e11 + v.z * e21,
                      v.x * e02 + v.y * e12 + v.z * e22);
  }

  /// <summary>The inverse of this affine transform (any invertible 3x3 block).</summary>
  public AffineMatrix4x4 inverse() {
    double c00 = e11 * e22 - e12 * e21, c01 = e02 * e21 - e01 * e22, c02 = e01 * e12 - e02 * e11;
    double det = e00 * c00 + e10 * c01 + e20 * c02;
    if (det == 0.0)
      return this;
    double d = 1.0 / det;
    AffineMatrix4x4 r = new AffineMatrix4x4();
    r.e00 = c00 * d; r.e01 = c01 * d; r.e02 = c02 * d;
    r.e10 = (e12 * e20 - e10 * e22) * d; r.e11 = (e00 * e22 - e02 * e20) * d; r.e12 = (e02 * e10 - e00 * e12) * d;
    r.e20 = (e10 * e21 - e11 * e20) * d; r.e21 = (e01 * e20 - e00 * e21) * d; r.e22 = (e00 * e11 - e01 * e10) * d;
    // t' = -t * R^-1
    r.e30 = -(e30 * r.e00 + e31 * r.e10 + e32 * r.e20);
    r.e31 = -(e30 * r.e01 + e31 * r.e11 + e32 * r.e21);
    r.e32 = -(e30 * r.e02 + e31 * r.e12 + e32 * r.e22);
    return r;
  }

  /// <summary>a applied first, then b: p*(a*b) == (p*a)*b.</summary>
  public static AffineMatrix4x4 operator *(AffineMatrix4x4 a, AffineMatrix4x4 b) {
    AffineMatrix4x4 r = new AffineMatrix4x4();
    r.e00 = a.e00 * b.e00 + a.e01 * b.e10 + a.e02 * b.e20 + a.e03 * b.e30;
    r.e01 = a.e00 * b.e01 + a.e01 * b.e11 + a.e02 * b.e21 + a.e03 * b.e31;
    r.e02 = a.e00 * b.e02 + a.e01 * b.e12 + a.e02 * b.e22 + a.e03 * b.e32;
    r.e03 = a.e00 * b.e03 + a.e01 * b.e13 + a.e02 * b.e23 + a.e03 * b.e33;
    r.e10 = a.e10 * b.e00 + a.e11 * b.e10 + a.e12 * b.e20 + a.e13 * b.e30;
    r.e11 = a.e10 * b.e01 + a.e11 * b.e11 + a.e12 * b.e21 + a.e13 * b.e31;
    r.e12 = a.e10 * b.e02 + a.e11 * b.e12 + a.e12 * b.e22 + a.e13 * b.e32;
    r.e13 = a.e10 * b.e03 + a.e11 * b.e13 + a.e12 * b.e23 + a.e13 * b.e33;
    r.e20 = a.e20 * b.e00 + a.e21 * b.e10 + a.e22 * b.e20 + a.e23 * b.e30;
    r.e21 = a.e20 * b.e01 + a.e21 * b.e11 + a.e22 * b.e21 + a.e23 * b.e31;
    r.e22 = a.e20 * b.e02 + a.e21 * b.e12 + a.e22 * b.e22 + a.e23 * b.e32;
    r.e23 = a.e20 * b.e03 + a.e21 * b.e13 + a.e22 * b.e23 + a.e23 * b.e33;
    r.e30 = a.e30 * b.e00 + a.e31 * b.e10 + a.e32 * b.e20 + a.e33 * b.e30;
    r.e31 = a.e30 * b.e01 + a.e31 * b.e11 + a.e32 * b.e21 + a.e33 * b.e31;
    r.e32 = a.e30 * b.e02 + a.e31 * b.e12 + a.e32 * b.e22 + a.e33 * b.e32;
    r.e33 = a.e30 * b.e03 + a.e31 * b.e13 + a.e32 * b.e23 + a.e33 * b.e33;
    return r;
  }

  public override string ToString() {
    return string.Format(System.Globalization.CultureInfo.InvariantCulture,
      "[({0}, {1}, {2}, {3}), ({4}, {5}, {6}, {7}), ({8}, {9}, {10}, {11}), ({12}, {13}, {14}, {15})]",
      e00, e01, e02, e03, e10, e11, e12, e13, e20, e21, e22, e23, e30, e31, e32, e33);
  }
}

public struct AffineMatrix4x4f {
  public float e00, e01, e02, e03;
  public float e10, e11, e12, e13;
  public float e20, e21, e22, e23;
  public float e30, e31, e32, e33;

  /// <summary>The identity matrix.</summary>
  public AffineMatrix4x4f() {
    e00 = 1f; e01 = 0f; e02 = 0f; e03 = 0f;
    e10 = 0f; e11 = 1f; e12 = 0f; e13 = 0f;
    e20 = 0f; e21 = 0f; e22 = 1f; e23 = 0f;
    e30 = 0f; e31 = 0f; e32 = 0f; e33 = 1f;
  }

  public void setIdentity() { this = new AffineMatrix4x4f(); }
}

}
