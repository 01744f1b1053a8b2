using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Text;
using Rock.Collections;

namespace Brick
{
    /// <summary>
    /// Type implementation for 'proper' types
    /// </summary>
    public class EntityType : Type, IEntityType
    {
        /// <summary>
        /// The model attributes for defining custom attributes that are specific to :Brick.definition.EntityType
        /// </summary>
        [SuppressMessage("ReSharper", "InconsistentNaming")]
        public new class ModelAttributes : Type.ModelAttributes
        {
            /// <summary>
            /// The declaration of the property or field :Brick.definition.EntityType.localAttributes
            /// </summary>
            public Attribute localAttributes;
        }

        /// <summary>
        /// Backing variable for model -- must be nullable to allow setting the model globally to a different type
        /// Currently, that is only done in cases where native serialization is used.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType;

        /// <summary>
        /// The model path for constructing the model type
        /// </summary>
        public new static TypePath ModelPath = new TypePath(Path.Unsafe("EntityType"));

        /// <summary>
        /// The model definition: an instance of :Brick.definition.EntityType
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public new static ModelAttributes _ModelAttributes = new ModelAttributes();

        public EntityType(Object._OnlyAllocate a) : base(a)
        {
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType => ModelType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath => ModelPath;

        /// <summary>
        /// Create an allocated but uninitialized instance of this Value type
        /// This is necessary for deserialization.
        /// </summary>
        /// <returns></returns>
        public new static EntityType Create() => ModelType.CreateInstance() as EntityType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public new static Type ModelType
        {
            get
            {
                // Registration must run before the state check, since it is what assigns
                // _modelType.
                registerModel();
                // The type may already have been loaded through its Loader, so initialisation runs
                // only while the state is still Uninitialized.
                if (_modelType.LoadState == LoadState.Uninitialized)
                    _initModel((EntityType) _modelType);
                return _modelType;
            }
        }

        /// <summary>
        /// Initialize the model type -- this was split out of the `ModelType` property so we
        /// can do it in the lazy loader instead if appropriate
        /// </summary>
        /// <param name="t"></param>
        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            
            // Marking Loading before building attributes keeps the getter from starting
            // initialisation again if it is re-entered during this method.
            t.LoadState = Brick.LoadState.Loading;
            t.Doc = "";
            // Origin is the general Type model, so EntityType inherits its attributes and its
            // default value chains to that model's default value.
            t.Origin = Brick.Type.ModelType as EntityType;
            t.CompiledConstructor = typeof(EntityType).GetMethod("_constructor");
            t.CompiledPreConstructor = typeof(EntityType).GetMethod("_preConstructor");
            t.CompiledPreInitializer =  typeof(EntityType).GetMethod("_preInitialize");
            t.CompiledInitializer =  typeof(EntityType).GetMethod("_initialize");

            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            // Depends on Origin having been set above; reordering the two would dereference a null
            // Origin.
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
            
            Attribute a;
            
            var t0 = Brick._Map.ModelType.GetGenericInstance(new Type[] { Brick._String.ModelType, Brick.Attribute.ModelType });
            _ModelAttributes.localAttributes = a = new Attribute() { Name = Name.Unsafe("localAttributes"), Type = t0 };
            a.Value = Brick._Map.ModelType.GetGenericInstance(new Type[] { Brick._String.ModelType, Brick.Attribute.ModelType }).CreateValue();
            a.Value.Name = Brick.Name.Unsafe("localAttributes");

            t.AddAttribute(a);
            
            
            // Set only after all attributes are added, so Loaded means the model is complete.
            t.LoadState = Brick.LoadState.Loaded;
            

        }


        private static bool _isRegistered = false;
        
        /// <summary>
        /// Register this class with its scope, and initialize the model state as well.
        /// To be called idempotently, e.g. in the first lines of the ModelType getter.
        /// </summary>
        internal new static void registerModel()
        {          
            // Idempotent guard; the flag is set before any work so a nested call made during
            // registration returns at once.
            if (_isRegistered)
                return;
            
            
            _isRegistered = true;
            var top = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("EntityType"));
            
