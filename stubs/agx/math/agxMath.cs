// Stand-in for the native engine's bindings (the native library is not available here):
// agx.agxMath, the engine's scalar math, on System.Math.
namespace agx {
using System;

public static class agxMath {
  private static readonly Random s_random = new Random();

  public static double Abs(double v) { return Math.Abs(v); }
  public static double Sin(double v) { return Math.Sin(v); }
  public static double Asin(double v) { return Math.Asin(v); }
  public static double Cos(double v) { return Math.Cos(v); }
  public static double Acos(double v) { return Math.Acos(v); }
  public static double Tan(double v) { return Math.Tan(v); }
  public static double Atan(double v) { return Math.Atan(v); }
  public static double Atan2(double y, double x) { return Math.Atan2(y, x); }
  public static double Ceil(double v) { return Math.Ceiling(v); }
  public static double Floor(double v) { return Math.Floor(v); }
  public static double Exp(double v) { return Math.Exp(v); }
  public static double Log(double v) { return Math.Log(v); }
  public static double Sqrt(double v) { return Math.Sqrt(v); }

  public static double Clamp(double v, double min, double max) { return v < min ? min : (v > max ? max : v); }
  public static float Clamp(float v, float min, float max) { return v < min ? min : (v > max ? max : v); }

  /// <summary>True when |d| is at most eps.</summary>
  public static bool EqualsZero(double d, double eps) { return Math.Abs(d) <= eps; }

  /// <summary>True when lhs and rhs differ by at most epsilon.</summary>
  public static bool Equivalent(double lhs, double rhs, double epsilon) { return Math.Abs(lhs - rhs) <= epsilon; }

  /// <summary>A uniformly drawn value in [min, max).</summary>
  public static double RandomDouble(double min, double max) {
    lock (s_random) {
      return min + (max - min) * s_random.NextDouble();
    }
  }
}

}
