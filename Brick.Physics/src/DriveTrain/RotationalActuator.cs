/*
 * Defines the compiled RotationalActuator entity: a RotatingBody1D with an
 * AttachmentPairInteraction attribute named interaction and a GearAttachment attribute
 * inputAttachment whose default has sign -1. Registration and the lazy model build follow the same
 * steps as RotatingShaft, with reflection handles to the construction methods and one Attribute
 * record per attribute this class adds. Construction runs _preConstructor, _initialize and
 * _TriggerOnInit in that order. Only inputAttachment receives a default, so interaction stays
 * undefined, and throws on read, until a value or function is assigned. Each attribute is a stored
 * field plus an optional function that the property getter evaluates again on every read, guarded
 * against circular evaluation.
 */
using System;
using System.Diagnostics;
using Brick.Math;
using Brick.Scene;
using System.Collections.Generic;
using R=System.Reflection.Emit;
using H=System.Collections.Generic.HashSet<Brick.Name>;
using VE=Brick.Physics.DriveTrain.RotationalActuator.ModelAttributes;

using G_System = System;
using G_Brick_Math = Brick.Math;

namespace Brick
{
    namespace Physics.DriveTrain
    {
        public
        partial class RotationalActuator
            :
            Brick.Physics.DriveTrain.RotatingBody1D
            ,Brick.Physics.DriveTrain.IRotationalActuator
        {
            /// <summary>
            /// Attribute records for interaction and inputAttachment, filled in by _initModel;
            /// inherited records come from the base class.
            /// </summary>
            public new class ModelAttributes : Brick.Physics.DriveTrain.RotatingBody1D.ModelAttributes
            {
                public Attribute interaction;
                public Attribute inputAttachment;
            }

            /// <summary>
            /// Assigned by registerModel; stays null until registration has run.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Type _modelType;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Type ModelType
            {
                // Registration happens once. The build runs only from Uninitialized, so a
                // re-entrant access during Loading returns the partial type and does not rebuild
                // it.
                get
                {
                    registerModel();
                    if(_modelType.LoadState == LoadState.Uninitialized)
                        _initModel((EntityType)_modelType);
                    return _modelType;
                }
            }


            static void _initModel(EntityType t)
            {
                t.lDebug("Register compiled model");
                t.LoadState = LoadState.Loading; // We are working on it: Recursive functions may encounter incomplete model and must therefore wait
                t.Doc = @"";
                // Reading the base ModelType here can trigger the base type's own registration and
                // build before this type continues.
                t.Origin = (EntityType)Brick.Physics.DriveTrain.RotatingBody1D.ModelType;
                // These are found by name through reflection, and GetMethod yields null on no
                // match, so these four method names and their static or instance kinds must not
                // change.
                t.CompiledConstructor = typeof(RotationalActuator).GetMethod("_constructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                t.CompiledPreConstructor = typeof(RotationalActuator).GetMethod("_preConstructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                t.CompiledPreInitializer = typeof(RotationalActuator).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                t.CompiledInitializer = typeof(RotationalActuator).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // The default value and its LINQ initializer both go through _constructor, which
                // the call expression requires to be static and parameterless.
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
                
                {
                    ///////////////////////////////////////////////////
                    //   <RotationalActuator.interaction>
                    Attribute attribute = new Attribute();
                    // interaction gets only a name and a type. Unlike inputAttachment, it has no
                    // model value attached, and the class has no compiled default for it.
                    attribute.Name = Brick.Name.Unsafe("interaction");

                    attribute.Type = Brick.Physics.Mechanics.AttachmentPairInteraction.ModelType;
                    _ModelAttributes.interaction = attribute;
                    
                    
                    
                    t.AddAttribute(attribute);
                    //   </RotationalActuator.interaction>
                    ///////////////////////////////////////////////////
                }
                {
                    ///////////////////////////////////////////////////
                    //   <RotationalActuator.inputAttachment>
                    Attribute attribute = new Attribute();
                    attribute.Name = Brick.Name.Unsafe("inputAttachment");

                    attribute.Type = Brick.Physics.DriveTrain.GearAttachment.ModelType;
                    _ModelAttributes.inputAttachment = attribute;
                    
                    
                    // The model value is derived from GearAttachment's default, with sign = -1 and
                    // name = "inputAttachment". These match what _default_inputAttachment writes
                    // at run time.
                    var child_model_value = Brick.Physics.DriveTrain.GearAttachment.ModelType.CreateValue();
                    attribute.Value = child_model_value;
                    child_model_value.Name = Brick.Name.Unsafe("inputAttachment");
                    child_model_value.Origin = Brick.Physics.DriveTrain.GearAttachment.ModelType.DefaultValue;
                    child_model_value.LinqCompiledInitializer = new System.Func<Brick.Physics.DriveTrain.GearAttachment>(Brick.Physics.DriveTrain.GearAttachment._constructor);
                    {
                        var val = Brick._Real.ModelType.CreateValue();
                        val.Val = -1;
                        val.Name = Brick.Name.Unsafe("sign");
                        (attribute.Value as EntityValue).Set(Brick.Name.Unsafe("sign"), val);
    
                    }
                    {
                        var val = Brick._String.ModelType.CreateValue();
                        val.Val = "inputAttachment";
                        val.Name = Brick.Name.Unsafe("name");
                        (attribute.Value as EntityValue).Set(Brick.Name.Unsafe("name"), val);
    
                    }
                    
                    
                    t.AddAttribute(attribute);
                    //   </RotationalActuator.inputAttachment>
                    ///////////////////////////////////////////////////
                }
                t.LoadState = LoadState.Loaded; // DONE!
            }
            /// <summary>
            /// Created at type initialization and populated by _initModel. Before that, the
            /// null-conditional reads in the setters yield null attributes.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static ModelAttributes _ModelAttributes = new ModelAttributes();

                             /// <summary>
                             /// Reading this on an instance triggers the static registration and
                             /// build.
                             /// </summary>
                             [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override Type _ModelType { get { return ModelType; } }
            
            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.DriveTrain.RotationalActuator"));
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath { get { return ModelPath; } }

            /// <summary>
            /// Used only for raw allocation by _preConstructor; the marker is passed to the base.
            /// </summary>
            public RotationalActuator(Object._OnlyAllocate a) : base(a) {}
            public RotationalActuator() {}
            /// <summary>
            /// Builds through the registered type; the as cast gives null if the created instance
            /// is not a RotationalActuator.
            /// </summary>
            public static RotationalActuator Create() { return ModelType.CreateInstance() as RotationalActuator; }
        
                        /// <summary>
                        /// Forwards reads and writes by name to the Object indexer, hiding the
                        /// inherited one.
                        /// </summary>
                        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public new object this[string name]
            {
                get { return ((Object)this)[name]; }
                set { ((Object)this)[name] = value; }
            }
            static bool _isRegistered = false;
            /// <summary>
            /// The flag is raised before RegisterCompiledType runs, so nested calls return at once;
            /// _initModel is passed in as the build callback.
            /// </summary>
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("DriveTrain.RotationalActuator", "RotationalActuator", typeof(RotationalActuator), ModelPath, _initModel); }

            /// <summary>
            /// Returns an instance bound to the default model value, with both attributes still on
            /// their undefined functions, ready for assignments before _initialize.
            /// </summary>
            public static Brick.Physics.DriveTrain.RotationalActuator _preConstructor()
            {
                var _this = new RotationalActuator(Object.OnlyAllocate);
                _this._ModelValue = ModelType.DefaultValue as EntityValue;
                _this._preInitialize();
                return _this;
            }
            
            /// <summary>
            /// The order matters: defaults exist before _TriggerOnInit walks the children.
            /// </summary>
            public static Brick.Physics.DriveTrain.RotationalActuator _constructor()
            {
                var _this = _preConstructor();
                _this._initialize();
                _this._TriggerOnInit();
                return _this;
            }
            
            /// <summary>
            /// Delegates straight to the base; the cast selects the base method because this one
            /// hides it.
            /// </summary>
            public
            void
            _defaultAllocator()
            {
                ((Brick.Physics.DriveTrain.RotatingBody1D)this)._defaultAllocator();
            }
            
            // Recursively called across class inheritance chain. However, inheritance is single, so no risk for multiple runs through same function. (As opposed to _initialize which must be safe to rerun)
            public
            void
            _preInitialize()
            {
                ((Brick.Physics.DriveTrain.RotatingBody1D)this)._preInitialize();
                // interaction is marked undefined just like inputAttachment, but _initialize never
                // replaces it.
                this._interactionFn = _undefinedFn_interaction;
                this._inputAttachmentFn = _undefinedFn_inputAttachment;
            }

            // Recursively called across class inheritance chain
            public
            void
            _initialize()
            {
                // Only inputAttachment is defaulted. interaction keeps its undefined function
                // unless something assigned it between _preInitialize and this call, so
                // _interactionIsUndefined stays true on a freshly constructed actuator. A second
                // run finds a null function and leaves inputAttachment alone.
                if(this._inputAttachmentFn == _undefinedFn_inputAttachment)
                {
                    this._inputAttachmentFn = null;
                    this._inputAttachment = _default_inputAttachment(this,null);
                }
                ((Brick.Physics.DriveTrain.RotatingBody1D)this)._initialize();
            }

            /// <summary>
            /// Undefined markers that throw when read; the IsUndefined properties compare against
            /// them.
            /// </summary>
            public static Brick.Physics.Mechanics.AttachmentPairInteraction _undefinedFn_interaction() { throw new Exception("Physics.DriveTrain.RotationalActuator.interaction is undefined"); }
            public static Brick.Physics.DriveTrain.GearAttachment _undefinedFn_inputAttachment() { throw new Exception("Physics.DriveTrain.RotationalActuator.inputAttachment is undefined"); }
            

				/// <summary>
				/// Written only by the setter or by a successful evaluation in the getter, so it
				/// stays null until interaction is first assigned or computed.
				/// </summary>
				[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Brick.Physics.Mechanics.AttachmentPairInteraction _interaction;
		        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public System.Func<Brick.Physics.Mechanics.AttachmentPairInteraction> _interactionFn;
            

                public Brick.Physics.Mechanics.AttachmentPairInteraction  Interaction
                {
                    get
                    {
                        // Example: on a new actuator, _interactionFn is the undefined marker. A
                        // read swaps in the sentinel and calls the marker, which throws a plain
                        // Exception that is not caught here, and the finally block puts the marker
                        // back. After Interaction = x, the function is null and x is returned
                        // directly.
                        if(this._interactionFn == null)
                            return this._interaction;
                        var _fn = this._interactionFn;
                        // The sentinel replaces the function during evaluation, so a read of
                        // Interaction from inside _fn calls the sentinel instead of recursing.
                        this._interactionFn = Object._circularEvaluationSentinel<Brick.Physics.Mechanics.AttachmentPairInteraction>;
                        try { this._interaction =  _fn(); }
                        catch(CircularEvaluationException e)
                        {
                            // The inner cause is kept only when the caught exception has a Value;
                            // the rethrown exception is tagged with this attribute's model
                            // element.
                            CircularEvaluationException ce = e.Value is null ? null : e;
                            throw new CircularEvaluationException(this._interactionModel, ce);
                        }
                        finally { this._interactionFn = _fn; }
                        return this._interaction;
                    }
                    set
                    {
                        // Drops any bound function so the new value stays fixed, then raises the
                        // update event with this attribute's record.
                        this._interactionFn = null;
                        this._interaction = value;
                        this._triggerUpdateEvent(_ModelAttributes?.interaction);
                    }
                }
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public Value _interactionModel
                {
                    get
                    {
                        // Yields null when no model value is bound; otherwise the named element of
                        // it.
                        return this._ModelValue?.LocateElement(Brick.Name.Unsafe("interaction"));
                    }
                }
                /// <summary>
                /// True when no model element exists or when that element is default.
                /// </summary>
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public bool _interactionIsDefault {get {return this._interactionModel is null || this._interactionModel.IsDefault;}}
                /// <summary>
                /// Delegate equality compares the target method, so this reports whether
                /// interaction still holds its undefined marker.
                /// </summary>
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public bool _interactionIsUndefined {get {return this._interactionFn == _undefinedFn_interaction;}}
                
				[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Brick.Physics.DriveTrain.GearAttachment _inputAttachment;
		        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public System.Func<Brick.Physics.DriveTrain.GearAttachment> _inputAttachmentFn;
            

                /// <summary>
                /// Same evaluate-on-read, cache and circular-guard pattern as Interaction, applied
                /// to the inputAttachment fields.
                /// </summary>
                public Brick.Physics.DriveTrain.GearAttachment  InputAttachment
                {
                    get
                    {
                        if(this._inputAttachmentFn == null)
                            return this._inputAttachment;
                        var _fn = this._inputAttachmentFn;
                        this._inputAttachmentFn = Object._circularEvaluationSentinel<Brick.Physics.DriveTrain.GearAttachment>;
                        try { this._inputAttachment =  _fn(); }
                        catch(CircularEvaluationException e)
                        {
                            CircularEvaluationException ce = e.Value is null ? null : e;
                            throw new CircularEvaluationException(this._inputAttachmentModel, ce);
                        }
                        finally { this._inputAttachmentFn = _fn; }
                        return this._inputAttachment;
                    }
                    set
                    {
                        this._inputAttachmentFn = null;
                        this._inputAttachment = value;
                        this._triggerUpdateEvent(_ModelAttributes?.inputAttachment);
                    }
                }
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public Value _inputAttachmentModel
                {
                    get
                    {
                        return this._ModelValue?.LocateElement(Brick.Name.Unsafe("inputAttachment"));
                    }
                }
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public bool _inputAttachmentIsDefault {get {return this._inputAttachmentModel is null || this._inputAttachmentModel.IsDefault;}}
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public bool _inputAttachmentIsUndefined {get {return this._inputAttachmentFn == _undefinedFn_inputAttachment;}}
                

            /// <summary>
            /// Builds a new GearAttachment through pre-construction and initialization when _val is
            /// null, otherwise changes the given one in place. Its OnInit is left for this
            /// actuator's _TriggerOnInit. sign and name are then fixed at -1 and "inputAttachment".
            /// </summary>
            public
            static
            Brick.Physics.DriveTrain.GearAttachment
            _default_inputAttachment(
                Brick.Physics.DriveTrain.RotationalActuator _this  // Convention is to call "this" _this (because "this" means something else in a static function)
            ,   Brick.Physics.DriveTrain.GearAttachment  _val)
            {
                if(_val is null)
                {
                    _val = Brick.Physics.DriveTrain.GearAttachment._preConstructor();
                    _val._initialize();
                }
                _val._signFn = null; // Make assignable (if not already assignable)
                _val._sign = -1d;
                _val._nameFn = null; // Make assignable (if not already assignable)
                _val._name = "inputAttachment";
                return _val;
            }

            /// <summary>
            /// Runs once per instance, because the flag is set before any child is visited. Fields
            /// are read directly, so no bound function is evaluated. An interaction that was never
            /// assigned is still null and is skipped. OnInit for this actuator fires after all
            /// children.
            /// </summary>
            public override void _TriggerOnInit()
            {
                if(this._initialized) return;
                this._initialized = true;
                if(this._transform != null) this._transform._TriggerOnInit();
                if(this._localTransform != null) this._localTransform._TriggerOnInit();
                if(this._massProperties != null) this._massProperties._TriggerOnInit();
                if(this._kinematics != null) this._kinematics._TriggerOnInit();
                if(_interaction != null) _interaction._TriggerOnInit();
                if(_inputAttachment != null) _inputAttachment._TriggerOnInit();
                
                this._TriggerDynamicChildrenOnInit();
                OnInit();
            }
        }
}	}