            var existing = top.GetChildNode<EntityType>("EntityType".Unsafe());
            // A node already present under the namespace, for instance one loaded from a model
            // file, is reused and only linked to the native class.
            if (existing != null)
            {
                existing.NativeType = typeof(EntityType);
            }
            else
            {
                var t =  new EntityType() {
                    Name = "EntityType".Unsafe(),
                    NativeType = typeof(EntityType)
        
                };
                
                t.LoadState = LoadState.Uninitialized;
                // Initialisation is deferred: either this loader or the ModelType getter runs
                // _initModel, whichever comes first.
                t.Loader = () => _initModel(t); 
                top.AddChildNode(t);
                top.DefaultModel = t;
                existing = t;
            }

            _modelType = existing;
            
            // Push out to the public model registry
            ModelRegistry.RegisterModel(new TypeRegistration
            {
                Path = ModelPath.Path,
                Class = existing.NativeType
            });
        }
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public OrderedDictionary<string, Attribute> _localAttributes;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<OrderedDictionary<string, Attribute>> _localAttributesFn;
        public OrderedDictionary<string, Attribute> LocalAttributes
        { 
            get
            {
                if (_localAttributesFn == null)
                    return _localAttributes;
                var fn = _localAttributesFn;
                // Swapping in a sentinel before evaluating means a getter that re-enters this
                // property while it is still computing hits the sentinel and raises
                // CircularEvaluationException instead of recursing without end.
                _localAttributesFn = Object._circularEvaluationSentinel<OrderedDictionary<string, Attribute>>;
                try
                {
                    _localAttributes = fn();
                }
                catch (CircularEvaluationException e)
                {
                    // The rethrow names this field's model value so the reported cycle points at
                    // localAttributes; the inner exception is kept only when it carries a value.
                    throw new CircularEvaluationException(_localAttributesModel, e.Value != null ? e : null);
                }
                finally
                {
                    // The original function is put back even after success, so the field stays a
                    // logic variable and is recomputed on the next read rather than frozen.
                    _localAttributesFn = fn;
                }
                return _localAttributes;
            }
            set {
                // Assigning a concrete value clears the function first, so later reads return the
                // stored dictionary directly.
                _localAttributesFn = null;
                _localAttributes = value;
                _triggerUpdateEvent(_ModelAttributes?.localAttributes);
            }
        }
        
        /// <summary>
        /// The model value definition for this field. Will return
        /// `null` if there is none.
        /// Not to be confused with 'Model', which is the model that this
        /// model instantiates.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _localAttributesModel => this._ModelValue?.LocateElement("localAttributes".Unsafe());
        /// <summary>
        /// Set whenever the value of the declared field is equal
        /// to the default value defined in the model, or not declared at all.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _localAttributesIsDefault => _localAttributesModel == null || _localAttributesModel.IsDefault;
        /// <summary>
        /// Set whenever the value of the declared field is not yet determined.
        /// This flag is set when a logic variable dependency has changed.
        /// </summary>
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _localAttributesIsUndefined => _localAttributesFn == _undefinedFn_localAttributes;
        #region Constructors
        
        
        public static EntityType _preConstructor()

        {
            EntityType obj = new EntityType(OnlyAllocate);
            // The default value is attached before pre-initialisation so field model lookups
            // resolve against it.
            obj._ModelValue = ModelType.DefaultValue as EntityValue;
            obj._preInitialize();
            return obj;

        }

        public static EntityType _constructor()


        {
            
            // Order matters: allocate and mark fields undefined, then fill defaults, then fire
            // init hooks.
            var obj = _preConstructor();
            obj._initialize();
            obj._TriggerOnInit();
            
            return obj;

        }

        public void _defaultAllocator()

        {
            base._defaultAllocator();
        }

        public void _preInitialize()

        {
            base._preInitialize();
            // Every field starts undefined; reading it before _initialize throws instead of
            // returning null.
            _localAttributesFn = _undefinedFn_localAttributes;
        }

