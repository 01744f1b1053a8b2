using System;
using Brick;
using Brick.Math;
using Brick.Scene;
namespace Brick.Signal 
{
    /// <summary>
    /// Outputs the current torque of a gear interaction. The unit is Nm. If atOutputAttachment parameter is set to true, the torque reported is  the torque felt by the body of attachment2 of the gear connector. If atOutputAttachment parameter is set to false, the torque reported is  the torque felt by the body of attachment1 of the gear connector.
    /// </summary>
    public partial class GearTorqueOutput : 
        ForceScalarOutput, 
        IGearTorqueOutput
    {
        
        // Check if ModelType exists and call _initModel until _initModel registers compiled model
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Type _modelType;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Brick.Physics.DriveTrain.GearConnector _gear;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<Brick.Physics.DriveTrain.GearConnector> _gearFn;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Boolean _atOutputAttachment;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<System.Boolean> _atOutputAttachmentFn;
        
        /// <summary>
        /// Get the current torque 
        /// <br/>Datatype: Real
        /// </summary>
        public override System.Double GetData()
        {
            // A missing gear or interaction yields 0.0 instead of throwing. The Gear getter can
            // still throw while gear is undefined.
            if (Gear == null || Gear.Interaction == null )
                return 0.0;
            
            // CurrentTorque is returned as-is on the output side (the default). On the input side
            // it is scaled down by the ratio.
            var ret = Gear.Interaction.CurrentTorque;
            // The ratio is skipped when it is zero to avoid a division by zero. In that case the
            // raw torque is returned even for the input side. Example: 120 Nm with ratio 4 gives
            // 30 Nm at the input; with ratio 0 it gives 120 Nm.
            if (!AtOutputAttachment && Gear.Interaction.GearRatio != 0)
                ret /= Gear.Interaction.GearRatio;
            
            return ret;
        }
        
        
        public GearTorqueOutput(Object._OnlyAllocate t) : base(t) {}
        public GearTorqueOutput() {}
        
        public new object this[string name]
        {
            get => base[name];
            set => base[name] = value;
        }
        
        /// <summary>
        /// Get the CLR runtime constructed metamodel type of this instance
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;
        
        /// <summary>
        /// Get root path of the metamodel
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;
        
        /// <summary>
        /// Factory method to create an instance of the generated class GearTorqueOutput.
        /// </summary>
        public static GearTorqueOutput Create()
        { return ModelType.CreateInstance() as GearTorqueOutput; }
        
        /// <summary>
        /// Get the CLR runtime constructed Model instance of Signal.GearTorqueOutput
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get
            {
                registerModel();
                
                // Check if _modelType has been initialized
                if (_modelType.LoadState == LoadState.Uninitialized) 
                    _initModel(_modelType as EntityType); 
                
                return _modelType;
            }
        }
        
        /// <summary>
        /// Meta attributes holder class for Signal.GearTorqueOutput
        /// </summary>
        public new class ModelAttributes : Signal.ForceScalarOutput.ModelAttributes
        { 
            public Attribute gear;
            public Attribute atOutputAttachment;
        }
        
        /// <summary>
        /// Get meta attribute instances for Signal.GearTorqueOutput. This should only be accessed for reflection purposes.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();
        
