// Stand-in for the native engine's bindings (the native library is not available here):
// the small agx vector value types Vec4 (double) and Vec4f (float, used for colors).
namespace agx {
using System;

public struct Vec4 {
  public double x;
  public double y;
  public double z;
  public double w;

  public Vec4(double d) { x = d; y = d; z = d; w = d; }
  public Vec4(double x, double y, double z, double w) { this.x = x; this.y = y; this.z = z; this.w = w; }

  public double this[int i] {
    get {
      switch (i) {
        case 0: return x;
        case 1: return y;
        case 2: return z;
        case 3: return w;
        default: throw new IndexOutOfRangeException("Vec4 index " + i);
      }
    }
    set {
      switch (i) {
        case 0: x = value; break;
        case 1: y = value; break;
        case 2: z = value; break;
        case 3: w = value; break;
        default: throw new IndexOutOfRangeException("Vec4 index " + i);
      }
    }
  }

  public override string ToString() { return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0}, {1}, {2}, {3})", x, y, z, w); }
}

public struct Vec4f {
  public float x;
  public float y;
  public float z;
  public float w;

  public Vec4f(float d) { x = d; y = d; z = d; w = d; }
  public Vec4f(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

  public float this[int i] {
    get {
      switch (i) {
        case 0: return x;
        case 1: return y;
        case 2: return z;
        case 3: return w;
        default: throw new IndexOutOfRangeException("Vec4f index " + i);
      }
    }
    set {
      switch (i) {
        case 0: x = value; break;
        case 1: y = value; break;
        case 2: z = value; break;
        case 3: w = value; break;
        default: throw new IndexOutOfRangeException("Vec4f index " + i);
      }
    }
  }

  public override string ToString() { return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0}, {1}, {2}, {3})", x, y, z, w); }
}

}