        public void _initialize()

        {
            // Only fields still undefined receive the default, so a value set between
            // pre-initialisation and initialisation is kept.
            if (_localAttributesFn == _undefinedFn_localAttributes)
            {
                
                {
                    _localAttributesFn = null;
                    _localAttributes = _default_localAttributes(this, null);
                }
            }
            base._initialize();
        }

        public static OrderedDictionary<string, Attribute> _undefinedFn_localAttributes()
        {
            throw new Exception("EntityType.localAttributes is undefined");
        }

        public static OrderedDictionary<string, Attribute> _default_localAttributes(EntityType _this, OrderedDictionary<string, Attribute> _val)
        {
            // A null input becomes an empty map, so after initialisation localAttributes is never
            // null.
            if (_val == null)
                _val = new OrderedDictionary<string, Attribute>();
            return _val;        
        }

        public override void _TriggerOnInit()
        {
            // Init hooks run at most once per instance, even when reached again through a scope.
            if (_initialized)
                return;
            _initialized = true;

            // The enclosing scope is initialised before this instance's own OnInit runs.
            if (_scope != null)
                _scope._TriggerOnInit();
            _TriggerDynamicChildrenOnInit();
                
            OnInit();

        }
        #endregion
        internal override  Brick.Format.v4.IModelParser GetParser()
            => new Format.v4.EntityTypeParser();

        /// <summary>
        /// Counts only fields that hold data: static attributes, aliases and pure properties are
        /// excluded.
        /// </summary>
        public int ArrayPrimitiveNumElements => DataAttributesNonStatic.Count();

        public new EntityValue DefaultValue => (EntityValue)base.DefaultValue;

        /// <summary>
        /// Overloaded reference to a type for which this is a runtime model.
        /// </summary>
        public new EntityType Origin { get => (EntityType) base.Origin; set => base.Origin = value; }

        OrderedDictionary<string, Attribute> _attributes;

        /// <summary>
        /// The complete set of attributes defined by this entity specified locally
        /// and by its recursive Origin chain.
        /// </summary>
        public OrderedDictionary<string, Attribute> Attributes
        {
            get
            {
                if (Origin != null)
                {
                    // The union is cached until AddAttribute resets it to null; attributes added
                    // to an Origin afterwards are not seen here while the cache is set.
                    if (_attributes == null)
                    {
                        // A local attribute with an inherited name takes the inherited slot.
                        var inherited = Origin.Attributes;
                        _attributes = inherited
                            .Select(kv => LocalAttributes.TryGetValue(kv.Key, out var local) ? new KeyValuePair<string, Attribute>(kv.Key, local) : kv)
                            .Concat(LocalAttributes.Where(kv => !inherited.TryGetValue(kv.Key, out _)))
                            .ToOrderedDictionary();
                    }
                    return _attributes;
               }
               // Without an Origin nothing is inherited, so the local map itself is returned and
               // no cache is built.
               return LocalAttributes;

            }
        }


        /// <summary>
        /// Return attributes which are non-static and actually hold
        /// data -- i.e. skip aliases.
        /// </summary>
        public IEnumerable<Attribute> AttributesNonStatic
            => Attributes.Values.Where(a => !a.IsStatic && !a.IsAlias);

        /// <summary>
        /// Same as above, but also skip pure properties.
        /// </summary>
        public IEnumerable<Attribute> DataAttributesNonStatic
            => Attributes.Values.Where(a => !a.IsStatic && !a.IsAlias && !a.PureProperty);
        
        public EntityType() : this(Name.Empty) { }

        public EntityType(Name name) : this(name, null) { }

        public EntityType(Name name, System.Type nativeType)
            : base(name, nativeType)

        {
            // Assigning through the property clears any function, so a newly built type starts
            // with a concrete empty map.
            LocalAttributes = new OrderedDictionary<string, Attribute>();
            // Every type owns its own default value, which AddAttribute fills in.
            base.DefaultValue = new EntityValue() { Type = this, Name = name};
        }

