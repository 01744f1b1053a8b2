/*
 * Defines the compiled RotatingShaft entity: a RotatingBody1D with two GearAttachment attributes,
 * inputAttachment with sign -1 and outputAttachment with sign 1. On first ModelType access, the
 * static side registers a runtime Type and builds it lazily, recording reflection handles to the
 * construction methods and one Attribute record per attachment. Instances are built in a fixed
 * order: _preConstructor allocates and marks each attachment undefined, _initialize replaces any
 * attachment that is still undefined with its default, and _TriggerOnInit fires OnInit with
 * children first. Each attachment is stored as a field plus an optional function. When the
 * function is set, the property getter evaluates it again on every read and guards against
 * circular evaluation.
 */
using System;
using System.Diagnostics;
using Brick.Math;
using Brick.Scene;
using System.Collections.Generic;
using R=System.Reflection.Emit;
using H=System.Collections.Generic.HashSet<Brick.Name>;
using VE=Brick.Physics.DriveTrain.RotatingShaft.ModelAttributes;

using G_System = System;
using G_Brick_Math = Brick.Math;

namespace Brick
{
    namespace Physics.DriveTrain
    {
        public
        partial class RotatingShaft
            :
            Brick.Physics.DriveTrain.RotatingBody1D
            ,Brick.Physics.DriveTrain.IRotatingShaft
        {
            /// <summary>
            /// Holds one Attribute record per attribute this class adds, filled in by _initModel;
            /// inherited records belong to the base class's ModelAttributes.
            /// </summary>
            public new class ModelAttributes : Brick.Physics.DriveTrain.RotatingBody1D.ModelAttributes
            {
                public Attribute inputAttachment;
                public Attribute outputAttachment;
            }

            /// <summary>
            /// Empty nested class with only a parameterless constructor. References to the base
            /// type in this file are fully qualified, so they resolve to the namespace-level
            /// RotatingBody1D and not to this nested class.
            /// </summary>
            public class RotatingBody1D
            {
                public RotatingBody1D() {}
            }

            /// <summary>
            /// Assigned by registerModel and read through ModelType; null until registration has
            /// run.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Type _modelType;

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Type ModelType
            {
                // Registration runs at most once because of _isRegistered. _initModel runs only
                // while the type is Uninitialized, so an access made during loading (LoadState
                // Loading) gets back the partly built type and does not start a second build.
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
                // Origin links this type to the base RotatingBody1D type; reading the base
                // ModelType here may itself register and build that type first.
                t.Origin = (EntityType)Brick.Physics.DriveTrain.RotatingBody1D.ModelType;
                // These handles are looked up by name with both public and non-public flags.
                // GetMethod returns null when nothing matches, so renaming _constructor,
                // _preConstructor, _preInitialize or _initialize, or switching them between static
                // and instance, breaks these lookups.
                t.CompiledConstructor = typeof(RotatingShaft).GetMethod("_constructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                t.CompiledPreConstructor = typeof(RotatingShaft).GetMethod("_preConstructor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                t.CompiledPreInitializer = typeof(RotatingShaft).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                t.CompiledInitializer = typeof(RotatingShaft).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // The type's default value is produced by calling _constructor, and the LINQ
                // initializer is a call expression with no arguments on the same method, so
                // _constructor must stay static and parameterless.
                t.DefaultValue.ValFn = new System.Func<object>(_constructor);
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.Origin = t.Origin.DefaultValue;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
                
                {
                    ///////////////////////////////////////////////////
                    //   <RotatingShaft.inputAttachment>
                    Attribute attribute = new Attribute();
                    // The record gives the attribute its name and the GearAttachment type, and it
                    // is also kept in _ModelAttributes so the property setter can pass it to
                    // update events.
                    attribute.Name = Brick.Name.Unsafe("inputAttachment");

                    attribute.Type = Brick.Physics.DriveTrain.GearAttachment.ModelType;
                    _ModelAttributes.inputAttachment = attribute;
                    
                    
                    // The attribute's model value is a GearAttachment value named after the
                    // attribute, derived from GearAttachment's default and carrying the overrides
                    // sign = -1 and name = "inputAttachment". _default_inputAttachment writes the
                    // same two values onto live instances, so keep the two in step.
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
                    //   </RotatingShaft.inputAttachment>
                    ///////////////////////////////////////////////////
                }
                {
                    ///////////////////////////////////////////////////
                    //   <RotatingShaft.outputAttachment>
                    Attribute attribute = new Attribute();
                    attribute.Name = Brick.Name.Unsafe("outputAttachment");

                    attribute.Type = Brick.Physics.DriveTrain.GearAttachment.ModelType;
                    _ModelAttributes.outputAttachment = attribute;
                    
                    
                    // Same layout as inputAttachment except that sign = 1, so the two ends of the
                    // shaft carry opposite signs (-1 in, +1 out).
                    var child_model_value = Brick.Physics.DriveTrain.GearAttachment.ModelType.CreateValue();
                    attribute.Value = child_model_value;
                    child_model_value.Name = Brick.Name.Unsafe("outputAttachment");
                    child_model_value.Origin = Brick.Physics.DriveTrain.GearAttachment.ModelType.DefaultValue;
                    child_model_value.LinqCompiledInitializer = new System.Func<Brick.Physics.DriveTrain.GearAttachment>(Brick.Physics.DriveTrain.GearAttachment._constructor);
                    {
                        var val = Brick._Real.ModelType.CreateValue();
                        val.Val = 1;
                        val.Name = Brick.Name.Unsafe("sign");
                        (attribute.Value as EntityValue).Set(Brick.Name.Unsafe("sign"), val);
    
                    }
                    {
                        var val = Brick._String.ModelType.CreateValue();
                        val.Val = "outputAttachment";
                        val.Name = Brick.Name.Unsafe("name");
                        (attribute.Value as EntityValue).Set(Brick.Name.Unsafe("name"), val);
    
                    }
                    
                    
                    t.AddAttribute(attribute);
                    //   </RotatingShaft.outputAttachment>
                    ///////////////////////////////////////////////////
                }
                t.LoadState = LoadState.Loaded; // DONE!
            }
            /// <summary>
            /// Created at type initialization, before _initModel can run, and filled in by it.
            /// Until then its fields are null, so a setter may pass a null attribute to
            /// _triggerUpdateEvent.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static ModelAttributes _ModelAttributes = new ModelAttributes();

                             /// <summary>
                             /// Instance-level route to the static ModelType, so reading it on any
                             /// instance also triggers registration and the lazy build.
                             /// </summary>
                             [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override Type _ModelType { get { return ModelType; } }
            
            public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.DriveTrain.RotatingShaft"));
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath { get { return ModelPath; } }

            /// <summary>
            /// Allocation-only constructor used by _preConstructor; it forwards the marker to the
            /// base and leaves the attachment state untouched.
            /// </summary>
            public RotatingShaft(Object._OnlyAllocate a) : base(a) {}
            public RotatingShaft() {}
            /// <summary>
            /// Builds through the registered type instead of calling _constructor directly; the as
            /// cast yields null if CreateInstance returns something other than a RotatingShaft.
            /// </summary>
            public static RotatingShaft Create() { return ModelType.CreateInstance() as RotatingShaft; }
        
                        /// <summary>
                        /// Hides the inherited indexer and forwards both reads and writes by name
                        /// to the Object indexer through a cast.
                        /// </summary>
                        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public new object this[string name]
            {
                get { return ((Object)this)[name]; }
                set { ((Object)this)[name] = value; }
            }
            static bool _isRegistered = false;
            /// <summary>
            /// The flag is set before RegisterCompiledType is called, so a nested call reached
            /// during registration returns at once and does not register twice. _initModel is
            /// handed over as the build callback.
            /// </summary>
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("DriveTrain.RotatingShaft", "RotatingShaft", typeof(RotatingShaft), ModelPath, _initModel); }

            /// <summary>
            /// Allocates without normal construction, binds the instance to the type's default
            /// EntityValue and runs _preInitialize, which leaves both attachments on their
            /// undefined functions. A caller can assign attachments here before _initialize runs.
            /// </summary>
            public static Brick.Physics.DriveTrain.RotatingShaft _preConstructor()
            {
                var _this = new RotatingShaft(Object.OnlyAllocate);
                _this._ModelValue = ModelType.DefaultValue as EntityValue;
                _this._preInitialize();
                return _this;
            }
            
            /// <summary>
            /// _initialize fills in defaults before _TriggerOnInit runs, so OnInit sees both
            /// attachments populated.
            /// </summary>
            public static Brick.Physics.DriveTrain.RotatingShaft _constructor()
            {
                var _this = _preConstructor();
                _this._initialize();
                _this._TriggerOnInit();
                return _this;
            }
            
            /// <summary>
            /// Adds nothing of its own. Casting to the base type calls the base class's method,
            /// because this method hides it and does not override it.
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
                // Base state is prepared first. Then both attachments get their undefined
                // functions, which _initialize later treats as the marker for "not yet assigned".
                this._inputAttachmentFn = _undefinedFn_inputAttachment;
                this._outputAttachmentFn = _undefinedFn_outputAttachment;
            }

            // Recursively called across class inheritance chain
            public
            void
            _initialize()
            {
                // Only an attachment still on its undefined function gets a default; one assigned
                // or bound after _preInitialize is kept. On a rerun the function is already null,
                // so this check fails and the default is not rebuilt. Own attachments are resolved
                // before the base class's _initialize runs.
                if(this._inputAttachmentFn == _undefinedFn_inputAttachment)
                {
                    // Clearing the function makes the getter return the stored field directly.
                    this._inputAttachmentFn = null;
                    this._inputAttachment = _default_inputAttachment(this,null);
                }
                if(this._outputAttachmentFn == _undefinedFn_outputAttachment)
                {
                    this._outputAttachmentFn = null;
                    this._outputAttachment = _default_outputAttachment(this,null);
                }
                ((Brick.Physics.DriveTrain.RotatingBody1D)this)._initialize();
            }

            /// <summary>
            /// Undefined markers: a read while an attachment's function is one of these throws. The
            /// IsUndefined properties compare against these same delegates.
            /// </summary>
            public static Brick.Physics.DriveTrain.GearAttachment _undefinedFn_inputAttachment() { throw new Exception("Physics.DriveTrain.RotatingShaft.inputAttachment is undefined"); }
            public static Brick.Physics.DriveTrain.GearAttachment _undefinedFn_outputAttachment() { throw new Exception("Physics.DriveTrain.RotatingShaft.outputAttachment is undefined"); }
            

				/// <summary>
				/// Holds the last assigned or computed value; the getter returns it as is only
				/// while _inputAttachmentFn is null.
				/// </summary>
				[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Brick.Physics.DriveTrain.GearAttachment _inputAttachment;
		        /// <summary>
		        /// Null means the value is fixed. Otherwise this holds the function the getter
		        /// calls, or the undefined marker.
		        /// </summary>
		        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public System.Func<Brick.Physics.DriveTrain.GearAttachment> _inputAttachmentFn;
            

                public Brick.Physics.DriveTrain.GearAttachment  InputAttachment
                {
                    get
                    {
                        if(this._inputAttachmentFn == null)
                            return this._inputAttachment;
                        var _fn = this._inputAttachmentFn;
                        // While _fn runs, the sentinel stands in its place, so a re-entrant read
                        // of InputAttachment calls the sentinel instead of recursing into _fn.
                        this._inputAttachmentFn = Object._circularEvaluationSentinel<Brick.Physics.DriveTrain.GearAttachment>;
                        try { this._inputAttachment =  _fn(); }
                        catch(CircularEvaluationException e)
                        {
                            // The caught exception is kept as the inner cause only when it carries
                            // a Value. Either way, a new exception tagged with this attribute's
                            // model element is thrown.
                            CircularEvaluationException ce = e.Value is null ? null : e;
                            throw new CircularEvaluationException(this._inputAttachmentModel, ce);
                        }
                        finally { this._inputAttachmentFn = _fn; }
                        // The finally block has restored _fn, so the binding survives and every
                        // later read evaluates it again; the field only caches the latest result.
                        // An exception from the undefined function is not caught here and passes
                        // straight through.
                        return this._inputAttachment;
                    }
                    set
                    {
                        // Clearing the function turns any binding into a fixed value before
                        // storing it; update listeners are then told which attribute changed.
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
                        // Looks up the element by name in this instance's model value; yields null
                        // when no model value is bound.
                        return this._ModelValue?.LocateElement(Brick.Name.Unsafe("inputAttachment"));
                    }
                }
                /// <summary>
                /// True when there is no model element, or when the element reports itself as
                /// default.
                /// </summary>
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public bool _inputAttachmentIsDefault {get {return this._inputAttachmentModel is null || this._inputAttachmentModel.IsDefault;}}
                /// <summary>
                /// Delegate equality compares the target method, so this is true exactly while the
                /// function is still the undefined marker, as it is right after _preInitialize.
                /// </summary>
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public bool _inputAttachmentIsUndefined {get {return this._inputAttachmentFn == _undefinedFn_inputAttachment;}}
                
				[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Brick.Physics.DriveTrain.GearAttachment _outputAttachment;
		        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public System.Func<Brick.Physics.DriveTrain.GearAttachment> _outputAttachmentFn;
            

                /// <summary>
                /// Same evaluation, caching and circular guard as InputAttachment, applied to the
                /// output fields.
                /// </summary>
                public Brick.Physics.DriveTrain.GearAttachment  OutputAttachment
                {
                    get
                    {
                        if(this._outputAttachmentFn == null)
                            return this._outputAttachment;
                        var _fn = this._outputAttachmentFn;
                        this._outputAttachmentFn = Object._circularEvaluationSentinel<Brick.Physics.DriveTrain.GearAttachment>;
                        try { this._outputAttachment =  _fn(); }
                        catch(CircularEvaluationException e)
                        {
                            CircularEvaluationException ce = e.Value is null ? null : e;
                            throw new CircularEvaluationException(this._outputAttachmentModel, ce);
                        }
                        finally { this._outputAttachmentFn = _fn; }
                        return this._outputAttachment;
                    }
                    set
                    {
                        this._outputAttachmentFn = null;
                        this._outputAttachment = value;
                        this._triggerUpdateEvent(_ModelAttributes?.outputAttachment);
                    }
                }
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public Value _outputAttachmentModel
                {
                    get
                    {
                        return this._ModelValue?.LocateElement(Brick.Name.Unsafe("outputAttachment"));
                    }
                }
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public bool _outputAttachmentIsDefault {get {return this._outputAttachmentModel is null || this._outputAttachmentModel.IsDefault;}}
                [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
                public bool _outputAttachmentIsUndefined {get {return this._outputAttachmentFn == _undefinedFn_outputAttachment;}}
                

            /// <summary>
            /// With a null _val, a new GearAttachment is pre-constructed and initialized but not
            /// OnInit-triggered; that happens later through this shaft's _TriggerOnInit. A non-null
            /// _val is changed in place and returned. In both cases sign and name become fixed
            /// values: -1 and "inputAttachment".
            /// </summary>
            public
            static
            Brick.Physics.DriveTrain.GearAttachment
            _default_inputAttachment(
                Brick.Physics.DriveTrain.RotatingShaft _this  // Convention is to call "this" _this (because "this" means something else in a static function)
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
            /// Same steps as _default_inputAttachment, but writes sign 1 and name
            /// "outputAttachment".
            /// </summary>
            public
            static
            Brick.Physics.DriveTrain.GearAttachment
            _default_outputAttachment(
                Brick.Physics.DriveTrain.RotatingShaft _this  // Convention is to call "this" _this (because "this" means something else in a static function)
            ,   Brick.Physics.DriveTrain.GearAttachment  _val)
            {
                if(_val is null)
                {
                    _val = Brick.Physics.DriveTrain.GearAttachment._preConstructor();
                    _val._initialize();
                }
                _val._signFn = null; // Make assignable (if not already assignable)
                _val._sign = 1d;
                _val._nameFn = null; // Make assignable (if not already assignable)
                _val._name = "outputAttachment";
                return _val;
            }

            /// <summary>
            /// The flag is set before any child is triggered, so a re-entrant call returns at once
            /// and OnInit fires at most once per instance. Children are read through fields rather
            /// than properties, so no bound function is evaluated and null children are skipped.
            /// This instance's OnInit runs last, after every child and dynamic child.
            /// </summary>
            public override void _TriggerOnInit()
            {
                if(this._initialized) return;
                this._initialized = true;
                if(this._transform != null) this._transform._TriggerOnInit();
                if(this._localTransform != null) this._localTransform._TriggerOnInit();
                if(this._massProperties != null) this._massProperties._TriggerOnInit();
                if(this._kinematics != null) this._kinematics._TriggerOnInit();
                if(_inputAttachment != null) _inputAttachment._TriggerOnInit();
                if(_outputAttachment != null) _outputAttachment._TriggerOnInit();
                
                this._TriggerDynamicChildrenOnInit();
                OnInit();
            }
        }
}	}
