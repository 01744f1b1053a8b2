/*
 * Provides easing curves that map elapsed time to a value between a start value and that value
 * plus a total change. The curves share the Ease signature. Most divide current by duration, or by
 * half the duration for the in-out forms, which gives a scaled time in [0, 2], and add
 * initialValue back at the end. SelectEase maps each EaseStyle member to the method of the same
 * name, so a curve can be picked from data. Square and Cube are the shared power helpers. With a
 * duration of 0 the float divisions yield infinity or NaN rather than an exception.
 */
using System;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Brick.Math
{
  /// <summary>
  /// Arguments are elapsed time, value at time 0, total change and total time. The curves here
  /// return initialValue at current 0 and initialValue + totalChange at current == duration, up to
  /// float rounding.
  /// </summary>
  public delegate float Ease(float current, float initialValue, float totalChange, float duration);

  /// <summary>
  /// One member per curve, 37 in all; SelectEase needs an arm for each member.
  /// </summary>
  public enum EaseStyle
  {
    Linear,
    LinearEaseIn,
    LinearEaseOut,
    LinearEaseInOut,

    BackEaseIn,
    BackEaseOut,
    BackEaseInOut,

    BounceEaseIn,
    BounceEaseOut,
    BounceEaseInOut,

    CircleEaseIn,
    CircleEaseOut,
    CircleEaseInOut,

    CubicEaseIn,
    CubicEaseOut,
    CubicEaseInOut,

    ElasticEaseIn,
    ElasticEaseOut,
    ElasticEaseInOut,

    ExpoEaseIn,
    ExpoEaseOut,
    ExpoEaseInOut,

    QuadEaseIn,
    QuadEaseOut,
    QuadEaseInOut,

    QuartEaseIn,
    QuartEaseOut,
    QuartEaseInOut,

    QuintEaseIn,
    QuintEaseOut,
    QuintEaseInOut,

    SineEaseIn,
    SineEaseOut,
    SineEaseInOut,

    StrongEaseIn,
    StrongEaseOut,
    StrongEaseInOut
  }

  /// <summary>
  /// Style is typed as Easing.EasingStyle, a type separate from the EaseStyle enum declared above.
  /// </summary>
  public interface IEasing : IObject
  {
    public Easing.EasingStyle Style { get; set; }

    public Double Value { get; set; }

    public Double TimeStart { get; set; }

    public Double TimeEnd { get; set; }

    public Double ValueStart { get; set; }

    public Double ValueEnd { get; set; }
  }

  public partial class Easing
  {
    /// <summary>
    /// Returns the curve method as an Ease delegate. A value outside the named members, such as
    /// (EaseStyle)99, reaches the discard arm and throws ArithmeticException.
    /// </summary>
    public static Ease SelectEase(EaseStyle style) => style switch
    {
      EaseStyle.Linear         => Linear,
      EaseStyle.LinearEaseIn   => LinearEaseIn,
      EaseStyle.LinearEaseOut  => LinearEaseOut,
      EaseStyle.LinearEaseInOut=> LinearEaseInOut,

      EaseStyle.BackEaseIn     => BackEaseIn,
      EaseStyle.BackEaseOut    => BackEaseOut,
      EaseStyle.BackEaseInOut  => BackEaseInOut,

      EaseStyle.BounceEaseIn   => BounceEaseIn,
      EaseStyle.BounceEaseOut  => BounceEaseOut,
      EaseStyle.BounceEaseInOut=> BounceEaseInOut,

      EaseStyle.CircleEaseIn   => CircleEaseIn,
      EaseStyle.CircleEaseOut  => CircleEaseOut,
      EaseStyle.CircleEaseInOut=> CircleEaseInOut,

      EaseStyle.CubicEaseIn    => CubicEaseIn,
      EaseStyle.CubicEaseOut   => CubicEaseOut,
      EaseStyle.CubicEaseInOut => CubicEaseInOut,

      EaseStyle.ElasticEaseIn  => ElasticEaseIn,
      EaseStyle.ElasticEaseOut => ElasticEaseOut,
      EaseStyle.ElasticEaseInOut => ElasticEaseInOut,

      EaseStyle.ExpoEaseIn     => ExpoEaseIn,
      EaseStyle.ExpoEaseOut    => ExpoEaseOut,
      EaseStyle.ExpoEaseInOut  => ExpoEaseInOut,

      EaseStyle.QuadEaseIn     => QuadEaseIn,
      EaseStyle.QuadEaseOut    => QuadEaseOut,
      EaseStyle.QuadEaseInOut  => QuadEaseInOut,

      EaseStyle.QuartEaseIn    => QuartEaseIn,
      EaseStyle.QuartEaseOut   => QuartEaseOut,
      EaseStyle.QuartEaseInOut => QuartEaseInOut,

      EaseStyle.QuintEaseIn    => QuintEaseIn,
      EaseStyle.QuintEaseOut   => QuintEaseOut,
      EaseStyle.QuintEaseInOut => QuintEaseInOut,

      EaseStyle.SineEaseIn     => SineEaseIn,
      EaseStyle.SineEaseOut    => SineEaseOut,
      EaseStyle.SineEaseInOut  => SineEaseInOut,

      EaseStyle.StrongEaseIn   => StrongEaseIn,
      EaseStyle.StrongEaseOut  => StrongEaseOut,
      EaseStyle.StrongEaseInOut=> StrongEaseInOut,
      _                          => throw new ArithmeticException("Could not select Ease")
    };

    // Ease functions

    // Linear

    public static float Linear(float current, float initialValue, float totalChange, float duration) => initialValue + (totalChange * current / duration);
 
    // Circle
 
    public static float CircleEaseOut(float current, float initialValue, float totalChange, float duration)
    {
        // With t = current/duration, sqrt(-t*(t-2)) equals sqrt(1-(t-1)^2), a quarter circle that
        // rises fast at first. Example: t = 0.5 gives sqrt(0.75) ≈ 0.866 of totalChange. The else
        // branch applies the same formula with the decrement, so t = 1 gives exactly 1.
        if ((current /= duration) < 1)
            return initialValue + totalChange * (float)System.Math.Sqrt(-current * (current - 2));
        else
            return totalChange * (float)System.Math.Sqrt(1 - --current * current) + initialValue;
    }
 
    public static float CircleEaseIn(float current, float initialValue, float totalChange, float duration)
    {
        // 1 - sqrt(1 - t^2) is a quarter circle that starts flat; t = 0.5 gives 1 - 0.866 = 0.134
        // of totalChange.
        return totalChange * (1 - (float)System.Math.Sqrt(1 - (current /= duration) * current)) + initialValue;
    }
 
    public static float CircleEaseInOut(float current, float initialValue, float totalChange, float duration)
    {
        // The first half is the ease-in circle at half height. The second half shifts t by -2 and
        // mirrors it, so scaled t = 1 gives totalChange/2 and the halves meet.
        if ((current /= duration / 2) < 1)
            return -totalChange / 2 * ((float)System.Math.Sqrt(1 - (current * current)) - 1) + initialValue;
        else
            return totalChange / 2 * ((float)System.Math.Sqrt(1 - (current -= 2) * current) + 1) + initialValue;
    }
 
    // Quad
 
    public static float QuadEaseOut(float current, float initialValue, float totalChange, float duration)
    {
        // -t*(t-2) = 2t - t^2, which has slope 2 at the start and 0 at the end; t = 0.5 gives 0.75
        // of totalChange.
        return -totalChange * (current /= duration) * (current - 2) + initialValue;
    }
 
    public static float QuadEaseIn(float current, float initialValue, float totalChange, float duration)
    {
        // t^2; t = 0.5 gives 0.25 of totalChange.
        return totalChange * (current /= duration) * current + initialValue;
    }
 
    public static float QuadEaseInOut(float current, float initialValue, float totalChange, float duration)
    {
        // The prefix decrement makes the second half use u = t - 1 in [0, 1]. So -c/2*(u*(u-2) -
        // 1) runs from c/2 at u = 0 to c at u = 1.
        if ((current /= duration / 2) < 1)
            return ((totalChange / 2) * (current * current)) + initialValue;
        else
            return -totalChange / 2 * (((--current) * (current - 2)) - 1) + initialValue;
    }
 
    // Linear
 
    public static float LinearEaseIn(float current, float initialValue, float totalChange, float duration)
    {
        // Computes the same t^2 curve as QuadEaseIn.
        return totalChange * (current /= duration) * current + initialValue;
    }
 
    public static float LinearEaseOut(float current, float initialValue, float totalChange, float duration)
    {
        // Computes the same 2t - t^2 curve as QuadEaseOut.
        return -totalChange * (current /= duration) * (current - 2) + initialValue;
    }
 
    public static float LinearEaseInOut(float current, float initialValue, float totalChange, float duration)
    {
        // Computes the same piecewise quadratic as QuadEaseInOut.
        if ((current /= duration / 2) < 1)
            return ((totalChange / 2) * (current * current)) + initialValue;
        else
            return -totalChange / 2 * (((--current) * (current - 2)) - 1) + initialValue;
    }
 
    // Quartic
 
    public static float QuartEaseIn(float current, float initialValue, float totalChange, float duration)
    {
        // t times t squared times t, t to the fourth.
        return totalChange * (current /= duration) * Square(current) * current + initialValue;
    }
 
    public static float QuartEaseOut(float current, float initialValue, float totalChange, float duration)
    {
        // Shifts t to t - 1 in [-1, 0] and returns 1 - (t-1)^4 of totalChange; t = 0.5 gives 1 -
        // 0.0625 = 0.9375.
        return -totalChange * (Square(Square(current = current / duration - 1)) - 1) + initialValue;
    }
 
    public static float QuartEaseInOut(float current, float initialValue, float totalChange, float duration)
    {
        // Scaled t in [0, 2]; the second branch shifts t by -2 before taking the fourth power.
        if ((current /= duration / 2) < 1)
            return totalChange / 2 * current * Square(current) * current + initialValue;
        else
            return -totalChange / 2 * ((Square(Square(current -= 2))) - 2) + initialValue;
    }
 
    // Quintic
 
    public static float QuintEaseIn(float current, float initialValue, float totalChange, float duration)
    {
        // t * t^2 * t^2 gives t to the fifth.
        return totalChange * (current /= duration) * Square(current) * Square(current) + initialValue;
    }
 
    public static float QuintEaseOut(float current, float initialValue, float totalChange, float duration)
    {
        // With t - 1 in [-1, 0] the fifth power is negative, so (t-1)^5 + 1 climbs from 0 to 1; t
        // = 0.5 gives 0.96875.
        return totalChange * ((current = current / duration - 1) * Square(current) * Square(current) + 1) + initialValue;
    }
 
    public static float QuintEaseInOut(float current, float initialValue, float totalChange, float duration)
    {
        // The second branch uses t - 2 in [-1, 0], so (t-2)^5 + 2 runs from 1 to 2 halves of
        // totalChange and joins the first half at c/2.
        if ((current /= duration / 2) < 1)
            return totalChange / 2 * current * Square(current) * Square(current) + initialValue;
        else
            return totalChange / 2 * ((current -= 2) * Square(current) * Square(current) + 2) + initialValue;
    }
 
    // Exponential
 
    public static float ExpoEaseIn(float current, float initialValue, float totalChange, float duration)
    {
        // pow(2, 10*(t-1)) is 2^-10 ≈ 0.00098 at t = 0 rather than 0, so current == 0 is handled
        // first and returns exactly initialValue.
        return (current == 0) ? initialValue : totalChange * (float)System.Math.Pow(2, 10 * (current / duration - 1)) + initialValue;
    }
 
    public static float ExpoEaseOut(float current, float initialValue, float totalChange, float duration)
    {
        // Likewise 1 - 2^(-10t) only reaches about 0.999 at t = 1, so current == duration returns
        // the exact end value.
        return (current == duration) ? initialValue + totalChange : totalChange * (-(float)System.Math.Pow(2, -10 * current / duration) + 1) + initialValue;
    }
 
    public static float ExpoEaseInOut(float current, float initialValue, float totalChange, float duration)
    {
        // The exact endpoints are tested on the raw current, before it is divided.
        if (current == 0) return initialValue;
        if (current == duration) return initialValue + totalChange;
        // In the second half the prefix decrement gives u = t - 1, so 2 - 2^(-10u) runs from 1
        // toward 2 halves of totalChange.
        if ((current /= duration / 2) < 1)
            return totalChange / 2 * (float)System.Math.Pow(2, 10 * (current - 1)) + initialValue;
        else
            return totalChange / 2 * (-(float)System.Math.Pow(2, -10 * --current) + 2) + initialValue;

    }
 
    // Sinusoidal
 
    public static float SineEaseIn(float current, float initialValue, float totalChange, float duration)
    {
        // sin(pi/2*(t-1)) + 1 is 0 at t = 0 and 1 at t = 1.
        return totalChange * (float)System.Math.Sin(HalfPi * (current / duration - 1)) + totalChange + initialValue;
    }
 
    public static float SineEaseOut(float current, float initialValue, float totalChange, float duration)
    {
        // sin(pi/2 * t) rises steeply and flattens out at t = 1; t = 0.5 gives about 0.707.
        return totalChange * (float)System.Math.Sin(HalfPi * (current / duration)) + initialValue;
    }
 
    public static float SineEaseInOut(float current, float initialValue, float totalChange, float duration)
    {
        // (1 - cos(pi*t))/2 is a half cosine from 0 to 1, reaching half of totalChange at the
        // midpoint.
        return -totalChange / 2 * ((float)System.Math.Cos(Pi * current / duration) - 1) + initialValue;
    }
 
    // Cubic
 
    public static float CubicEaseIn(float current, float initialValue, float totalChange, float duration)
    {
        // t^3; t = 0.5 gives 0.125.
        return totalChange * (current /= duration) * current * current + initialValue;
    }
 
    public static float CubicEaseOut(float current, float initialValue, float totalChange, float duration)
    {
        // (t-1)^3 + 1; t = 0.5 gives 0.875.
        return totalChange * ((current = current / duration - 1) * current * current + 1) + initialValue;
    }
 
    public static float CubicEaseInOut(float current, float initialValue, float totalChange, float duration)
    {
        // The second half shifts t by -2, so (t-2)^3 + 2 runs from 1 to 2 halves of totalChange.
        if ((current /= duration / 2) < 1)
            return totalChange / 2 * current * current * current + initialValue;
        else
            return totalChange / 2 * ((current -= 2) * current * current + 2) + initialValue;
    }
 
    // Elastic
 
    public static float ElasticEaseOut(float current, float initialValue, float totalChange, float duration)
    {
        // a is an absolute amplitude in value units and p a period in the units of current, since
        // the sine below takes current * duration. Neither scales with totalChange or duration.
        const float a = 0.1f;
        const float p = 0.4f; 
        float s;
        // The early returns give exact endpoints; at t = 1 the oscillation term would still be
        // slightly non-zero.
        if (current == 0) return initialValue;

        if ((current /= duration) == 1) return initialValue + totalChange;

        // When |totalChange| exceeds a, the phase s is a quarter period. Otherwise s comes from
        // asin(totalChange/a), whose argument then lies in [-1, 1]. Example: totalChange 0.05
        // gives asin(0.5) = pi/6, so s ≈ 0.0333.
        if (a == 0f || a < System.Math.Abs(totalChange))
        {
            s = p / 4;

        } else s = p / TwoPi * (float)System.Math.Asin(totalChange / a);
        // The oscillation decays as 2^(-10t) around the end value, so it never strays more than a
        // from initialValue + totalChange.
        return a * (float)System.Math.Pow(2, -10 * current) * (float)System.Math.Sin((current * duration - s) * TwoPi / p) + totalChange + initialValue;


    }
 
    public static float ElasticEaseIn(float current, float initialValue, float totalChange, float duration)
    {
        // Same amplitude and period constants as ElasticEaseOut.
        const float a = 0.1f;
        const float p = 0.4f; 
        float s;
        if (current == 0) return initialValue;

        if ((current /= duration) == 1) return initialValue + totalChange;

        if (a == 0f || a < System.Math.Abs(totalChange))
        {
            s = p / 4;
        } else s = p / TwoPi * (float)System.Math.Asin(totalChange / a);

        // The decrement makes the exponent 10*(t-1), so the oscillation around initialValue grows
        // from a*2^-10 toward a. The t == 1 return supplies the end value.
        return -(a * (float)System.Math.Pow(2, 10 * (current -= 1)) * (float)System.Math.Sin((current * duration - s) * TwoPi / p)) + initialValue;
 
    }
 
    public static float ElasticEaseInOut(float current, float initialValue, float totalChange, float duration)
    {
        const float a = 0.1f;
        const float p = 0.4f; 
        float s;

        if (current == 0) return initialValue;
  
        // Scaled time 2 is the end, so it is tested before the phase setup to return the exact end
        // value.
        if ((current /= duration / 2) == 2) return initialValue + totalChange;
  
        if (a == 0f || a < System.Math.Abs(totalChange))
        {
            s = p / 4;
        } else s = p / TwoPi * (float)System.Math.Asin(totalChange / a);
        // First half: an oscillation around initialValue that grows toward the midpoint, at half
        // amplitude.
        if (current < 1) return -0.5f * (a * (float)System.Math.Pow(2, 10 * (current -= 1)) * (float)System.Math.Sin((current * duration - s) * TwoPi / p)) + initialValue;
  
        // Second half: a decaying oscillation around the end value, also halved.
        return a * (float)System.Math.Pow(2, -10 * (current -= 1)) * (float)System.Math.Sin((current * duration - s) * TwoPi / p) * 0.5f + totalChange + initialValue;
 
    }
 
    // Back
 
    public static float BackEaseOut(float current, float initialValue, float totalChange, float duration)
    {
        // s sets how far the curve overshoots past the end value before settling back.
        const float s = 1.70158f;
        return totalChange * ((current = current / duration - 1) * current * ((s + 1) * current + s) + 1) + initialValue;
    }
 
    public static float BackEaseIn(float current, float initialValue, float totalChange, float duration)
    {
        const float s = 1.70158f;
        // t^2*((s+1)t - s) is negative for t < s/(s+1) ≈ 0.63, so the value first moves away from
        // the target before rising to it.
        return totalChange * (current /= duration) * current * ((s + 1) * current - s) + initialValue;
    }
 
    public static float BackEaseInOut(float current, float initialValue, float totalChange, float duration)
    {
        // In-out scales s by 1.525, to about 2.5949, giving a larger backswing in each half.
        const float s = 1.70158f * 1.525f;

        if ((current /= duration / 2) < 1)
            return totalChange / 2 * (current * current * ((s + 1) * current - s)) + initialValue;
        else
            return totalChange / 2 * ((current -= 2) * current * ((s + 1) * current + s) + 2) + initialValue;
    }
 
    // Bounce
 
    public static float BounceEaseOut(float current, float initialValue, float totalChange, float duration)
    {
        // Four parabolas of 7.5625*u^2 plus a floor, split at t = 1/2.75, 2/2.75 and 2.5/2.75.
        // 7.5625 is 2.75^2, so the first parabola reaches exactly 1 at t = 1/2.75.
        if ((current /= duration) < (1 / 2.75f))
        {
            return totalChange * (7.5625f * current * current) + initialValue;
        }
        else if (current < (2 / 2.75f))
        {
            // Each later segment centers u on its bounce peak and adds that segment's floor: 0.75,
            // 0.9375, then 0.984375.
            return totalChange * (7.5625f * (current -= (1.5f / 2.75f)) * current + .75f) + initialValue;
        }
        else if (current < (2.5 / 2.75))
        {
            return totalChange * (7.5625f * (current -= (2.25f / 2.75f)) * current + .9375f) + initialValue;
        }
        else
        {
            // Example: t = 1 gives u = 1 - 2.625/2.75 ≈ 0.04545, and 7.5625*u^2 + 0.984375 = 1.
            return totalChange * (7.5625f * (current -= (2.625f / 2.75f)) * current + .984375f) + initialValue;
        }
    }
 
    public static float BounceEaseIn(float current, float initialValue, float totalChange, float duration)
    {
        // Mirrors the ease-out in both time and value, so current 0 evaluates the ease-out at
        // duration and yields initialValue.
        return totalChange - BounceEaseOut(duration - current, 0, totalChange, duration) + initialValue;

    }
 
    public static float BounceEaseInOut(float current, float initialValue, float totalChange, float duration)
    {
        // Each half runs a full bounce at double time speed, scaled by 0.5. The second half is
        // lifted by totalChange/2 so the halves meet.
        if (current < duration / 2)
            return BounceEaseIn(current * 2, 0, totalChange, duration) * .5f + initialValue;
        else
            return BounceEaseOut(current * 2 - duration, 0, totalChange, duration) * .5f + totalChange * .5f + initialValue;
    }
 
    // Strong
 
    public static float StrongEaseIn(float current, float initialValue, float totalChange, float duration)
    {
        // t^5, the same curve as QuintEaseIn.
        return totalChange * (current /= duration) * current * current * current * current + initialValue;
    }
 
    public static float StrongEaseOut(float current, float initialValue, float totalChange, float duration)
    {
        // (t-1)^3 * (t-1)^2 + 1 = (t-1)^5 + 1, the same curve as QuintEaseOut.
        return totalChange * (Cube(current = current / duration - 1) * Square(current) + 1) + initialValue;
    }
 
    public static float StrongEaseInOut(float current, float initialValue, float totalChange, float duration)
    {
        // Same piecewise quintic as QuintEaseInOut.
        if ((current /= duration / 2) < 1)
            return totalChange / 2 * Square(current) * Square(current) * current + initialValue;
        else
            return totalChange / 2 * ((current -= 2) * Square(current) * Square(current) + 2) + initialValue;
	}
	
	#region Helpers
 
    /// <summary>
    /// Computed as float on each access from the double System.Math.PI.
    /// </summary>
    protected static float HalfPi { get { return (float)System.Math.PI / 2; } }
    protected static float Pi { get { return (float)System.Math.PI; } }
    protected static float TwoPi { get { return (float)System.Math.PI * 2; } }
 
    public static float Square(float value) { return value * value; }
    public static float Cube(float value) { return value * value * value; }
 
    #endregion
  }
}
