/*
 * Defines the robot-arm Segment entity. It registers and builds a shared model type, with named
 * attributes and defaults, on the first read of ModelType. Instances are built in a fixed order:
 * allocate, bind to the model's default value, pre-initialize, initialize, then trigger OnInit.
 * Four properties cache a field, or recompute it through an optional delegate guarded against
 * re-entry. Once triggered, OnInit hands every rigid-body attachment among the entity's values to
 * the segment's body.
 */
using System;
using Brick.ROS;
using Brick.Physics;
using Brick.Scene;
using Brick.Math;
using System.Linq.Expressions;
using System.Linq;
using Mechanics = Brick.Physics.Mechanics;
using System.Reflection;
using System.Diagnostics;

namespace Brick.Robotics
{
   public partial class Segment : Brick.Physics.Component, ISegment
   {
      #region BaseInjections
      /// <summary>
      /// Does nothing when Body is null. Otherwise the robot marks Body as the attachment's parent
      /// before Body adds it, so the parent link is set before the body holds the attachment. Each
      /// read of Body may rerun its delegate if one is set.
      /// </summary>
      public void GiveBodyParenthood(Mechanics.RigidBodyAttachment attachment)
      {
         // Reads through the Body getter rather than _body, so a bound _bodyFn is evaluated here.
         if (Body is null)
            return;
         Robot.SetAsParent(Body, attachment);
         Body.Add(attachment);
      }
      #endregion BaseInjections

      /// <summary>
      /// Invokation JOIN on Deserialization opertion when parent is added to scene
      /// </summary> 
      public override void OnInit()
      {
         // Base initialization runs first, so the base type's setup is done before attachments are
         // parented.
         base.OnInit();
         // Add self reference to attached bodies
         foreach (var _a in this._Values.OfType<Mechanics.RigidBodyAttachment>())
         {
            // Called for each RigidBodyAttachment among _Values, whatever its name. With a null
            // Body, every call returns early and no attachment is parented.
            GiveBodyParenthood(_a);
         }
      }
      /// <summary>
      /// INTERNAL USE ONLY
      /// Seperate allocator for inheritance.
      /// __Never use new()__. Use X.Create() instead.
      /// It handles optional static (pre)constructor.
      /// </summary> 
      public Segment(Object._OnlyAllocate c) : base(c) { }
      /// <summary>
      /// __Never use new ... ()__. 
      /// Use X.Create() to initialize in the ModelType context.
      /// </summary> 
      public Segment() : base() { }
      /// <summary>
      /// Get or set attribute on Entity type for run-time polymorphism
      /// </summary> 
      public new dynamic this[string name]
      {
         // Forwards to the base indexer; this declaration only re-exposes it as dynamic under
         // `new`.
         get => base[name];
         set => base[name] = value;
      }
      /// <summary>ModelType of Entity instance</summary> 
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public override Type _ModelType => ModelType;

      /// <summary>ModelPath of Entity instance</summary> 
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public override TypePath _ModelPath => ModelPath;

      /// <summary>
      /// Default constructor
      /// </summary>
      public static new Segment Create()
      {
         // Returns null, rather than throwing, if the instance the model creates is not a Segment.
         return ModelType.CreateInstance() as Segment;
      }
      /// <summary>
      /// Null until registerModel assigns it, which the ModelType getter ensures before reading it.
      /// </summary>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      static Type _modelType;
      /// <summary>
      /// Explicit model for the entity. Is instance of Type.
      /// </summary>
      /// <returns>EntityType Method Group instance</returns>
      /// <remarks>
      /// Legal to use as local variable name.
      /// </remarks>
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static new Type ModelType
      {
         get
         {
            // Registration runs on every access; the model is built only while its load state is
            // Uninitialized.
            registerModel();
            // _initModel switches the state to Loading at once, so a nested ModelType read during
            // the build returns the half-built type instead of starting a second build.
            if (_modelType.LoadState is LoadState.Uninitialized)
               _initModel(_modelType as EntityType);
            return _modelType;
         }
      }

