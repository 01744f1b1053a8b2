/*
 * Specializes the gear interaction only by its interaction type, HolonomicGear instead of Gear.
 * Attachments, gear ratio, torque limits and their read and cycle handling are all inherited.
 * Reading ModelType registers the type with GearInteraction as its origin and sets the
 * interactionType entry of its default value. Instances follow the same construction order as the
 * base: allocate and bind to the default value, then _preInitialize, _initialize and
 * _TriggerOnInit.
 */
using Brick.Math;
using Brick.Scene;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
namespace Brick.Physics.DriveTrain
{
    public partial class HolonomicGearInteraction : GearInteraction, IHolonomicGearInteraction, IGearInteraction, IInteraction, IObject
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType;

        public HolonomicGearInteraction(Object._OnlyAllocate onlyAllocate) : base(onlyAllocate)
        {
        }

        public HolonomicGearInteraction()
        {
        }

        public object this[string name]
        {
            get { return base[name]; }
            set { base[name] = value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType
        {
            get { return ModelType; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath
        {
            get { return ModelPath; }
        }

        public static HolonomicGearInteraction Create()
        {
            return ModelType.CreateInstance() as HolonomicGearInteraction;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get
            {
                registerModel();
                // A re-entrant read during _initModel sees Loading and returns the partly built
                // descriptor.
                if (_modelType.LoadState == LoadState.Uninitialized)
                {
                    _initModel((EntityType)_modelType);
                }
                return _modelType;
            }
        }

        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc = "Gear interaction with memory of position";
            // Reading GearInteraction.ModelType here registers and initializes the base type first
            // if that has not happened yet.
            t.Origin = (EntityType)GearInteraction.ModelType;
            t.CompiledConstructor = typeof(HolonomicGearInteraction).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            t.CompiledPreConstructor = typeof(HolonomicGearInteraction).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            t.CompiledPreInitializer = typeof(HolonomicGearInteraction).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.CompiledInitializer = typeof(HolonomicGearInteraction).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.DefaultValue.ValFn = new System.Func<object>(_constructor);
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());

            // Only interactionType is overridden on the model; no attributes are added.
            Value interactionType = _String.ModelType.CreateValue();
            interactionType.Val = "HolonomicGear";
            interactionType.Name = Brick.Name.Unsafe("interactionType");
            t.DefaultValue.Set(Brick.Name.Unsafe("interactionType"), interactionType);
            t.LoadState = LoadState.Loaded;
        }

        public static HolonomicGearInteraction _preConstructor()
        {
            // Binds to this type's default value, whose interactionType is HolonomicGear, rather
            // than to GearInteraction's.
            HolonomicGearInteraction instance = new HolonomicGearInteraction(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
            instance._preInitialize();
            return instance;
        }

        public static HolonomicGearInteraction _constructor()
        {
            HolonomicGearInteraction instance = _preConstructor();
            // Runs the inherited _initialize unchanged.
            instance._initialize();
            instance._TriggerOnInit();
            return instance;
        }

        public void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        public void _preInitialize()
        {
            // The base sets interactionType to Gear, so this assignment must come after the base
            // call to leave HolonomicGear in place.
            base._preInitialize();
            _interactionType = "HolonomicGear";
            _interactionTypeFn = null;
        }

        public void _initialize()
        {
            base._initialize();
        }

        /// <summary>
        /// Repeats the base cascade rather than calling it, so a change to
        /// GearInteraction._TriggerOnInit does not reach this type.
        /// </summary>
        public override void _TriggerOnInit()
        {
            if (_initialized) return;
            _initialized = true;
            // Fields, not properties, are read, so attachment delegates are not evaluated and
            // unset attachments are skipped.
            if (!(_attachment1 is null))
            {
                _attachment1._TriggerOnInit();
            }
            if (!(_attachment2 is null))
            {
                _attachment2._TriggerOnInit();
            }
            _TriggerDynamicChildrenOnInit();
            // This object's own OnInit runs after its attachments and dynamic children.
            OnInit();
        }

        public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.DriveTrain.HolonomicGearInteraction"), null);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static HolonomicGearInteraction.ModelAttributes _ModelAttributes = new HolonomicGearInteraction.ModelAttributes();

        private static bool _isRegistered = false;
        /// <summary>
        /// Registration happens at most once for this type; this flag is separate from
        /// GearInteraction's.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("DriveTrain.HolonomicGearInteraction", "HolonomicGearInteraction", typeof(HolonomicGearInteraction), ModelPath, _initModel); }

        /// <summary>
        /// Adds no descriptors beyond GearInteraction's.
        /// </summary>
        public class ModelAttributes : GearInteraction.ModelAttributes
        {
            public ModelAttributes()
            {
            }
        }
    }
}