        private Attribute getLocalAttribute(string varName)
        {
            // Returns the local override when there is one; otherwise a local attribute is created
            // on demand whose Origin is the inherited one.
            var v = LocalAttributes.GetValueOrDefault(varName);
            if (v == null)
            {
                // Throws when no type in the Origin chain declares the name, so an override cannot
                // introduce a new attribute.
                var origVar = VerifyGetAttribute(varName);
                v = new Attribute
                {
                    Origin = origVar,
                    Name = origVar.Name,
                    Value = new EntityValue {Origin = origVar.Value as EntityValue }
                };
                
                AddAttribute(v);
            }
            return v;
        }

        /// <summary>
        /// If the attribute type is generic, return the attribute of the concrete type
        /// from GenericParameters -- this will allow for specialization of types just like
        /// in the .NET type reference system. Also, `Format` will serialize it using generic
        /// type syntax.
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public Type ResolvedAttributeType(Attribute a)
        {
            // Only attributes typed by a GenericParameter are rewritten; other types are returned
            // as they stand.
            if (!(a.Type is GenericParameter serial))
                return a.Type;
            // A non-generic type takes the concrete argument from its Origin's GenericParameters
            // by the parameter's index, so Origin must be set there.
            if (!IsGeneric)
                return Origin.GenericParameters[serial.Index];
            return GenericParameters[serial.Index];
        }

        /// <summary>
        /// Calls `.Set` on `DefaultValue`, and thus treats a Path as an
        /// expression that crosses fields and array elements.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="value"></param>
        public void Set(Path path, Value value)
        {
            this.DefaultValue.Set(path, value);
        }

        /// <summary>
        /// Set a Value within the DefaultValue tree.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="value"></param>
        public void Set(string path, Value value)
        {
            this.Set(Path.Parse(path), value);
        }

        public override void RegisterDependencies(HashSet<Model> deps)
        {
            base.RegisterDependencies(deps);
            foreach (var a in Attributes.Values)
                a.RegisterDependencies(deps);
        }

        public override object ToDict()
        {
            return new
            {
                name = this.Name,
                doc = this.Doc,
                isA = this.Origin?.Name,
                attributes = this.Attributes.Values.Select(attribute => attribute.ToDict()),
                params_ = this.GenericParameters?.Select(p => p.ToDict()),
            };
        }

        public void AddAttribute(Attribute attribute)
        {
            // Drop the cached union first so the next read of Attributes includes this attribute.
            _attributes = null;
            // Names must be unique within the local map; a clash is an error even if the other
            // attribute is identical.
            if (LocalAttributes.TryGetValue(attribute.Name, out var existingAttr))
            {
                throw new BrickException(this, $"Attribute `{attribute.Name}` already registered, type: {attribute.Type.TypePath}, origin: {existingAttr.Owner.Path}");
            }
            
            // An attribute that already has an Owner belongs to another node and cannot be added
            // to a second one.
            if (attribute.Owner != null)
                throw new BrickException(this, $"Attribute {attribute.Path} is already registered");

            lDebug($"Register attribute {attribute.Name} (type: {attribute.Type.TypePath})");


            LocalAttributes.Add(attribute.Name, attribute);
            AddChildNode(attribute);
            // Only non-static attributes with a value seed the default value; static attributes
            // keep their value on the attribute itself.
            if (attribute.Value != null && !attribute.IsStatic)
            {
                DefaultValue.Set(attribute.Name, attribute.Value);
                // The value is scoped to DefaultValue so paths inside it resolve against the
                // default instance.
                attribute.Value.Scope = DefaultValue;
            }

        }

        public bool HasAttribute(string name) => GetAttribute(name) != null;
        public Attribute GetAttribute(string name)
        {
            if (LocalAttributes.TryGetValue(name, out var localVar))
                return localVar;
            
            // Lookup walks the Origin chain, local first, so a local attribute shadows an
            // inherited one with the same name; null when none declares it.
            return Origin?.GetAttribute(name);
        }

