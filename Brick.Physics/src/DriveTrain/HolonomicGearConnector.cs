/*
 * Gives a gear connector a default interaction of the holonomic kind whose two attachments follow
 * the connector's own. The model default value gets an interaction entry that refers to
 * this.attachment1 and this.attachment2. At instance level, _initialize builds a matching
 * interaction object when none was supplied. _preInitialize marks the interaction undefined,
 * _initialize replaces that placeholder, and _TriggerOnInit cascades into the attachments and the
 * interaction before this connector's own OnInit.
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
    public partial class HolonomicGearConnector : GearConnector, IHolonomicGearConnector, IGearConnector, IConnector, IObject
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType;

        public HolonomicGearConnector(Object._OnlyAllocate onlyAllocate) : base(onlyAllocate)
        {
        }

        public HolonomicGearConnector()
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

        public static HolonomicGearConnector Create()
        {
            return ModelType.CreateInstance() as HolonomicGearConnector;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get
            {
                registerModel();
                // A read during _initModel sees Loading and does not restart initialization.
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
            t.Doc = "Gear connector with memory of position";
            // Reading GearConnector.ModelType registers the base type first if needed.
            t.Origin = (EntityType)GearConnector.ModelType;
            t.CompiledConstructor = typeof(HolonomicGearConnector).GetMethod("_constructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            t.CompiledPreConstructor = typeof(HolonomicGearConnector).GetMethod("_preConstructor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            t.CompiledPreInitializer = typeof(HolonomicGearConnector).GetMethod("_preInitialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.CompiledInitializer = typeof(HolonomicGearConnector).GetMethod("_initialize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
            t.DefaultValue.ValFn = new System.Func<object>(_constructor);
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());

            // Reading HolonomicGearInteraction.ModelType may register and initialize that type,
            // and through its origin also GearInteraction, before this default is built.
            Value interaction = HolonomicGearInteraction.ModelType.CreateValue();
            interaction.Name = Brick.Name.Unsafe("interaction");
            interaction.Origin = HolonomicGearInteraction.ModelType.DefaultValue;
            // The compiled initializer for this entry builds a full HolonomicGearInteraction
            // through its _constructor.
            interaction.LinqCompiledInitializer = new System.Func<HolonomicGearInteraction>(HolonomicGearInteraction._constructor);

            // The interaction's attachments are references to the connector's own attachment paths
            // rather than copies, mirroring the delegates that _default_interaction installs on
            // instances.
            Value attachment1Ref = new ValueRef { Target = (TypePath)"this.attachment1", Type = GearAttachment.ModelType };
            attachment1Ref.Declaration = "this.attachment1";
            attachment1Ref.Name = Brick.Name.Unsafe("attachment1");
            ((EntityValue)interaction).Set(Brick.Name.Unsafe("attachment1"), attachment1Ref);

            Value attachment2Ref = new ValueRef { Target = (TypePath)"this.attachment2", Type = GearAttachment.ModelType };
            attachment2Ref.Declaration = "this.attachment2";
            attachment2Ref.Name = Brick.Name.Unsafe("attachment2");
            ((EntityValue)interaction).Set(Brick.Name.Unsafe("attachment2"), attachment2Ref);

            // The entry's name is fixed to interaction, matching the _name that
            // _default_interaction assigns.
            Value interactionName = _String.ModelType.CreateValue();
            interactionName.Val = "interaction";
            interactionName.Name = Brick.Name.Unsafe("name");
            ((EntityValue)interaction).Set(Brick.Name.Unsafe("name"), interactionName);

            t.DefaultValue.Set(Brick.Name.Unsafe("interaction"), interaction);
            t.LoadState = LoadState.Loaded;
        }

        public static HolonomicGearConnector _preConstructor()
        {
            HolonomicGearConnector instance = new HolonomicGearConnector(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
            instance._preInitialize();
            return instance;
        }

        public static HolonomicGearConnector _constructor()
        {
            HolonomicGearConnector instance = _preConstructor();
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
            base._preInitialize();
            // Marks the interaction undefined using the base class's placeholder, so _initialize
            // can tell whether anything supplied an interaction in between.
            _interactionFn = new System.Func<GearInteraction>(GearConnector._undefinedFn_interaction);
        }

        public void _initialize()
        {
            // Delegates to the same static method compare equal, so this is true only when the
            // placeholder is still installed.
            if (_interactionFn == new System.Func<GearInteraction>(GearConnector._undefinedFn_interaction))
            {
                _interactionFn = null;
                // The delegate is cleared first and the built object is stored in the field, so
                // later reads of the interaction return it directly.
                _interaction = _default_interaction(this, null);
            }
            // Base initialization runs after the interaction exists.
            base._initialize();
        }

        public static HolonomicGearInteraction _default_interaction(HolonomicGearConnector _this, HolonomicGearInteraction _val)
        {
            // When no object is given, one is allocated and initialized but not passed through
            // _TriggerOnInit; the connector's _TriggerOnInit does that later through the
            // _interaction field.
            if (_val is null)
            {
                _val = HolonomicGearInteraction._preConstructor();
                _val._initialize();
            }
            // The lambdas capture the connector and read its Attachment1 and Attachment2
            // properties on every evaluation. Reassigning an attachment on the connector is
            // therefore seen by the interaction on its next read, and any delegate on the
            // connector's attachment is evaluated at that point.
            _val._attachment1Fn = () => _this.Attachment1;
            _val._attachment2Fn = () => _this.Attachment2;
            // The name is a stored value, with the delegate cleared so reads return it directly.
            _val._nameFn = null;
            _val._name = "interaction";
            return _val;
        }

        public override void _TriggerOnInit()
        {
            if (_initialized) return;
            _initialized = true;
            // The fields are read directly, so no delegate runs and null entries are skipped.
            if (!(_attachment1 is null))
            {
                _attachment1._TriggerOnInit();
            }
            if (!(_attachment2 is null))
            {
                _attachment2._TriggerOnInit();
            }
            // The interaction is triggered after the attachments; its own cascade reads its
            // attachment fields, which hold a value only after its attachment properties have been
            // read at least once.
            if (!(_interaction is null))
            {
                _interaction._TriggerOnInit();
            }
            _TriggerDynamicChildrenOnInit();
            // OnInit runs last, after every child reached above.
            OnInit();
        }

        public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.DriveTrain.HolonomicGearConnector"), null);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static HolonomicGearConnector.ModelAttributes _ModelAttributes = new HolonomicGearConnector.ModelAttributes();

        private static bool _isRegistered = false;
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("DriveTrain.HolonomicGearConnector", "HolonomicGearConnector", typeof(HolonomicGearConnector), ModelPath, _initModel); }

        /// <summary>
        /// No descriptors are added beyond the base connector's.
        /// </summary>
        public class ModelAttributes : GearConnector.ModelAttributes
        {
            public ModelAttributes()
            {
            }
        }
    }
}