        private static void _initModel(EntityType t)
        {
            
            t.lDebug("Register compiled model");
            
            // Load state off means change to registered
            t.LoadState = LoadState.Loading;
            
            t.Doc = "Outputs the current torque of a gear interaction. The unit is Nm. If atOutputAttachment parameter is set to true, the torque reported is  the torque felt by the body of attachment2 of the gear connector. If atOutputAttachment parameter is set to false, the torque reported is  the torque felt by the body of attachment1 of the gear connector.";
            
                // Inherits ForceScalarOutput's metamodel, so DefaultValue.Origin below depends on
                // that type already being registered.
                t.Origin = (EntityType) Signal.ForceScalarOutput.ModelType;
            
            // Register runtime constructor
            t.CompiledConstructor = typeof(GearTorqueOutput).GetMethod("_constructor", System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic);
            
            // Register runtime preconstructor
            t.CompiledPreConstructor = typeof(GearTorqueOutput).GetMethod("_preConstructor", System.Reflection.BindingFlags.Static|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.NonPublic);
            
            // Register instance pre-initializer method
            t.CompiledPreInitializer = typeof(GearTorqueOutput).GetMethod("_preInitialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            
            // Register instance initializer method
            t.CompiledInitializer = typeof(GearTorqueOutput).GetMethod("_initialize", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            
            // Register a constructor for the default value of the entity
            t.DefaultValue.ValFn = _constructor;
            
            // Assign scope to model entity default value
            t.DefaultValue.Scope = t.Scope;
            
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            
            // Assign LINQ Data Initializer
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
            
            
            Attribute gear = new Attribute {
                Name = Brick.Name.Unsafe("gear"),
                
                    Type = Brick.Physics.DriveTrain.GearConnector.ModelType
                
            }; 
            
            _ModelAttributes.gear = gear;
            t.AddAttribute(gear);
            Attribute atOutputAttachment = new Attribute {
                Name = Brick.Name.Unsafe("atOutputAttachment"),
                
                    Type = Brick._Bool.ModelType
                
            }; 
            
            _ModelAttributes.atOutputAttachment = atOutputAttachment;
            // Gives the attribute a default value of true. This must agree with the true set on
            // the field in _preInitialize, or the metamodel and the instance disagree.
            atOutputAttachment.Value = Brick._Bool.ModelType.CreateValue();
            atOutputAttachment.Value.Val = true ;
            // The value's name is kept equal to the attribute name.
            atOutputAttachment.Value.Name = Brick.Name.Unsafe("atOutputAttachment") ;
            t.AddAttribute(atOutputAttachment);
            // Marked Loaded only after both attributes are attached.
            t.LoadState = LoadState.Loaded;
        }
        
        /// <summary>
        /// 
        /// <para name="Type">
        /// <see cref="Brick.Physics.DriveTrain.GearConnector"/>
        /// </para>
        /// <para name="Val">
        /// undefined
        /// </para>
        /// <para name="AggregationKind">
        /// Composite (part)
        /// </para>
        /// <para name="Visibility">
        /// Public
        /// </para>
        /// </summary>
        public Brick.Physics.DriveTrain.GearConnector Gear 
        { 
            // The function is re-evaluated on every read and the result cached in _gear. A set
            // value bypasses the function.
            get
            { 
                // Check if _gearFn is null
                if (_gearFn == null)
                    // Return _gear;
                    return _gear; 
                
                var fn = _gearFn;
                
                // Guard against circular evaluation
                _gearFn = Object._circularEvaluationSentinel<Brick.Physics.DriveTrain.GearConnector>;
                
                try 
                {
                    // Otherwise invoke value function
                    _gear = fn(); 
                }
                catch (CircularEvaluationException cee)
                {
                    // Wrap circular dependency errors
                    cee = (cee.Value != null) ? cee : null;
                    // Rethrown against this attribute's model value. The inner exception is kept
                    // only when it has a Value.
                    throw new CircularEvaluationException(_gearModel, cee);
                } 
                finally
                {
                    // Restore value function
                    _gearFn = fn;
                }
                
                return _gear; 
            }
            set
            {
                // The function is dropped so the set value wins on later reads.
                _gearFn = null;
                
                // Set value
                _gear = value;
                
                // Trigger update event
                this._triggerUpdateEvent(_ModelAttributes?.gear);
            }
        }
        
        /// <summary>
        /// 
        /// <para name="Type">
        /// <see cref="Brick.Physics.DriveTrain.GearConnector"/>
        /// </para>
        /// <para name="Val">
        /// undefined
        /// </para>
        /// <para name="AggregationKind">
        /// Composite (part)
        /// </para>
        /// <para name="Visibility">
        /// Public
        /// </para>
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Value _gearModel => _ModelValue?.LocateElement("gear"); 
        
        /// <summary>
        /// Check if gear is marked as default value. True if default value, False otherwise
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _gearIsDefault => _gearModel == null || _gearModel.IsDefault;
        
        /// <summary>
        /// Check if Gear is undefined. True if undefined, False otherwise
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _gearIsUndefined => _gearFn == _undefinedFn_gear; 
        
        /// <summary>
        /// 
        /// <para name="Doc">
        /// Default: Is true if the torque is at the attachment of the %joint that is connected to the output of the transmission (at the last attachment of the joint). Is false if the torque is at the other attachment of the %joint that is connected to the input of the transmission.
        /// </para>
        /// <para name="Type">
        /// <see cref="Brick._Bool"/>
        /// </para>
        /// <para name="Val">
        /// true
        /// </para>
        /// <para name="AggregationKind">
        /// Composite (part)
        /// </para>
        /// <para name="Visibility">
        /// Public
        /// </para>
        /// </summary>
        public System.Boolean AtOutputAttachment 
        { 
            // Same evaluation scheme as Gear. When no function is bound, the plain field, true by
            // default, is returned.
            get
            { 
                // Check if _atOutputAttachmentFn is null
                if (_atOutputAttachmentFn == null)
                    // Return _atOutputAttachment;
                    return _atOutputAttachment; 
                
                var fn = _atOutputAttachmentFn;
                
                // Guard against circular evaluation
                _atOutputAttachmentFn = Object._circularEvaluationSentinel<System.Boolean>;
                
                try 
                {
                    // Otherwise invoke value function
                    _atOutputAttachment = fn(); 
                }
                catch (CircularEvaluationException cee)
                {
                    // Wrap circular dependency errors
                    cee = (cee.Value != null) ? cee : null;
                    throw new CircularEvaluationException(_atOutputAttachmentModel, cee);
                } 
                finally
                {
                    // Restore value function
                    _atOutputAttachmentFn = fn;
                }
                
                return _atOutputAttachment; 
            }
            set
            {
                // Assigning clears any bound function. The update event is raised with the
                // atOutputAttachment attribute.
                _atOutputAttachmentFn = null;
                
                // Set value
                _atOutputAttachment = value;
                
                // Trigger update event
                this._triggerUpdateEvent(_ModelAttributes?.atOutputAttachment);
            }
        }
        
        /// <summary>
        /// 
        /// <para name="Doc">
        /// Default: Is true if the torque is at the attachment of the %joint that is connected to the output of the transmission (at the last attachment of the joint). Is false if the torque is at the other attachment of the %joint that is connected to the input of the transmission.
        /// </para>
        /// <para name="Type">
        /// <see cref="Brick._Bool"/>
        /// </para>
        /// <para name="Val">
        /// true
        /// </para>
        /// <para name="AggregationKind">
        /// Composite (part)
        /// </para>
        /// <para name="Visibility">
        /// Public
        /// </para>
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Value _atOutputAttachmentModel => _ModelValue?.LocateElement("atOutputAttachment"); 
        
        /// <summary>
        /// Check if atOutputAttachment is marked as default value. True if default value, False otherwise
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _atOutputAttachmentIsDefault => _atOutputAttachmentModel == null || _atOutputAttachmentModel.IsDefault;
        
        /// <summary>
        /// Check if AtOutputAttachment is undefined. True if undefined, False otherwise
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _atOutputAttachmentIsUndefined => _atOutputAttachmentFn == _undefinedFn_atOutputAttachment; 
        
        /// <summary>
        /// Static pre-constructor of Signal.GearTorqueOutput type
        /// </summary>
        public static GearTorqueOutput _preConstructor()
        {
            var _this = new GearTorqueOutput(Object.OnlyAllocate);
            
            // The default model value is attached before pre-initialization.
            _this._ModelValue = (EntityValue) ModelType.DefaultValue;
            
            // Call instance preinitializer
            _this._preInitialize(); 
            
            // Return an allocated instance of type Signal.GearTorqueOutput 
            return _this; 
        }
        
        /// <summary>
        /// Static constructor of Signal.GearTorqueOutput type
        /// </summary>
        public static GearTorqueOutput _constructor()
        {
            var _this = _preConstructor();
            
            // Call instance initializer
            _this._initialize(); 
            
            // Call lifecycle event OnInit
            _this._TriggerOnInit(); 
            
            // Return an allocated instance of type Signal.GearTorqueOutput 
            return _this; 
        }
        
        /// <summary>
        /// Default allocator
        /// </summary>
        public new void _defaultAllocator()
        {
            base._defaultAllocator();
        }
        
        /// <summary>
        /// 
        /// <para name="Val">
        /// undefined
        /// </para>
        /// <para name="Name">
        /// gear
        /// </para>
        /// <para name="Type">
        /// <see cref="Brick.Physics.DriveTrain.GearConnector"/>
        /// </para>
        /// </summary>
        public static new Brick.Physics.DriveTrain.GearConnector _undefinedFn_gear() => throw new Exception("Signal.GearTorqueOutput.gear is undefined");
        
        /// <summary>
        /// 
        /// <para name="Doc">
        /// Default: Is true if the torque is at the attachment of the %joint that is connected to the output of the transmission (at the last attachment of the joint). Is false if the torque is at the other attachment of the %joint that is connected to the input of the transmission.
        /// </para>
        /// <para name="Val">
        /// true
        /// </para>
        /// <para name="Name">
        /// atOutputAttachment
        /// </para>
        /// <para name="Type">
        /// <see cref="Brick._Bool"/>
        /// </para>
        /// </summary>
        public static new System.Boolean _undefinedFn_atOutputAttachment() => throw new Exception("Signal.GearTorqueOutput.atOutputAttachment is undefined");
        
        /// <summary>
        /// Pre-initialization of a new instance. Called before _initialize and post _defaultAllocator
        /// </summary>
        public new void _preInitialize()
        {
            base._preInitialize();
            
            // Gear has no default, so reading it before assignment throws
            // "Signal.GearTorqueOutput.gear is undefined".
            _gearFn = _undefinedFn_gear;
            
            // Setup instance with default values
            _atOutputAttachment = true;
            // A null function means AtOutputAttachment reads the stored true directly and never
            // counts as undefined.
            _atOutputAttachmentFn = null;
            
        }
        
        /// <summary>
        /// (Re-)Initialization of member _value
        /// </summary>
        public new void _initialize()
        {
            base._initialize();
            
        }
        
        /// <summary>
        /// TriggerOnInit - Triggers OnInit lifecycle event on the object
        /// </summary>
        public override void _TriggerOnInit()
        {
            // OnInit fires at most once per instance.
            if (_initialized)
                return;
                
            _initialized = true;
            
            
            // Reads the field directly, so an undefined or function-bound gear is not evaluated
            // here.
            if (_gear != null)
                _gear._TriggerOnInit();
            
            // Trigger _TriggerOnInit on all dynamic children as well
            _TriggerDynamicChildrenOnInit();
            
            // Call OnInit listener
            OnInit(); 
        }
        
        private static bool _isRegistered = false;
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("GearTorqueOutput", "GearTorqueOutput", typeof(GearTorqueOutput), ModelPath, _initModel); }
        
        public static new TypePath ModelPath = new TypePath(Path.Unsafe("Signal.GearTorqueOutput"), null);
    }
}