        public Attribute VerifyGetAttribute(string name)
        {
            var r = GetAttribute(name);
            if (r == null)
                throw new BrickException(this, $"Type `{Path}` does not contain attribute `{name}`");
            return r;
        }

        /// <summary>
        /// Paths not found among the type's own child nodes are then looked up in the default value
        /// tree.
        /// </summary>
        public override Node FindNode(Path path)
            => base.FindNode(path) ?? DefaultValue?.FindNode(path);

        public override void BuildRuntimeAst()
        {
            base.BuildRuntimeAst();
            // Only static attributes are handled here, because their values live on the attribute
            // rather than inside DefaultValue.
            foreach (var sv in LocalAttributes.Values.Where(a => a.IsStatic))
            {
                sv.Value.BuildRuntimeAst();
            }
        }

        public override void InitResolve()
        {
            base.InitResolve();
            foreach (var sv in LocalAttributes.Values.Where(a => a.IsStatic))
            {
                sv.Value.InitResolve();
            }
        }

        public override Value CreateValue() => new EntityValue() { Type = this };
    }
    
      public class Error : Object, IError
        {
            /// <summary>
            /// The model attributes for defining custom attributes that are specific to :Brick.definition.Error
            /// </summary>
            [SuppressMessage("ReSharper", "InconsistentNaming")]
            public new class ModelAttributes 
            {
                /// <summary>
                /// The declaration of the property or field :Brick.definition.Error.message
                /// </summary>
                public Attribute message;
            }
            
            /// <summary>
            /// Backing variable for model -- must be nullable to allow setting the model globally to a different type
            /// Currently, that is only done in cases where native serialization is used.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private static Type _modelType;
            
            /// <summary>
            /// The model path for constructing the model type
            /// </summary>
            public new static TypePath ModelPath = new TypePath(Path.Unsafe("Error"));
            
            /// <summary>
            /// The model definition: an instance of :Brick.definition.EntityType
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public new static ModelAttributes _ModelAttributes = new ModelAttributes();

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override Type _ModelType => ModelType;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath => ModelPath;
            
            /// <summary>
            /// Create an allocated but uninitialized instance of this Value type
            /// This is necessary for deserialization.
            /// </summary>
            /// <returns></returns>
            public new static Error Create() => ModelType.CreateInstance() as Error;
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public new static Type ModelType
            {
                get
                {
                    registerModel();
                    // The same lazy-initialisation rule as EntityType: only run while still
                    // Uninitialized.
                    if (_modelType.LoadState == LoadState.Uninitialized)
                        _initModel((EntityType) _modelType);
                    return _modelType;
                }
            }
            
            
            /// <summary>
            /// Initialize the model type -- this was split out of the `ModelType` property so we
            /// can do it in the lazy loader instead if appropriate
            /// </summary>
            /// <param name="t"></param>
            private static void _initModel(EntityType t)
            {
                t.lDebug("Register compiled model");

                // Loading is marked first so re-entrant access during attribute creation does not
                // start initialisation again.
                t.LoadState = LoadState.Loading;
                t.Doc = "Error type";
                // Unlike EntityType, no Origin is assigned here, so the Error model has only its
                // local message attribute.
                t.CompiledConstructor = typeof(Error).GetMethod("_constructor");
                t.CompiledPreConstructor = typeof(Error).GetMethod("_preConstructor");

                t.CompiledPreInitializer = typeof(Error).GetMethod("_preInitialize");
                t.CompiledInitializer = typeof(Error).GetMethod("_initialize");
                t.DefaultValue.ValFn = _constructor;
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);

                Attribute a;
            
                _ModelAttributes.message = a = new Attribute() { Name =  Name.Unsafe("message"), Type = Brick._String.ModelType};
                t.AddAttribute(a);
                

                t.LoadState = LoadState.Loaded;

            }            
            
            private static bool _isRegistered = false;
        
            /// <summary>
            /// Register this class with its scope, and initialize the model state as well.
            /// To be called idempotently, e.g. in the first lines of the ModelType getter.
            /// </summary>
            internal new static void registerModel()
            {          
                if (_isRegistered)
                    return;
                
                
                // The flag is set before registering so a recursive call during registration
                // returns early.
                _isRegistered = true;
                var top = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("Error"));
                
                var existing = top.GetChildNode<EntityType>("Error".Unsafe());
                if (existing != null)
                {
                    existing.NativeType = typeof(Error);
                }
                else
                {
                    var t =  new EntityType() {
                        Name = "Error".Unsafe(),
                        NativeType = typeof(Error)
                    };
                    
                    t.LoadState = LoadState.Uninitialized;
                    t.Loader = () => _initModel(t); 
                    top.AddChildNode(t);
                    top.DefaultModel = t;
                    existing = t;
                }

                _modelType = existing;
                // Push out to the public model registry
                ModelRegistry.RegisterModel(new TypeRegistration
                {
                    Path = ModelPath.Path,
                    Class = existing.NativeType
                });
            }

            
            
