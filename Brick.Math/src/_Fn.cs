/*
 * Exposes agx.agxMath scalar functions as static methods and registers a set of them as Brick Math
 * functions. Each register_X wrapper calls register, which declares a static Method with one Real
 * parameter "val" and a Real return under the module's API root. register then finds the method of
 * the same name in _Fn by reflection and registers it at path "Math.<name>". The shared name is
 * the only link between declaration and implementation; a name with no public method here throws.
 */
using System.Runtime.CompilerServices;

namespace Brick.Math;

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
	/// The default tolerance double.Epsilon is the smallest positive double; both arguments go to
	/// agx.agxMath.EqualsZero unchanged.
	/// </summary>
	public static bool EqualsZero( double d, double eps = double.Epsilon )
	{
		return agx.agxMath.EqualsZero( d, eps );
	}

	/// <summary>
	/// The default tolerance is 1e-9; callers comparing large magnitudes pass their own.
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

	/// <summary>
	/// Declares name as a static Math function of one Real returning Real, placed at the module's
	/// API root and bound to the method of the same name above.
	/// </summary>
	private static void register( string name )
	{
		var func = new Method( Name.Unsafe( name ) );
		func.IsFunction = true;
		func.Doc = "";
		func.IsStatic = true;
		func.AddParameter( new Parameter( Name.Unsafe( "val" ), _Real.ModelType ) );
		func.ReturnType = _Real.ModelType;
		_BrickModule.Instance.ApiRoot.AddChildNode( func );

		// The lookup uses the exact name with default public binding. A failed lookup throws after
		// the Method node has already been added to ApiRoot, but before anything reaches
		// ModelRegistry.
		var impl = typeof( _Fn ).GetMethod( name );
		if ( impl == null ) throw new System.Exception( "Missing implementation for function: " + name );
		ModelRegistry.RegisterModel( new FunctionRegistration { Path = new Path( "Math." + name ), Method = impl } );
	}

	/// <summary>
	/// Each wrapper binds one name, which must match a one-argument double method defined above.
	/// </summary>
	internal static void register_Abs() => register( "Abs" );
	internal static void register_Acos() => register( "Acos" );
	internal static void register_Asin() => register( "Asin" );
	internal static void register_Atan() => register( "Atan" );
	internal static void register_Ceil() => register( "Ceil" );
	internal static void register_Cos() => register( "Cos" );
	internal static void register_Exp() => register( "Exp" );
	internal static void register_Floor() => register( "Floor" );
	internal static void register_Log() => register( "Log" );
	internal static void register_Sin() => register( "Sin" );
	internal static void register_Sqrt() => register( "Sqrt" );
	internal static void register_Tan() => register( "Tan" );
}
