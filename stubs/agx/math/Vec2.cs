// Stand-in for the native engine's bindings (the native library is not available here):
// the small agx vector value types Vec2 (double) and Vec2f (float).
namespace agx {
using System;

public struct Vec2 {
  public double x;
  public double y;

  public Vec2(double d) { x = d; y = d; }
  public Vec2(double x, double y) { this.x = x; this.y = y; }

  public double this[int i] {
    get {
      switch (i) {
        case 0: return x;
        case 1: return y;
        default: throw new IndexOutOfRangeException("Vec2 index " + i);
      }
    }
    set {
      switch (i) {
        case 0: x = value; break;
        case 1: y = value; break;
        default: throw new IndexOutOfRangeException("Vec2 index " + i);
      }
    }
  }

  public override string ToString() { return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0}, {1})", x, y); }
}

public struct Vec2f {
  public float x;
  public float y;

  public Vec2f(float d) { x = d; y = d; }
  public Vec2f(float x, float y) { this.x = x; this.y = y; }

  public float this[int i] {
    get {
      switch (i) {
        case 0: return x;
        case 1: return y;
        default: throw new IndexOutOfRangeException("Vec2f index " + i);
      }
    }
    set {
      switch (i) {
        case 0: x = value; break;
        case 1: y = value; break;
        default: throw new IndexOutOfRangeException("Vec2f index " + i);
      }
    }
  }

  public override string ToString() { return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0}, {1})", x, y); }
}

}