      /// <summary>
      /// Constructor of instance Type
      /// </summary>
      private static void _initModel(EntityType t)
      {
         // Runs at most once per type, because the load state leaves Uninitialized before any
         // attribute work starts.
         t.lDebug("Register compiled model");
         t.LoadState = LoadState.Loading;

         t.Doc = @"Model of a Segment, which is a component between two Joints of a RobotArm. A Segment has one input and one output attachemt, defining the direction from the RobotBase to the tool
  A Segment has a Mechanics.RigidBody attribute, body, which define it's degrees of freedom. The Segment may have an ExternalReference, which ref. to a RigidBody in an external scene description, defined in the external model imported by the externalFilePath of the Robot of consern.
  The Segment can be assigned a collisionGeometry, which will automatically be part of the body.";
         // Inherits from the Component model, so attributes not added below come from Component.
         t.Origin = Component.ModelType as EntityType;
         // The four reflective lookups depend on these exact method names and binding flags. A
         // rename makes GetMethod return null, and the Expression.Call on CompiledConstructor then
         // throws.
         t.CompiledConstructor = typeof(Segment).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
         t.CompiledPreConstructor = typeof(Segment).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
         t.CompiledPreInitializer = typeof(Segment).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
         t.CompiledInitializer = typeof(Segment).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
         // New default values are produced by _constructor, the same path used by compiled
         // construction.
         t.DefaultValue.ValFn = _constructor;
         t.DefaultValue.Scope = t.Scope;
         t.DefaultValue.Origin = t.Origin.DefaultValue;
         // Builds a static call expression with no arguments, which matches _constructor's
         // parameterless signature.
         t.DefaultValue.LinqDataInitializer = Expression.Call(null, t.CompiledConstructor);
         Attribute _a0; // externalReference
         // externalReference and body get typed Null defaults, so a model value exists for them
         // even though instances start with null fields.
         _a0 = new Attribute { Name = Brick.Name.Unsafe(@"externalReference"), Type = _String.ModelType };
         // Storing each Attribute in _ModelAttributes is what lets the property setters name the
         // attribute in their update events.
         _ModelAttributes.externalReference = _a0;
         _a0.Value = new Null(_String.ModelType);
         _a0.Value.Name = Brick.Name.Unsafe(@"externalReference");
         t.AddAttribute(_a0);
         Attribute _a1; // body
         _a1 = new Attribute { Name = Brick.Name.Unsafe(@"body"), Type = Mechanics.RigidBody.ModelType };
         _ModelAttributes.body = _a1;
         _a1.Value = new Null(Mechanics.RigidBody.ModelType);
         _a1.Value.Name = Brick.Name.Unsafe(@"body");
         t.AddAttribute(_a1);
         Attribute _a2; // inputAttachment
         // The attribute is declared as the general RigidBodyAttachment type, but its default
         // value is a HingeAttachment.
         _a2 = new Attribute { Name = Brick.Name.Unsafe(@"inputAttachment"), Type = Mechanics.RigidBodyAttachment.ModelType };
         _ModelAttributes.inputAttachment = _a2;
         _a2.Value = Mechanics.HingeAttachment.ModelType.CreateValue();
         _a2.Value.Name = Brick.Name.Unsafe(@"inputAttachment");
         _a2.Value.Origin = Mechanics.HingeAttachment.ModelType.DefaultValue;
         // The hinge's compiled initializer is its own _constructor, so the model default and the
         // instance default from _default_inputAttachment both come from HingeAttachment
         // construction.
         _a2.Value.LinqCompiledInitializer = (System.Func<Mechanics.HingeAttachment>)Mechanics.HingeAttachment._constructor;
         Value _v0; // name
         _v0 = _String.ModelType.CreateValue();
         _v0.Val = @"inputAttachment";
         _v0.Name = Brick.Name.Unsafe(@"name");
         ((EntityValue)_a2.Value).Set(Brick.Name.Unsafe(@"name"), _v0);
         t.AddAttribute(_a2);
         Attribute _a3; // outputAttachment
         _a3 = new Attribute { Name = Brick.Name.Unsafe(@"outputAttachment"), Type = Mechanics.RigidBodyAttachment.ModelType };
         _ModelAttributes.outputAttachment = _a3;
         _a3.Value = Mechanics.HingeAttachment.ModelType.CreateValue();
         _a3.Value.Name = Brick.Name.Unsafe(@"outputAttachment");
         _a3.Value.Origin = Mechanics.HingeAttachment.ModelType.DefaultValue;
         _a3.Value.LinqCompiledInitializer = (System.Func<Mechanics.HingeAttachment>)Mechanics.HingeAttachment._constructor;
         Value _v1; // name
         _v1 = _String.ModelType.CreateValue();
         _v1.Val = @"outputAttachment";
         _v1.Name = Brick.Name.Unsafe(@"name");
         ((EntityValue)_a3.Value).Set(Brick.Name.Unsafe(@"name"), _v1);
         t.AddAttribute(_a3);
         Value _v2; // wantInternalPositioning
         _v2 = _Bool.ModelType.CreateValue();
         _v2.Val = false;
         _v2.Name = Brick.Name.Unsafe(@"wantInternalPositioning");
         // Overrides only the default value's setting, with no new attribute added. It mirrors
         // _preInitialize, which resets _wantInternalPositioning to false.
         t.DefaultValue.Set(Brick.Name.Unsafe(@"wantInternalPositioning"), _v2);
         Value _v3; // positionAsBlock
         _v3 = _Bool.ModelType.CreateValue();
         _v3.Val = true;
         _v3.Name = Brick.Name.Unsafe(@"positionAsBlock");
         // positionAsBlock defaults to true, matching the true written in _preInitialize.
         t.DefaultValue.Set(Brick.Name.Unsafe(@"positionAsBlock"), _v3);
         // Marked Loaded only after every attribute and default is in place.
         t.LoadState = LoadState.Loaded;
      }

