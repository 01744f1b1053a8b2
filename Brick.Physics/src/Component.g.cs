#pragma warning disable CS0219
#pragma warning disable CS0414
#pragma warning disable CS0067
#pragma warning disable CS0108
#pragma warning disable CS0169
namespace Brick.Physics
{
#pragma warning restore CS0219, CS0414
    public partial class Component
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private static global::Brick.Type _modelType;
        public Component(global::Brick.Object._OnlyAllocate onlyAllocate) : base(onlyAllocate) {}
        public Component() {}
        public new object this[string name]
        {
             get => base[name];
             set => base[name] = value;
         }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Brick.Type _ModelType => ModelType;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Brick.TypePath _ModelPath => ModelPath;
        /// <summary>
        /// Initialize a new Component with a default value (only if the corresponding value type can be instantiated).
        /// </summary>
        public static Component Create()
        {
            return ModelType.CreateInstance() as Component;
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static global::Brick.Type ModelType
        {
            get
            {
                registerModel(); if (_modelType.LoadState == global::Brick.LoadState.Uninitialized) {_initModel((global::Brick.EntityType)_modelType);} ; return _modelType;
            } 
        }
        
        private static void _initModel(global::Brick.EntityType t)
        {
            t.lDebug("Register compiled model");
            t.LoadState = global::Brick.LoadState.Loading;
            t.Doc = "";
            t.Origin = (global::Brick.EntityType)global::Brick.Scene.Node.ModelType;
            t.CompiledConstructor = typeof(Component).GetMethod("_constructor", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic);
            t.CompiledPreConstructor = typeof(Component).GetMethod("_preConstructor", global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic);
            t.CompiledPreInitializer = typeof(Component).GetMethod("_preInitialize", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
            t.CompiledInitializer = typeof(Component).GetMethod("_initialize", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope;
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = global::System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
            var NameAttr = new global::Brick.Attribute {
                Name = global::Brick.Name.Unsafe("name"),
                Type = global::Brick._String.ModelType,
            };
            _ModelAttributes.name = NameAttr;
            NameAttr.Value = (global::Brick._String.ModelType.CreateValue());
            NameAttr.Value.Val = "";
            NameAttr.Value.Name = global::Brick.Name.Unsafe("name");
            t.AddAttribute(NameAttr);
            var InternalCollisionsEnabledAttr = new global::Brick.Attribute {
                Name = global::Brick.Name.Unsafe("internalCollisionsEnabled"),
                Type = global::Brick._Bool.ModelType,
            };
            _ModelAttributes.internalCollisionsEnabled = InternalCollisionsEnabledAttr;
            InternalCollisionsEnabledAttr.Value = (global::Brick._Bool.ModelType.CreateValue());
            InternalCollisionsEnabledAttr.Value.Val = true;
            InternalCollisionsEnabledAttr.Value.Name = global::Brick.Name.Unsafe("internalCollisionsEnabled");
            t.AddAttribute(InternalCollisionsEnabledAttr);
            var DataBindingsAttr = new global::Brick.Attribute {
                Name = global::Brick.Name.Unsafe("dataBindings"),
                Type = global::Brick._List.ModelType.GetGenericInstance(global::Brick.DataBinding.ModelType),
            };
            _ModelAttributes.dataBindings = DataBindingsAttr;
            DataBindingsAttr.Value = (new global::Brick.Null(global::Brick._List.ModelType.GetGenericInstance(global::Brick.DataBinding.ModelType)));
            DataBindingsAttr.Value.Name = global::Brick.Name.Unsafe("dataBindings");
            t.AddAttribute(DataBindingsAttr);
            var PositioningThresholdAttr = new global::Brick.Attribute {
                Name = global::Brick.Name.Unsafe("positioningThreshold"),
                Type = global::Brick._Real.ModelType,
            };
            _ModelAttributes.positioningThreshold = PositioningThresholdAttr;
            PositioningThresholdAttr.Value = (global::Brick._Real.ModelType.CreateValue());
            PositioningThresholdAttr.Value.Val = 1E-07;
            PositioningThresholdAttr.Value.Name = global::Brick.Name.Unsafe("positioningThreshold");
            t.AddAttribute(PositioningThresholdAttr);
            var PositionAsBlockAttr = new global::Brick.Attribute {
                Name = global::Brick.Name.Unsafe("positionAsBlock"),
                Type = global::Brick._Bool.ModelType,
            };
            _ModelAttributes.positionAsBlock = PositionAsBlockAttr;
            PositionAsBlockAttr.Value = (new global::Brick.ValueRef {
                Target = (global::Brick.TypePath)"this.wantInternalPositioning",
                Type = global::Brick._Bool.ModelType
            });
            PositionAsBlockAttr.Value.Declaration = "this.wantInternalPositioning";
            PositionAsBlockAttr.Value.Name = global::Brick.Name.Unsafe("positionAsBlock");
            t.AddAttribute(PositionAsBlockAttr);
            var WantInternalPositioningAttr = new global::Brick.Attribute {
                Name = global::Brick.Name.Unsafe("wantInternalPositioning"),
                Type = global::Brick._Bool.ModelType,
            };
            _ModelAttributes.wantInternalPositioning = WantInternalPositioningAttr;
            WantInternalPositioningAttr.Value = (global::Brick._Bool.ModelType.CreateValue());
            WantInternalPositioningAttr.Value.Val = false;
            WantInternalPositioningAttr.Value.Name = global::Brick.Name.Unsafe("wantInternalPositioning");
            t.AddAttribute(WantInternalPositioningAttr);
            var OrderedConnectorLimitAttr = new global::Brick.Attribute {
                Name = global::Brick.Name.Unsafe("orderedConnectorLimit"),
                Type = global::Brick._Int.ModelType,
            };
            _ModelAttributes.orderedConnectorLimit = OrderedConnectorLimitAttr;
            OrderedConnectorLimitAttr.Value = (global::Brick._Int.ModelType.CreateValue());
            OrderedConnectorLimitAttr.Value.Val = -1;
            OrderedConnectorLimitAttr.Value.Name = global::Brick.Name.Unsafe("orderedConnectorLimit");
            t.AddAttribute(OrderedConnectorLimitAttr);
            var DefinedConnectorsOrderAttr = new global::Brick.Attribute {
                Name = global::Brick.Name.Unsafe("definedConnectorsOrder"),
                Type = global::Brick._List.ModelType.GetGenericInstance(global::Brick.Physics.Connector.ModelType),
            };
            _ModelAttributes.definedConnectorsOrder = DefinedConnectorsOrderAttr;
            DefinedConnectorsOrderAttr.Value = (global::Brick._List.ModelType.GetGenericInstance(global::Brick.Physics.Connector.ModelType).CreateValue());
            DefinedConnectorsOrderAttr.Value.Name = global::Brick.Name.Unsafe("definedConnectorsOrder");
            t.AddAttribute(DefinedConnectorsOrderAttr);
            var ExternalFilepathAttr = new global::Brick.Attribute {
                Name = global::Brick.Name.Unsafe("externalFilepath"),
                Type = global::Brick._String.ModelType,
            };
            _ModelAttributes.externalFilepath = ExternalFilepathAttr;
            ExternalFilepathAttr.Value = (new global::Brick.Null(global::Brick._String.ModelType));
            ExternalFilepathAttr.Value.Name = global::Brick.Name.Unsafe("externalFilepath");
            t.AddAttribute(ExternalFilepathAttr);
            var LogPositioningResultsAttr = new global::Brick.Attribute {
                Name = global::Brick.Name.Unsafe("logPositioningResults"),
                Type = global::Brick._Bool.ModelType,
            };
            _ModelAttributes.logPositioningResults = LogPositioningResultsAttr;
            LogPositioningResultsAttr.Value = (global::Brick._Bool.ModelType.CreateValue());
            LogPositioningResultsAttr.Value.Val = false;
            LogPositioningResultsAttr.Value.Name = global::Brick.Name.Unsafe("logPositioningResults");
            t.AddAttribute(LogPositioningResultsAttr);
            _ModelAttributes.positionAsBlock.Value.InitResolve();
            t.LoadState = global::Brick.LoadState.Loaded;
        }

        /// <summary>
        ///  <para>name.</para>
        /// Instance of <see cref="global::Brick._String"/> (declared in <see cref="Scene.Node"/>). 
        /// Hierarchical name of node, for use with YML scripting and logging.
        /// 
        /// </summary>
        public string Name 
        {
            get {
                if (_nameFn == null)
                {
                   return _name;
                }
                else { var fn = _nameFn; _nameFn = _circularEvaluationSentinel<string>; try { _name = fn(); } catch (global::Brick.CircularEvaluationException ex_) { var inner_ = ex_.Value != null ? ex_ : null; throw new global::Brick.CircularEvaluationException(_nameModel, inner_); } finally { _nameFn = fn; } return _name; };
            }
            set
            {
                _nameFn = null; _name = value; _triggerUpdateEvent(_ModelAttributes?.name);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Brick.Value _nameModel => _ModelValue?.LocateElement(global::Brick.Name.Unsafe("name"));
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _nameIsDefault => _nameModel == null || _nameModel.IsDefault;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _nameIsUndefined => _nameFn == _undefinedFn_name;
        public static string _undefinedFn_name() { throw new global::System.Exception("Physics.Component.name is undefined"); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public string _name = "";
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::System.Func<string> _nameFn;
        
        /// <summary>
        ///  <para>internalCollisionsEnabled.</para>
        /// Instance of <see cref="global::Brick._Bool"/>. 
        /// True to have collisions with outer and inner bodies (generally if the Component is a robot or
        ///             compound object).
        /// 
        /// </summary>
        public bool InternalCollisionsEnabled 
        {
            get {
                if (_internalCollisionsEnabledFn == null)
                {
                   return _internalCollisionsEnabled;
                }
                else { var fn = _internalCollisionsEnabledFn; _internalCollisionsEnabledFn = _circularEvaluationSentinel<bool>; try { _internalCollisionsEnabled = fn(); } catch (global::Brick.CircularEvaluationException ex_) { var inner_ = ex_.Value != null ? ex_ : null; throw new global::Brick.CircularEvaluationException(_internalCollisionsEnabledModel, inner_); } finally { _internalCollisionsEnabledFn = fn; } return _internalCollisionsEnabled; };
            }
            set
            {
                _internalCollisionsEnabledFn = null; _internalCollisionsEnabled = value; _triggerUpdateEvent(_ModelAttributes?.internalCollisionsEnabled);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Brick.Value _internalCollisionsEnabledModel => _ModelValue?.LocateElement(global::Brick.Name.Unsafe("internalCollisionsEnabled"));
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _internalCollisionsEnabledIsDefault => _internalCollisionsEnabledModel == null || _internalCollisionsEnabledModel.IsDefault;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _internalCollisionsEnabledIsUndefined => _internalCollisionsEnabledFn == _undefinedFn_internalCollisionsEnabled;
        public static bool _undefinedFn_internalCollisionsEnabled() { throw new global::System.Exception("Physics.Component.internalCollisionsEnabled is undefined"); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _internalCollisionsEnabled = true;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::System.Func<bool> _internalCollisionsEnabledFn;
        
        /// <summary>
        ///  <para>dataBindings.</para>
        /// Instance of <see cref="global::Brick._List"/>. 
        /// Connections between context data and communication protocol.
        /// 
        /// </summary>
        public global::Brick.ObjList<global::Brick.DataBinding> DataBindings 
        {
            get {
                if (_dataBindingsFn == null)
                {
                   return _dataBindings;
                }
                else { var fn = _dataBindingsFn; _dataBindingsFn = _circularEvaluationSentinel<global::Brick.ObjList<global::Brick.DataBinding>>; try { _dataBindings = fn(); } catch (global::Brick.CircularEvaluationException ex_) { var inner_ = ex_.Value != null ? ex_ : null; throw new global::Brick.CircularEvaluationException(_dataBindingsModel, inner_); } finally { _dataBindingsFn = fn; } return _dataBindings; };
            }
            set
            {
                _dataBindingsFn = null; _dataBindings = value; _triggerUpdateEvent(_ModelAttributes?.dataBindings);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Brick.Value _dataBindingsModel => _ModelValue?.LocateElement(global::Brick.Name.Unsafe("dataBindings"));
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _dataBindingsIsDefault => _dataBindingsModel == null || _dataBindingsModel.IsDefault;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _dataBindingsIsUndefined => _dataBindingsFn == _undefinedFn_dataBindings;
        public static global::Brick.ObjList<global::Brick.DataBinding> _undefinedFn_dataBindings() { throw new global::System.Exception("Physics.Component.dataBindings is undefined"); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Brick.ObjList<global::Brick.DataBinding> _dataBindings = null;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::System.Func<global::Brick.ObjList<global::Brick.DataBinding>> _dataBindingsFn;
        
        /// <summary>
        ///  <para>positioningThreshold.</para>
        /// Instance of <see cref="global::Brick._Real"/>. 
        /// Determines threshold for overlap of elements during positioning.
        /// 
        /// </summary>
        public double PositioningThreshold 
        {
            get {
                if (_positioningThresholdFn == null)
                {
                   return _positioningThreshold;
                }
                else { var fn = _positioningThresholdFn; _positioningThresholdFn = _circularEvaluationSentinel<double>; try { _positioningThreshold = fn(); } catch (global::Brick.CircularEvaluationException ex_) { var inner_ = ex_.Value != null ? ex_ : null; throw new global::Brick.CircularEvaluationException(_positioningThresholdModel, inner_); } finally { _positioningThresholdFn = fn; } return _positioningThreshold; };
            }
            set
            {
                _positioningThresholdFn = null; _positioningThreshold = value; _triggerUpdateEvent(_ModelAttributes?.positioningThreshold);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Brick.Value _positioningThresholdModel => _ModelValue?.LocateElement(global::Brick.Name.Unsafe("positioningThreshold"));
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _positioningThresholdIsDefault => _positioningThresholdModel == null || _positioningThresholdModel.IsDefault;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _positioningThresholdIsUndefined => _positioningThresholdFn == _undefinedFn_positioningThreshold;
        public static double _undefinedFn_positioningThreshold() { throw new global::System.Exception("Physics.Component.positioningThreshold is undefined"); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public double _positioningThreshold = 1E-07;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::System.Func<double> _positioningThresholdFn;
        
        /// <summary>
        ///  <para>positionAsBlock.</para>
        /// Instance of <see cref="global::Brick._Bool"/>. 
        /// has a proper coordinate frame, but has a fixed pose relative to its container (in that
        ///             container frame) (inherits if container (instance present) has proper frame,
        ///             otherwise false).
        /// 
        /// </summary>
        public bool PositionAsBlock 
        {
            get {
                if (_positionAsBlockFn == null)
                {
                   return _positionAsBlock;
                }
                else { var fn = _positionAsBlockFn; _positionAsBlockFn = _circularEvaluationSentinel<bool>; try { _positionAsBlock = fn(); } catch (global::Brick.CircularEvaluationException ex_) { var inner_ = ex_.Value != null ? ex_ : null; throw new global::Brick.CircularEvaluationException(_positionAsBlockModel, inner_); } finally { _positionAsBlockFn = fn; } return _positionAsBlock; };
            }
            set
            {
                _positionAsBlockFn = null; _positionAsBlock = value; _triggerUpdateEvent(_ModelAttributes?.positionAsBlock);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Brick.Value _positionAsBlockModel => _ModelValue?.LocateElement(global::Brick.Name.Unsafe("positionAsBlock"));
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _positionAsBlockIsDefault => _positionAsBlockModel == null || _positionAsBlockModel.IsDefault;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _positionAsBlockIsUndefined => _positionAsBlockFn == _undefinedFn_positionAsBlock;
        public static bool _undefinedFn_positionAsBlock() { throw new global::System.Exception("Physics.Component.positionAsBlock is undefined"); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _positionAsBlock;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::System.Func<bool> _positionAsBlockFn;
        
        /// <summary>
        ///  <para>wantInternalPositioning.</para>
        /// Instance of <see cref="global::Brick._Bool"/>. 
        /// Whether to allow internal geometries to be positioned.
        /// 
        /// </summary>
        public bool WantInternalPositioning 
        {
            get {
                if (_wantInternalPositioningFn == null)
                {
                   return _wantInternalPositioning;
                }
                else { var fn = _wantInternalPositioningFn; _wantInternalPositioningFn = _circularEvaluationSentinel<bool>; try { _wantInternalPositioning = fn(); } catch (global::Brick.CircularEvaluationException ex_) { var inner_ = ex_.Value != null ? ex_ : null; throw new global::Brick.CircularEvaluationException(_wantInternalPositioningModel, inner_); } finally { _wantInternalPositioningFn = fn; } return _wantInternalPositioning; };
            }
            set
            {
                _wantInternalPositioningFn = null; _wantInternalPositioning = value; _triggerUpdateEvent(_ModelAttributes?.wantInternalPositioning);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Brick.Value _wantInternalPositioningModel => _ModelValue?.LocateElement(global::Brick.Name.Unsafe("wantInternalPositioning"));
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _wantInternalPositioningIsDefault => _wantInternalPositioningModel == null || _wantInternalPositioningModel.IsDefault;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _wantInternalPositioningIsUndefined => _wantInternalPositioningFn == _undefinedFn_wantInternalPositioning;
        public static bool _undefinedFn_wantInternalPositioning() { throw new global::System.Exception("Physics.Component.wantInternalPositioning is undefined"); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _wantInternalPositioning = false;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::System.Func<bool> _wantInternalPositioningFn;
        
        /// <summary>
        ///  <para>orderedConnectorLimit.</para>
        /// Instance of <see cref="global::Brick._Int"/>. 
        /// If greater than zero positioning will be attempted in <see cref="definedConnectorsOrder"/>
        ///             up to this value.
        /// 
        /// </summary>
        public long OrderedConnectorLimit 
        {
            get {
                if (_orderedConnectorLimitFn == null)
                {
                   return _orderedConnectorLimit;
                }
                else { var fn = _orderedConnectorLimitFn; _orderedConnectorLimitFn = _circularEvaluationSentinel<long>; try { _orderedConnectorLimit = fn(); } catch (global::Brick.CircularEvaluationException ex_) { var inner_ = ex_.Value != null ? ex_ : null; throw new global::Brick.CircularEvaluationException(_orderedConnectorLimitModel, inner_); } finally { _orderedConnectorLimitFn = fn; } return _orderedConnectorLimit; };
            }
            set
            {
                _orderedConnectorLimitFn = null; _orderedConnectorLimit = value; _triggerUpdateEvent(_ModelAttributes?.orderedConnectorLimit);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Brick.Value _orderedConnectorLimitModel => _ModelValue?.LocateElement(global::Brick.Name.Unsafe("orderedConnectorLimit"));
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _orderedConnectorLimitIsDefault => _orderedConnectorLimitModel == null || _orderedConnectorLimitModel.IsDefault;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _orderedConnectorLimitIsUndefined => _orderedConnectorLimitFn == _undefinedFn_orderedConnectorLimit;
        public static long _undefinedFn_orderedConnectorLimit() { throw new global::System.Exception("Physics.Component.orderedConnectorLimit is undefined"); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public long _orderedConnectorLimit = -1L;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::System.Func<long> _orderedConnectorLimitFn;
        
        /// <summary>
        ///  <para>definedConnectorsOrder.</para>
        /// Instance of <see cref="global::Brick._List"/>. 
        /// Used with available Ordered Connectors
        /// 
        /// </summary>
        public global::Brick.ObjList<global::Brick.Physics.Connector> DefinedConnectorsOrder 
        {
            get {
                if (_definedConnectorsOrderFn == null)
                {
                   return _definedConnectorsOrder;
                }
                else { var fn = _definedConnectorsOrderFn; _definedConnectorsOrderFn = _circularEvaluationSentinel<global::Brick.ObjList<global::Brick.Physics.Connector>>; try { _definedConnectorsOrder = fn(); } catch (global::Brick.CircularEvaluationException ex_) { var inner_ = ex_.Value != null ? ex_ : null; throw new global::Brick.CircularEvaluationException(_definedConnectorsOrderModel, inner_); } finally { _definedConnectorsOrderFn = fn; } return _definedConnectorsOrder; };
            }
            set
            {
                _definedConnectorsOrderFn = null; _definedConnectorsOrder = value; _triggerUpdateEvent(_ModelAttributes?.definedConnectorsOrder);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Brick.Value _definedConnectorsOrderModel => _ModelValue?.LocateElement(global::Brick.Name.Unsafe("definedConnectorsOrder"));
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _definedConnectorsOrderIsDefault => _definedConnectorsOrderModel == null || _definedConnectorsOrderModel.IsDefault;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _definedConnectorsOrderIsUndefined => _definedConnectorsOrderFn == _undefinedFn_definedConnectorsOrder;
        public static global::Brick.ObjList<global::Brick.Physics.Connector> _undefinedFn_definedConnectorsOrder() { throw new global::System.Exception("Physics.Component.definedConnectorsOrder is undefined"); }
        public static global::Brick.ObjList<global::Brick.Physics.Connector> _default_definedConnectorsOrder(global::Brick.Physics.Component _this, global::Brick.ObjList<global::Brick.Physics.Connector> _val)
        {
            if (_val == null) {_val = new global::Brick.ObjList<global::Brick.Physics.Connector>();}
            return _val;
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Brick.ObjList<global::Brick.Physics.Connector> _definedConnectorsOrder = null;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::System.Func<global::Brick.ObjList<global::Brick.Physics.Connector>> _definedConnectorsOrderFn;
        
        /// <summary>
        ///  <para>externalFilepath.</para>
        /// Instance of <see cref="global::Brick._String"/>. 
        /// Specifies file that geometry file will be loaded from. Generally only useful
        ///             to overall system configuration script. If defined externally internal
        ///             positioning will be ignored.
        /// 
        /// </summary>
        public string ExternalFilepath 
        {
            get {
                if (_externalFilepathFn == null)
                {
                   return _externalFilepath;
                }
                else { var fn = _externalFilepathFn; _externalFilepathFn = _circularEvaluationSentinel<string>; try { _externalFilepath = fn(); } catch (global::Brick.CircularEvaluationException ex_) { var inner_ = ex_.Value != null ? ex_ : null; throw new global::Brick.CircularEvaluationException(_externalFilepathModel, inner_); } finally { _externalFilepathFn = fn; } return _externalFilepath; };
            }
            set
            {
                _externalFilepathFn = null; _externalFilepath = value; _triggerUpdateEvent(_ModelAttributes?.externalFilepath);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Brick.Value _externalFilepathModel => _ModelValue?.LocateElement(global::Brick.Name.Unsafe("externalFilepath"));
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _externalFilepathIsDefault => _externalFilepathModel == null || _externalFilepathModel.IsDefault;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _externalFilepathIsUndefined => _externalFilepathFn == _undefinedFn_externalFilepath;
        public static string _undefinedFn_externalFilepath() { throw new global::System.Exception("Physics.Component.externalFilepath is undefined"); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public string _externalFilepath = null;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::System.Func<string> _externalFilepathFn;
        
        /// <summary>
        ///  <para>logPositioningResults.</para>
        /// Instance of <see cref="global::Brick._Bool"/>. 
        /// Writes the result of the Component's positioning to a file in the same directory.
        /// 
        /// </summary>
        public bool LogPositioningResults 
        {
            get {
                if (_logPositioningResultsFn == null)
                {
                   return _logPositioningResults;
                }
                else { var fn = _logPositioningResultsFn; _logPositioningResultsFn = _circularEvaluationSentinel<bool>; try { _logPositioningResults = fn(); } catch (global::Brick.CircularEvaluationException ex_) { var inner_ = ex_.Value != null ? ex_ : null; throw new global::Brick.CircularEvaluationException(_logPositioningResultsModel, inner_); } finally { _logPositioningResultsFn = fn; } return _logPositioningResults; };
            }
            set
            {
                _logPositioningResultsFn = null; _logPositioningResults = value; _triggerUpdateEvent(_ModelAttributes?.logPositioningResults);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Brick.Value _logPositioningResultsModel => _ModelValue?.LocateElement(global::Brick.Name.Unsafe("logPositioningResults"));
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _logPositioningResultsIsDefault => _logPositioningResultsModel == null || _logPositioningResultsModel.IsDefault;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _logPositioningResultsIsUndefined => _logPositioningResultsFn == _undefinedFn_logPositioningResults;
        public static bool _undefinedFn_logPositioningResults() { throw new global::System.Exception("Physics.Component.logPositioningResults is undefined"); }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _logPositioningResults = false;
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::System.Func<bool> _logPositioningResultsFn;
        public static global::Brick.TypePath ModelPath = new Brick.TypePath(Path.Unsafe("Physics.Component"));
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();
        public class ModelAttributes : global::Brick.Scene.Node.ModelAttributes
        {
            public global::Brick.Attribute name;
            public global::Brick.Attribute internalCollisionsEnabled;
            public global::Brick.Attribute dataBindings;
            public global::Brick.Attribute positioningThreshold;
            public global::Brick.Attribute positionAsBlock;
            public global::Brick.Attribute wantInternalPositioning;
            public global::Brick.Attribute orderedConnectorLimit;
            public global::Brick.Attribute definedConnectorsOrder;
            public global::Brick.Attribute externalFilepath;
            public global::Brick.Attribute logPositioningResults;
            public ModelAttributes() {}
        }
        private static bool _isRegistered = false;
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Component", "Component", typeof(Component), ModelPath, _initModel); }
        public static Component _preConstructor()
        {
            var _this = new Brick.Physics.Component(global::Brick.Object.OnlyAllocate) { _ModelValue = (global::Brick.EntityValue)ModelType.DefaultValue };
            _this._preInitialize();
            return _this;
        }
        public static Component _constructor()
        {
            var _this = _preConstructor();
            _this._initialize();
            _this._TriggerOnInit(); return _this;
        }
        public void _defaultAllocator()
        {
            base._defaultAllocator();
        }
        public void _preInitialize()
        {
            base._preInitialize();
            _name = "";
            _nameFn = null;
            _internalCollisionsEnabled = true;
            _internalCollisionsEnabledFn = null;
            _dataBindings = null;
            _dataBindingsFn = null;
            _positioningThreshold = 1E-07;
            _positioningThresholdFn = null;
            _positionAsBlockFn = _undefinedFn_positionAsBlock;
            _wantInternalPositioning = false;
            _wantInternalPositioningFn = null;
            _orderedConnectorLimit = -1L;
            _orderedConnectorLimitFn = null;
            _definedConnectorsOrderFn = _undefinedFn_definedConnectorsOrder;
            _externalFilepath = null;
            _externalFilepathFn = null;
            _logPositioningResults = false;
            _logPositioningResultsFn = null;
        }
        public void _initialize()
        {
            if (_positionAsBlockFn == _undefinedFn_positionAsBlock) {_positionAsBlockFn = () => WantInternalPositioning;}
            if (_definedConnectorsOrderFn == _undefinedFn_definedConnectorsOrder) {_definedConnectorsOrderFn = null; _definedConnectorsOrder = _default_definedConnectorsOrder(this, null);}
            base._initialize();
        }
        public override void _TriggerOnInit()
        {
            if (_initialized) return;
            _initialized = true;
            if (_transform != null) _transform._TriggerOnInit();
            if (_localTransform != null) _localTransform._TriggerOnInit();
            base._TriggerDynamicChildrenOnInit();
            OnInit();
        }
    }
}
