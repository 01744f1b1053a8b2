/*
 * Registers Manipulator as a compiled model type that extends Equipment, and supplies the static
 * pipeline that builds instances of it. Reading ModelType registers the type once and then runs
 * _initModel while the type is still uninitialized. _initModel finds the constructor and
 * initializer methods by reflection and fills in the model's default value. Building an instance
 * runs _preConstructor (allocate, attach the default value, _preInitialize), then _initialize, and
 * then _TriggerOnInit, which calls OnInit at most once per object.
 */
using System; using System.Collections.Generic; using System.Diagnostics; using System.Linq.Expressions; using System.Linq; using System.Reflection; using System.Text; using System.Text.RegularExpressions; using System.Threading; using System.Threading.Tasks; using Brick; using Brick.Math; using Brick.Signal; using Brick.Scene; using Brick.Physics; using Brick.Physics.Mechanics; using Brick.Robotics;

using Brick;
using Brick.Math;
using Brick.Signal;
using Brick.Scene;
using Brick.Physics;
using Brick.Physics.Mechanics;

namespace Brick.Robotics
{
    public partial class Manipulator : Equipment, IManipulator
    {
        /// <summary>
        /// Goes through ModelType, so the type is registered and loaded before CreateInstance runs;
        /// the `as` cast gives null if the instance is not a Manipulator.
        /// </summary>
        public static Manipulator Create() {
            return ModelType.CreateInstance() as Manipulator;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => Manipulator.ModelPath;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public new static Type ModelType
        {
            // The first read registers the type, and _initModel runs only while LoadState is
            // Uninitialized, so later reads return the already loaded type.
            get
            {
                registerModel();
                if (_modelType.LoadState == LoadState.Uninitialized)
                    _initModel((EntityType)_modelType);
                return _modelType;
            }
        }
        public static TypePath ModelPath = new TypePath(Brick.Path.Unsafe("Robotics.Manipulator"), null);
        /// <summary>
        /// _isRegistered is set before RegisterCompiledType is called, so a nested call during
        /// registration returns at once; _initModel is handed over as the load callback.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Manipulator", "Manipulator", typeof(Manipulator), ModelPath, _initModel); }
        public class ModelAttributes : Equipment.ModelAttributes
        {
        
            public ModelAttributes() { }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static Type _modelType = null;
        public object this[string name] { get => base[name]; set => base[name] = value; }
        #region allocate
        public Manipulator(Object._OnlyAllocate c): base(c) { }
        public new void _defaultAllocator() { base._defaultAllocator(); }
        public Manipulator() { }
        #pragma warning restore
        #endregion

        #region model
        #pragma warning disable
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;
        #pragma warning restore

        private static bool _isRegistered = false;
        /// <summary>
        /// LoadState stays Loading until every field below is set. The constructors are looked up
        /// as static methods and the initializers as instance methods, which is why the binding
        /// flags differ.
        /// </summary>
        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc = "Base class of both RobotArm and Tool. Extends the Equipment model, with the concept of joints. The runtime environment should allow the user access to all internal Joints.\0";
            t.Origin = (EntityType)Robotics.Equipment.ModelType;
            t.CompiledConstructor = typeof(Manipulator).GetMethod("_constructor", BindingFlags.Static | BindingFlags.NonPublic  | BindingFlags.Public);
            t.CompiledPreConstructor = typeof(Manipulator).GetMethod("_preConstructor", BindingFlags.Static | BindingFlags.NonPublic  | BindingFlags.Public);
            t.CompiledPreInitializer = typeof(Manipulator).GetMethod("_preInitialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            t.CompiledInitializer = typeof(Manipulator).GetMethod("_initialize", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            // The default value is built through _constructor, and LinqDataInitializer is an
            // expression tree that calls that same method.
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);
            // Gives the default value a Bool entry wantInternalPositioning = true, the same value
            // _preInitialize assigns to the field.
            var data___0 = _Bool.ModelType.CreateValue();
            data___0.Val = true;
            data___0.Name = Brick.Name.Unsafe("wantInternalPositioning");
            t.DefaultValue.Set("wantInternalPositioning", data___0);
            t.LoadState = LoadState.Loaded;
        }
        public static Manipulator _preConstructor()
        {
            // The model default value is attached before _preInitialize runs, so base initializers
            // already see it.
            var __ctx__this = new Manipulator(Object.OnlyAllocate);
            __ctx__this._ModelValue = (EntityValue)ModelType.DefaultValue;
            __ctx__this._preInitialize();
            return __ctx__this;
        }
        public static Manipulator _constructor()
        {
            // The order matters: fields are set by _preInitialize and _initialize before
            // _TriggerOnInit, so OnInit runs on a fully initialized object.
            var __ctx__this = Manipulator._preConstructor();
            __ctx__this._initialize();
            __ctx__this._TriggerOnInit();
            return __ctx__this;
        }
        #endregion model


        #region initializers
        #pragma warning disable
        public new void _preInitialize()
        {
            base._preInitialize();
            // Clearing the Fn slot leaves the plain value true in effect.
            this._wantInternalPositioning = true;
            this._wantInternalPositioningFn = null;
        }
        public new void _initialize()
        {
            base._initialize();
        }
        #pragma warning restore
        /// <summary>
        /// _initialized stops a second run; transforms and dynamic children get their init before
        /// this object's OnInit, so Manipulator.OnInit can read initialized joints.
        /// </summary>
        public override void _TriggerOnInit() { if (_initialized) return; _initialized = true; if (_transform != null) _transform._TriggerOnInit(); if (_localTransform != null) _localTransform._TriggerOnInit(); _TriggerDynamicChildrenOnInit(); this.OnInit(); }
        #endregion initializers


    }

}
