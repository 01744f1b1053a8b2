namespace Brick.Physics
{
  public partial class Geometry
  {
    public partial class HollowCylinder : Geometry, Geometry.IHollowCylinder
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public double _length;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<double> _lengthFn;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public double _innerRadius;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<double> _innerRadiusFn;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public double _thickness;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public System.Func<double> _thicknessFn;
      /// <summary>Runtime constructor</summary>
      public HollowCylinder(Object._OnlyAllocate a) : base(a) { }
      public HollowCylinder()
      {
      }
      public object this[string name]
      {
        get { return base[name]; }
        set { base[name] = value; }
      }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private static Type _modelType;
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override Type _ModelType { get { return ModelType; } }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] public override TypePath _ModelPath { get { return ModelPath; } }
      public static HollowCylinder Create() { return ModelType.CreateInstance() as HollowCylinder; }
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public static Type ModelType
      {
        get
        {
          registerModel();
          if (_modelType.LoadState == LoadState.Uninitialized)
            _initModel((EntityType)_modelType);
          return _modelType;
        }
      }
    }
  }
}
