// Stand-in for the native engine's bindings (the native library is not available here):
// the small agx vector value types integer vectors: Vec2i and Vec3i (64-bit, as the Vec2i64Vector/Vec3i64Vector proxies hold them), Vec2i32 and Vec3i32.
namespace agx {
using System;

public struct Vec2i {
  public long x;
  public long y;

  public Vec2i(long d) { x = d; y = d; }
  public Vec2i(long x, long y) { this.x = x; this.y = y; }

  public long this[int i] {
    get {
      switch (i) {
        case 0: return x;
        case 1: return y;
        default: throw new IndexOutOfRangeException("Vec2i index " + i);
      }
    }
    set {
      switch (i) {
        case 0: x = value; break;
        case 1: y = value; break;
        default: throw new IndexOutOfRangeException("Vec2i index " + i);
      }
    }
  }

  public override string ToString() { return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0}, {1})", x, y); }
}

public struct Vec3i {
  public long x;
  public long y;
  public long z;

  public Vec3i(long d) { x = d; y = d; z = d; }
  public Vec3i(long x, long y, long z) { this.x = x; this.y = y; this.z = z; }

  public long this[int i] {
    get {
      switch (i) {
        case 0: return x;
        case 1: return y;
        case 2: return z;
        default: throw new IndexOutOfRangeException("Vec3i index " + i);
      }
    }
    set {
      switch (i) {
        case 0: x = value; break;
        case 1: y = value; break;
        case 2: z = value; break;
        default: throw new IndexOutOfRangeException("Vec3i index " + i);
      }
    }
  }

  public override string ToString() { return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z); }
}

public struct Vec2i32 {
  public int x;
  public int y;

  public Vec2i32(int d) { x = d; y = d; }
  public Vec2i32(int x, int y) { this.x = x; this.y = y; }

  public int this[int i] {
    get {
      switch (i) {
        case 0: return x;
        case 1: return y;
        default: throw new IndexOutOfRangeException("Vec2i32 index " + i);
      }
    }
    set {
      switch (i) {
        case 0: x = value; break;
        case 1: y = value; break;
        default: throw new IndexOutOfRangeException("Vec2i32 index " + i);
      }
    }
  }

  public override string ToString() { return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0}, {1})", x, y); }
}

public struct Vec3i32 {
  public int x;
  public int y;
  public int z;

  public Vec3i32(int d) { x = d; y = d; z = d; }
  public Vec3i32(int x, int y, int z) { this.x = x; this.y = y; this.z = z; }

  public int this[int i] {
    get {
      switch (i) {
        case 0: return x;
        case 1: return y;
        case 2: return z;
        default: throw new IndexOutOfRangeException("Vec3i32 index " + i);
      }
    }
    set {
      switch (i) {
        case 0: x = value; break;
        case 1: y = value; break;
        case 2: z = value; break;
        default: throw new IndexOutOfRangeException("Vec3i32 index " + i);
      }
    }
  }

  public override string ToString() { return string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z); }
}

}