      #region Attributes
      #region CompoundProperties
      /// <summary>
      /// External reference for ex. url to SDF body part
      /// </summary>/// <value>Getter of attribute <c>externalReference</c> </value>
      public string ExternalReference { 
         get
         {
            // With no delegate bound, the cached field is the value, as after a setter call or
            // _preInitialize.
            if (_externalReferenceFn is null)
            {
               return _externalReference;
            }
            else
            {

               var _oldFn = _externalReferenceFn;
               // While _oldFn runs, a re-entrant read of this property calls the sentinel instead
               // of recursing into _oldFn.
               _externalReferenceFn = _circularEvaluationSentinel<string>;
               try
               {
                  // The result is cached, but the delegate stays bound, so each later read
                  // evaluates it again until a setter clears it.
                  _externalReference = _oldFn();
               }
               catch (CircularEvaluationException _e)
               {
                  // Rewraps the cycle with this attribute's model value. The caught exception is
                  // kept as inner only when it carries a Value.
                  throw new CircularEvaluationException(_externalReferenceModel, _e.Value is null ? null : _e);
               }
               finally
               {
                  // Restoring in finally matters: any exception, such as the undefined-function
                  // exception, would otherwise leave the sentinel bound for good.
                  _externalReferenceFn = _oldFn;
               }
            }

            return _externalReference;
         }
         set
         {
            // Clearing the delegate first fixes the property to the assigned value, so later reads
            // return it directly.
            _externalReferenceFn = null;
            _externalReference = value;
            // The ModelAttributes fields stay null until _initModel runs, so a set before then
            // passes a null attribute.
            _triggerUpdateEvent(_ModelAttributes?.externalReference);
         }
      }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Value _externalReferenceModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("externalReference"));
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _externalReferenceIsDefault => _externalReferenceModel is null || _externalReferenceModel.IsDefault;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _externalReferenceIsUndefined => _externalReferenceFn == _undefinedFn_externalReference;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public string _externalReference;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Func<string> _externalReferenceFn = null;
      #endregion CompoundProperties
      #region CompoundProperties
      /// <summary>
      /// Default rigidbody
      /// </summary>/// <value>Getter of attribute <c>body</c> </value>
      public Mechanics.RigidBody Body { 
         get
         {
            if (_bodyFn is null)
            {
               return _body;
            }
            else
            {

               var _oldFn = _bodyFn;
               // Same guarded evaluation as ExternalReference, but for body. A body delegate that
               // reads Body again hits the sentinel.
               _bodyFn = _circularEvaluationSentinel<Mechanics.RigidBody>;
               try
               {
                  // Every Body read in GiveBodyParenthood passes through here when _bodyFn is set.
                  _body = _oldFn();
               }
               catch (CircularEvaluationException _e)
               {
                  throw new CircularEvaluationException(_bodyModel, _e.Value is null ? null : _e);
               }
               finally
               {
                  _bodyFn = _oldFn;
               }
            }

            return _body;
         }
         set
         {
            // Setting Body clears any delegate, so OnInit's parenting later uses this exact
            // object.
            _bodyFn = null;
            _body = value;
            _triggerUpdateEvent(_ModelAttributes?.body);
         }
      }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Value _bodyModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("body"));
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _bodyIsDefault => _bodyModel is null || _bodyModel.IsDefault;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _bodyIsUndefined => _bodyFn == _undefinedFn_body;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Mechanics.RigidBody _body;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Func<Mechanics.RigidBody> _bodyFn = null;
      #endregion CompoundProperties
      #region CompoundProperties
      /// <summary>
      /// Get input attachment of a segment
      /// </summary>/// <value>Getter of attribute <c>inputAttachment</c> </value>
      public Mechanics.RigidBodyAttachment InputAttachment { 
         get
         {
            if (_inputAttachmentFn is null)
            {
               return _inputAttachment;
            }
            else
            {

               var _oldFn = _inputAttachmentFn;
               // Same pattern for inputAttachment. Between _preInitialize and _initialize, _oldFn
               // here is the undefined function, so a read throws its plain exception.
               _inputAttachmentFn = _circularEvaluationSentinel<Mechanics.RigidBodyAttachment>;
               try
               {
                  _inputAttachment = _oldFn();
               }
               catch (CircularEvaluationException _e)
               {
                  // The undefined-function exception is a plain Exception, so it skips this catch
                  // and reaches the caller unwrapped.
                  throw new CircularEvaluationException(_inputAttachmentModel, _e.Value is null ? null : _e);
               }
               finally
               {
                  _inputAttachmentFn = _oldFn;
               }
            }

            return _inputAttachment;
         }
         set
         {
            _inputAttachmentFn = null;
            _inputAttachment = value;
            // Setting the attachment also replaces any undefined marker, so _initialize then keeps
            // this value and skips the default hinge.
            _triggerUpdateEvent(_ModelAttributes?.inputAttachment);
         }
      }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Value _inputAttachmentModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("inputAttachment"));
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _inputAttachmentIsDefault => _inputAttachmentModel is null || _inputAttachmentModel.IsDefault;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _inputAttachmentIsUndefined => _inputAttachmentFn == _undefinedFn_inputAttachment;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Mechanics.RigidBodyAttachment _inputAttachment;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Func<Mechanics.RigidBodyAttachment> _inputAttachmentFn = null;
      #endregion CompoundProperties
      #region CompoundProperties
      /// <summary>
      /// Get output attachment of a segment
      /// </summary>/// <value>Getter of attribute <c>outputAttachment</c> </value>
      public Mechanics.RigidBodyAttachment OutputAttachment { 
         get
         {
            if (_outputAttachmentFn is null)
            {
               return _outputAttachment;
            }
            else
            {

               var _oldFn = _outputAttachmentFn;
               // Same pattern as InputAttachment, with the output attachment's undefined marker
               // and default.
               _outputAttachmentFn = _circularEvaluationSentinel<Mechanics.RigidBodyAttachment>;
               try
               {
                  _outputAttachment = _oldFn();
               }
               catch (CircularEvaluationException _e)
               {
                  throw new CircularEvaluationException(_outputAttachmentModel, _e.Value is null ? null : _e);
               }
               finally
               {
                  _outputAttachmentFn = _oldFn;
               }
            }

            return _outputAttachment;
         }
         set
         {
            _outputAttachmentFn = null;
            _outputAttachment = value;
            _triggerUpdateEvent(_ModelAttributes?.outputAttachment);
         }
      }
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Value _outputAttachmentModel => _ModelValue?.LocateElement(Brick.Name.Unsafe("outputAttachment"));
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _outputAttachmentIsDefault => _outputAttachmentModel is null || _outputAttachmentModel.IsDefault;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public bool _outputAttachmentIsUndefined => _outputAttachmentFn == _undefinedFn_outputAttachment;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Mechanics.RigidBodyAttachment _outputAttachment;
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public Func<Mechanics.RigidBodyAttachment> _outputAttachmentFn = null;
      #endregion CompoundProperties
      #endregion Attributes

      #region Constructors
      public static Segment _preConstructor()
      {
         // Allocates through the OnlyAllocate constructor, skipping the public default
         // constructor.
         var _this = new Segment(OnlyAllocate);
         // Every instance built here points at the one shared DefaultValue of the model type.
         _this._ModelValue = (EntityValue)ModelType.DefaultValue;
         // Pre-initialization must come before _initialize, because _initialize tests for the
         // undefined markers it installs.
         _this._preInitialize();
         return _this;
      }
      public static Segment _constructor()
      {
         var _this = _preConstructor();
         // Initialize, then trigger OnInit: children must exist before the cascade in
         // _TriggerOnInit reaches them.
         _this._initialize();
         _this._TriggerOnInit();
         return _this;
      }
      #endregion Constructors

      #region Allocator
      /// <summary>
      /// Allocator for default values
      /// </summary>
      public new void _defaultAllocator()
      {
         base._defaultAllocator();
      }

      /// <summary>
      /// Pre-initialization allocator for dependencies to avoid circularities in initilization delegate invokation
      /// </summary>
      public new void _preInitialize()
      {
         base._preInitialize();
         // Plain fields are reset with null delegates, so they read as values at once. Here
         // positionAsBlock starts true and the rest start at default.
         _wantInternalPositioning = default;
         _wantInternalPositioningFn = null;
         _positionAsBlock = true;
         _positionAsBlockFn = null;
         _externalReference = default;
         _externalReferenceFn = null;
         _body = default;
         _bodyFn = null;
         // The attachments get undefined markers instead of values, so _initialize can tell
         // untouched attachments from ones already assigned.
         _inputAttachmentFn = _undefinedFn_inputAttachment;
         _outputAttachmentFn = _undefinedFn_outputAttachment;

      }

      /// <summary>
      /// Initialize instance
      /// </summary>
      /// <remarks>
      /// Allows evaluation of cascade dependencies
      /// </remarks>
      public new void _initialize()
      {
         // Only an attachment still holding the marker gets a default. For example, if a setter
         // ran after _preInitialize, the marker is gone and that value is kept.
         if (_inputAttachmentFn == _undefinedFn_inputAttachment)
         {
            _inputAttachmentFn = null;
            // The default helper is passed null, so it always builds a new hinge here.
            _inputAttachment = _default_inputAttachment(this, default);
         }
         if (_outputAttachmentFn == _undefinedFn_outputAttachment)
         {
            _outputAttachmentFn = null;
            _outputAttachment = _default_outputAttachment(this, default);
         }

         // The base initializer runs after this type's attachments are filled in.
         base._initialize();
      }
      public static string _undefinedFn_externalReference() { throw new Exception($"Robotics.Segment.externalReference is undefined"); }
      public static Mechanics.RigidBody _undefinedFn_body() { throw new Exception($"Robotics.Segment.body is undefined"); }
      /// <summary>
      /// Bound as a delegate by _preInitialize. Reading InputAttachment before _initialize calls it
      /// and throws.
      /// </summary>
      public static Mechanics.RigidBodyAttachment _undefinedFn_inputAttachment() { throw new Exception($"Robotics.Segment.inputAttachment is undefined"); }
      public static Mechanics.RigidBodyAttachment _undefinedFn_outputAttachment() { throw new Exception($"Robotics.Segment.outputAttachment is undefined"); }
      public static Mechanics.HingeAttachment _default_inputAttachment(Segment _this, Mechanics.HingeAttachment _val)
      {
         // Evaluate 'default:' tag
         if (_val is null)
         {
            // Builds the hinge through its pre-constructor and initializer only; its OnInit fires
            // later, when this segment's _TriggerOnInit reaches _inputAttachment.
            _val = Mechanics.HingeAttachment._preConstructor();
            _val._initialize();
         }
         // The name is written straight to the field with its delegate cleared, so it is fixed as
         // "inputAttachment" whether the hinge was given or built.
         _val._nameFn = null;
         _val._name = @"inputAttachment";

         return _val;
      }
      public static Mechanics.HingeAttachment _default_outputAttachment(Segment _this, Mechanics.HingeAttachment _val)
      {
         // Evaluate 'default:' tag
         if (_val is null)
         {
            // Same construction as the input default; only the assigned name differs.
            _val = Mechanics.HingeAttachment._preConstructor();
            _val._initialize();
         }
         _val._nameFn = null;
         _val._name = @"outputAttachment";

         return _val;
      }
      #endregion Allocator

      #region Casting
      /// <summary>
      /// Initiate attribute events, etc.
      /// </summary>
      public override void _TriggerOnInit()
      {
         // The flag makes the cascade run once; a second call, or a cycle back to this segment,
         // returns here.
         if (_initialized)
            return;
         _initialized = true;
         // Reads backing fields rather than properties, so no delegate is evaluated while
         // triggering. A child still only bound to a delegate is skipped if its field is null.
         if (!(_transform is null))
            _transform._TriggerOnInit();
         if (!(_localTransform is null))
            _localTransform._TriggerOnInit();
         // Children are triggered in a fixed order: transforms, body, input attachment, then
         // output attachment.
         if (!(_body is null))
            _body._TriggerOnInit();
         if (!(_inputAttachment is null))
            _inputAttachment._TriggerOnInit();
         if (!(_outputAttachment is null))
            _outputAttachment._TriggerOnInit();
         // Apply initializers for dynamic children not in constructor
         _TriggerDynamicChildrenOnInit();

         // Invoke custom one-time-only initialization method
         OnInit();
      }
      #endregion Casting

      #region ModelInitializers
      /// <summary>ModelPath of type instance</summary>
      public static TypePath ModelPath = new TypePath(Path.Unsafe($"Robotics.{nameof(Segment)}"));
      /// <summary>
      /// The static flag makes registration happen once; later ModelType reads reuse the stored
      /// _modelType. _initModel is passed along so the registry can build the model when needed.
      /// </summary>
      internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Segment", "Segment", typeof(Segment), ModelPath, _initModel); }

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public static new ModelAttributes _ModelAttributes = new ModelAttributes();
      public new partial class ModelAttributes : Component.ModelAttributes
      {
         /// <summary>
         /// Each field holds the Attribute created for it in _initModel and stays null until then.
         /// </summary>
         public Attribute externalReference;
         public Attribute body;
         public Attribute inputAttachment;
         public Attribute outputAttachment;
      }
      #endregion ModelInitializers
      /// <summary>
      /// Set by registerModel before it calls the registry, so a nested registerModel call during
      /// registration returns at once.
      /// </summary>
      private static bool _isRegistered = false;
   };
}
