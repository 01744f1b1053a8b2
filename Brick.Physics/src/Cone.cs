/*
 * Holds Cone's per-instance storage for topRadius, bottomRadius and height, each as a cached
 * double plus an optional Func<double> that supplies it, and exposes the registered runtime type.
 * ModelType registers lazily and initializes the type when registration left it Uninitialized;
 * Create and _ModelType both reach the type through it.
 */
using System;
namespace Brick.Physics;

public partial class Geometry
{
    public partial class Cone : Geometry, Geometry.ICone
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Type _modelType = null;

        /// <summary>
        /// Allocation-only constructor that forwards to Geometry's.
        /// </summary>
        public Cone(Object._OnlyAllocate a) : base(a) {}
        public Cone() {}
        /// <summary>
        /// Forwards by-name access to Geometry's indexer.
        /// </summary>
        public object this[string name]
        {
            get
            {
                return base[name];
            }

            set
            {
                base[name] = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override Type _ModelType { get => ModelType; }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath { get => ModelPath; }

        //--------- accessors --------

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public double _topRadius;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Func<double> _topRadiusFn;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public double _bottomRadius;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Func<double> _bottomRadiusFn;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public double _height;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Func<double> _heightFn;
        /// <summary>
        /// Goes through ModelType, so first use registers the type; the as cast yields null if the
        /// instance is not a Cone.
        /// </summary>
        public static Geometry.Cone Create() => ModelType.CreateInstance() as Geometry.Cone;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static new Type ModelType
        {
            get
            {
                // Relies on registerModel leaving _modelType non-null, since the LoadState read
                // below would otherwise throw.
                registerModel();

                if (_modelType.LoadState == LoadState.Uninitialized)
                {
                    _initModel((EntityType)_modelType);
                }
                return _modelType;
            }
        }
    }
}