#region Properties            

            /// <summary>
            /// Backing store for message
            /// Most fields avaialble on this type contain one of these properties.
            /// Rather than use this backing store directly, use the CLR property
            /// version of the field, which will trigger logic variable dependency tracking automatically.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public string _message;            
            /// <summary>
            /// Backing store for getter function of message
            /// Logic variables (and only logic variables) have one of these Fn properties.
            /// This is set to null if !_messageIsUndefined, otherwise will return _message
            /// on this model only.
            /// </summary>
            
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Func<string> _messageFn;

            /// <summary>
            /// Represents the concrete value of message or forwards to the logic variable fn, which will
            /// access related fields to calculate a value. If undefined, and there is no value forwarded
            /// from the origin object, throws an exception.
            /// </summary>
            public string Message {
                get
                {
                    if (_messageFn == null)
                        return _message;
                    var fn = _messageFn;
                    // Same re-entry guard as the other computed fields: reading Message while its
                    // own function is running reaches the sentinel and reports a cycle.
                    _messageFn = Object._circularEvaluationSentinel<string>;
                    try
                    {
                        _message = fn();
                    }
                    catch (CircularEvaluationException e)
                    {
                        throw new CircularEvaluationException(_messageModel, e.Value != null ? e : null);
                    }
                    finally
                    {
                        // Restored in finally so a throwing function does not leave the sentinel
                        // in place and make every later read look circular.
                        _messageFn = fn;
                    }
                    return _message;
                }
                set {
                  // Clearing the function first makes the assigned string win over any computed or
                  // undefined state.
                  _messageFn = null;
                  _message = value;
                  _triggerUpdateEvent(_ModelAttributes?.message);
                }
            }
            
            /// <summary>
            /// The model value definition for this field. Will return
            /// `null` if there is none.
            /// Not to be confused with 'Model', which is the model that this
            /// model instantiates.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public Value _messageModel => this._ModelValue?.LocateElement("message".Unsafe());
            /// <summary>
            /// Set whenever the value of the declared field is equal
            /// to the default value defined in the model, or not declared at all.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _messageIsDefault => _messageModel == null || _messageModel.IsDefault;

            /// <summary>
            /// Set whenever the value of the declared field is not yet determined.
            /// This flag is set when a logic variable dependency has changed.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool _messageIsUndefined => _messageFn == _undefinedFn_message;

#endregion
#region Constructors
        public static Error _preConstructor()

        {
            Error obj = new Error(OnlyAllocate);
            obj._ModelValue = ModelType.DefaultValue as EntityValue;
            obj._preInitialize();
            return obj;
        }
                public static Error _constructor()


        {
            
            var obj = _preConstructor();
            obj._initialize();
            obj._TriggerOnInit();
            
            return obj;
            
            

        }

        public void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        public void _preInitialize()
        {
            base._preInitialize();
          
                // Message starts undefined; because _initialize gives it no default, reading it
                // without an assignment throws.
                _messageFn = _undefinedFn_message;
        }        

        public void _initialize()
        {
            
            base._initialize();
        }
        
        // Undefined function for message.
        public static string _undefinedFn_message() => throw new Exception("Error.message is undefined");

        public override void _TriggerOnInit()
        {
            if (_initialized)
                return;
            _initialized = true;

  
            _TriggerDynamicChildrenOnInit();
                
            OnInit();

        }
