using System.Runtime.CompilerServices;

namespace Brick.Math;

/// <summary>
/// Thin wrappers that forward every scalar operation to agx.agxMath, so results match the physics
/// engine's own math.
/// </summary>
public static class _Fn
{
	public static double Abs( double val ) => agx.agxMath.Abs( val );
	public static double Sin( double val ) => agx.agxMath.Sin( val );
	public static double Asin( double val ) => agx.agxMath.Asin( val );
	public static double Cos( double val ) => agx.agxMath.Cos( val );
	public static double Acos( double val ) => agx.agxMath.Acos( val );
	public static double Tan( double val ) => agx.agxMath.Tan( val );
	public static double Atan( double val ) => agx.agxMath.Atan( val );
	public static double Atan2( double val, double val2 ) => agx.agxMath.Atan2( val, val2 );
	public static double Ceil( double val ) => agx.agxMath.Ceil( val );
	public static double Floor( double val ) => agx.agxMath.Floor( val );
	public static double Exp( double val ) => agx.agxMath.Exp( val );
	public static double Log( double val ) => agx.agxMath.Log( val );
	public static double Sqrt( double val ) => agx.agxMath.Sqrt( val );

	/// <summary>
	/// The default tolerance is double.Epsilon, the smallest positive double, so by default only
	/// values at or extremely near zero count as zero.
	/// </summary>
	public static bool EqualsZero( double d, double eps = double.Epsilon )
	{
		return agx.agxMath.EqualsZero( d, eps );
	}

	/// <summary>
	/// Equivalent compares within an absolute tolerance of 1e-9 by default; pass a larger epsilon
	/// for values of large magnitude.
	/// </summary>
	public static bool Equivalent( double lhs, double rhs, double epsilon = 1e-9 )
	{
		return agx.agxMath.Equivalent( lhs, rhs, epsilon );
	}

	public static double RandomDouble( double min, double max )
	{
		return agx.agxMath.RandomDouble( min, max );
	}

	public static double Clamp( double val, double min, double max )
	{
		return agx.agxMath.Clamp( val, min, max );
	}

	public static float Clamp( float val, float min, float max )
	{
		return agx.agxMath.Clamp( val, min, max );
	}
}