#endregion

                public Node Node;
                public Exception Exception;
                public List<Error> Children = new List<Error>();

                public Error()
                {
                    
                }

                public Error(string message)
                {
                    // Assigning through the property also clears the undefined function set by
                    // pre-initialisation.
                    this.Message = message;
                }

                public Error(Object._OnlyAllocate a) : base(a)
                {
                }

                public Error(Node node, string message = "", Exception e=null)
                {
                    Node = node;
                    Message = message;
                    Exception = e;
                }

                public static implicit operator Error(Exception e) => FromException(e);
                
                public static Error FromException(Exception e)
                {
                    // Errors already carried by a BrickException are reused so their node and
                    // location are kept.
                    if (e is BrickException brickException)
                        return brickException.ToError();
                    return new Error(null, e.Message, e);
                }

                public void Add(Error e)
                {
                    Children.Add(e);
                }

                public void Add(Exception e)
                {
                    // An AstException that already prepared an Error keeps its node location; only
                    // the exception link is filled in.
                    var a = e as Format.AstException;
                    // Use existing prepared error message
                    if (a?.Error != null)
                    {
                        a.Error.Exception = e;
                        Children.Add(a.Error);
                        return;
                    }

                    Children.Add(FromException(e));
                }

                /// <summary>
                /// Message is not checked, so an Error holding only a message still counts as
                /// empty.
                /// </summary>
                public bool IsEmpty => Children.Count == 0 && Exception == null;

                public void ThrowIfNotEmpty()
                {
                    if (!IsEmpty)
                        Throw();
                }

                public virtual void Throw()
                {
                    throw new BrickException(this, null);
                }

                protected string nodeFileLocation(Node node)
                {
                    // An empty string, rather than empty brackets, when the node comes from no
                    // file.
                    if (node.FileNode == null)
                        return "";
                    return $"[{node.FileNode.Filepath}]";
                }


                public virtual IFileNode FileNode => Node?.FileNode;
                public virtual string NodeName => Node != null ? (string)Node.Name : null;

                public virtual string LocationWithFile => Node?.LocationWithFile ?? "";

                public virtual string LocationInFile => Node?.LocationInFile ?? "";

                internal string formatMessage()
                    => formatMessage(new Indentation(0), null);

                internal string formatMessage(Indentation indentation, IFileNode parentFile)
                {
                    var builder = new StringBuilder();
                    var color = Color.Gray;

                    builder.Append(indentation);
                    // The full file location is shown only when it differs from the parent's file;
                    // children in the same file show just the position within it.
                    if (FileNode != parentFile)
                        builder.Append(("[" + LocationWithFile + "]").Pastel(color));
                    else
                        builder.Append(("[" + LocationInFile + "]").Pastel(color));
                    // Indentation grows by one per nesting level, so children print deeper than
                    // their parent.
                    indentation += 1;
                    if (Message != null)
                    {
                        builder.AppendLine(" " + Message);
                        // Only the inner exception is printed; the outer one's text is assumed to
                        // be the message.
                        if (Exception?.InnerException != null)
                        {
                            builder.Append($"{indentation}[inner exception] ".Pastel(color));
                            builder.AppendLine(Exception.InnerException.ToString());
                        }
                    }

                    foreach (var child in Children)
                    {
                        // This error's own file is passed down so children in the same file use
                        // the short location.
                        var s = child.formatMessage(indentation, this.FileNode);
                        builder.AppendLine($"{indentation}{s}");
                    }

                    // The trim removes the trailing newline and leading indentation of the whole
                    // block; the caller adds its own indentation.
                    return builder.ToString().Trim();
                }
                
                public override string ToString()
                {
                    return $"[Error:{Node?.Path}] {Message}";
                }



        }
}
