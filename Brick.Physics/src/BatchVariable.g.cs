using Brick;
using System;
using System.Linq;
using System.Reflection;
using System.Linq.Expressions;
using F = System.Reflection.FieldInfo;
using M = System.Linq.Expressions.Expression;

namespace Brick
{
    namespace Physics
    {
        public partial class BatchVariable : Object, IBatchVariable, IObject
        {
            #region Fields
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private static Brick.Type _modelType;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public string _name;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Func<string> _nameFn;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public double _default;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Func<double> _defaultFn;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public double _step;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Func<double> _stepFn;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public long _numStep;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Func<long> _numStepFn;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Brick.Path _target;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Func<Brick.Path> _targetFn;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Brick.Physics.Component _model;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Func<Brick.Physics.Component> _modelFn;

            public static string _undefinedFn_name() { throw new Exception(@"Physics.BatchVariable.name is undefined"); }

            /// <summary>
            /// Whether name is undefined
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _nameIsUndefined
            {
                // True only while the placeholder that throws on read is still bound, as set up in
                // _preInitialize.
                get { return _nameFn == (Func<string>)_undefinedFn_name; }
            }

            /// <summary>
            /// name
            /// </summary>
            public string Name
            {
                get
                {
                    // A null function means a plain value was set, so the stored value is returned
                    // without evaluation.
                    if (_nameFn == null) return _name;
                    var fn = _nameFn;
                    // While fn runs, the sentinel stands in its place, so a chain that reads name
                    // again while it is being evaluated hits the sentinel instead of recursing.
                    _nameFn = Brick.Object._circularEvaluationSentinel<string>;
                    try
                    {
                        _name = fn();
                    }
                    catch (CircularEvaluationException e)
                    {
                        // Passes the inner exception on as the cause only when it carries a Value;
                        // otherwise the new exception is raised without a cause.
                        var ex = e.Value != null ? e : null;
                        throw new CircularEvaluationException(this._nameModel, ex);
                    }
                    finally
                    {
                        // Restores the function even when evaluation throws, so the attribute
                        // stays bound and is evaluated again on the next read.
                        _nameFn = fn;
                    }
                    return _name;
                }
                set
                {
                    // Setting a value drops the bound function, so later reads return this value
                    // rather than re-evaluating.
                    _nameFn = null;
                    _name = value;
                    // The attribute descriptor may be null if the model type has not been
                    // initialized; the update event is still raised with it.
                    this._triggerUpdateEvent(_ModelAttributes?.name);
                }
            }

            /// <summary>
            /// Whether name is default
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _nameIsDefault
            {
                // Counts as default when the model holds no element for this attribute.
                get { return _nameModel is null || _nameModel.IsDefault; }
            }

            /// <summary>
            /// Model value of name
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Brick.Value _nameModel
            {
                get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("name")); }
            }

            public static double _undefinedFn_default() { throw new Exception(@"Physics.BatchVariable.default is undefined"); }

            /// <summary>
            /// Whether default is undefined
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _defaultIsUndefined
            {
                get { return _defaultFn == (Func<double>)_undefinedFn_default; }
            }

            /// <summary>
            /// default
            /// </summary>
            public double Default
            {
                get
                {
                    if (_defaultFn == null) return _default;
                    var fn = _defaultFn;
                    // Same sentinel guard against circular evaluation as for name.
                    _defaultFn = Brick.Object._circularEvaluationSentinel<double>;
                    try
                    {
                        _default = fn();
                    }
                    catch (CircularEvaluationException e)
                    {
                        var ex = e.Value != null ? e : null;
                        throw new CircularEvaluationException(this._defaultModel, ex);
                    }
                    finally
                    {
                        _defaultFn = fn;
                    }
                    return _default;
                }
                set
                {
                    _defaultFn = null;
                    _default = value;
                    this._triggerUpdateEvent(_ModelAttributes?._default);
                }
            }

            /// <summary>
            /// Whether default is default
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _defaultIsDefault
            {
                get { return _defaultModel is null || _defaultModel.IsDefault; }
            }

            /// <summary>
            /// Model value of default
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Brick.Value _defaultModel
            {
                get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("default")); }
            }

            public static double _undefinedFn_step() { throw new Exception(@"Physics.BatchVariable.step is undefined"); }

            /// <summary>
            /// Whether step is undefined
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _stepIsUndefined
            {
                get { return _stepFn == (Func<double>)_undefinedFn_step; }
            }

            /// <summary>
            /// step
            /// </summary>
            public double Step
            {
                get
                {
                    if (_stepFn == null) return _step;
                    var fn = _stepFn;
                    // Same sentinel guard against circular evaluation as for name.
                    _stepFn = Brick.Object._circularEvaluationSentinel<double>;
                    try
                    {
                        _step = fn();
                    }
                    catch (CircularEvaluationException e)
                    {
                        var ex = e.Value != null ? e : null;
                        throw new CircularEvaluationException(this._stepModel, ex);
                    }
                    finally
                    {
                        _stepFn = fn;
                    }
                    return _step;
                }
                set
                {
                    _stepFn = null;
                    _step = value;
                    this._triggerUpdateEvent(_ModelAttributes?.step);
                }
            }

            /// <summary>
            /// Whether step is default
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _stepIsDefault
            {
                get { return _stepModel is null || _stepModel.IsDefault; }
            }

            /// <summary>
            /// Model value of step
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Brick.Value _stepModel
            {
                get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("step")); }
            }

            public static long _undefinedFn_numStep() { throw new Exception(@"Physics.BatchVariable.numStep is undefined"); }

            /// <summary>
            /// Whether numStep is undefined
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _numStepIsUndefined
            {
                get { return _numStepFn == (Func<long>)_undefinedFn_numStep; }
            }

            /// <summary>
            /// numStep
            /// </summary>
            public long NumStep
            {
                get
                {
                    if (_numStepFn == null) return _numStep;
                    var fn = _numStepFn;
                    // Same sentinel guard against circular evaluation as for name.
                    _numStepFn = Brick.Object._circularEvaluationSentinel<long>;
                    try
                    {
                        _numStep = fn();
                    }
                    catch (CircularEvaluationException e)
                    {
                        var ex = e.Value != null ? e : null;
                        throw new CircularEvaluationException(this._numStepModel, ex);
                    }
                    finally
                    {
                        _numStepFn = fn;
                    }
                    return _numStep;
                }
                set
                {
                    _numStepFn = null;
                    _numStep = value;
                    this._triggerUpdateEvent(_ModelAttributes?.numStep);
                }
            }

            /// <summary>
            /// Whether numStep is default
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _numStepIsDefault
            {
                get { return _numStepModel is null || _numStepModel.IsDefault; }
            }

            /// <summary>
            /// Model value of numStep
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Brick.Value _numStepModel
            {
                get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("numStep")); }
            }

            public static Brick.Path _undefinedFn_target() { throw new Exception(@"Physics.BatchVariable.target is undefined"); }

            /// <summary>
            /// Whether target is undefined
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _targetIsUndefined
            {
                get { return _targetFn == (Func<Brick.Path>)_undefinedFn_target; }
            }

            /// <summary>
            /// target
            /// </summary>
            public Brick.Path Target
            {
                get
                {
                    if (_targetFn == null) return _target;
                    var fn = _targetFn;
                    // Same sentinel guard against circular evaluation as for name.
                    _targetFn = Brick.Object._circularEvaluationSentinel<Brick.Path>;
                    try
                    {
                        _target = fn();
                    }
                    catch (CircularEvaluationException e)
                    {
                        var ex = e.Value != null ? e : null;
                        throw new CircularEvaluationException(this._targetModel, ex);
                    }
                    finally
                    {
                        _targetFn = fn;
                    }
                    return _target;
                }
                set
                {
                    _targetFn = null;
                    _target = value;
                    this._triggerUpdateEvent(_ModelAttributes?.target);
                }
            }

            /// <summary>
            /// Whether target is default
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _targetIsDefault
            {
                get { return _targetModel is null || _targetModel.IsDefault; }
            }

            /// <summary>
            /// Model value of target
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Brick.Value _targetModel
            {
                get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("target")); }
            }

            public static Brick.Physics.Component _undefinedFn_model() { throw new Exception(@"Physics.BatchVariable.model is undefined"); }

            /// <summary>
            /// Whether model is undefined
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _modelIsUndefined
            {
                get { return _modelFn == (Func<Brick.Physics.Component>)_undefinedFn_model; }
            }

            /// <summary>
            /// model
            /// </summary>
            public Brick.Physics.Component Model
            {
                get
                {
                    if (_modelFn == null) return _model;
                    var fn = _modelFn;
                    // Same sentinel guard against circular evaluation as for name.
                    _modelFn = Brick.Object._circularEvaluationSentinel<Brick.Physics.Component>;
                    try
                    {
                        _model = fn();
                    }
                    catch (CircularEvaluationException e)
                    {
                        var ex = e.Value != null ? e : null;
                        throw new CircularEvaluationException(this._modelModel, ex);
                    }
                    finally
                    {
                        _modelFn = fn;
                    }
                    return _model;
                }
                set
                {
                    _modelFn = null;
                    _model = value;
                    this._triggerUpdateEvent(_ModelAttributes?.model);
                }
            }

            /// <summary>
            /// Whether model is default
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public bool _modelIsDefault
            {
                get { return _modelModel is null || _modelModel.IsDefault; }
            }

            /// <summary>
            /// Model value of model
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public Brick.Value _modelModel
            {
                get { return _ModelValue?.LocateElement(Brick.Name.Unsafe("model")); }
            }

            #endregion
            #region ModelMembers
            /// <summary>
            /// Model path under which this type is described.
            /// </summary>
            public static TypePath ModelPath = new TypePath(Brick.Path.Unsafe("Physics.BatchVariable"), null);
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static ModelAttributes _ModelAttributes = new ModelAttributes();
            public class ModelAttributes
            {
                public Attribute name;
                public Attribute _default;
                public Attribute step;
                public Attribute numStep;
                public Attribute target;
                public Attribute model;
            }
            /// <summary>
            /// Guards registration of the model type so it happens at most once.
            /// </summary>
            static bool _isRegistered = false;
            internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("BatchVariable", "BatchVariable", typeof(BatchVariable), ModelPath, _initModel); }
            /// <summary>
            /// The Batch Variable allow declaration of a parameter space for a Real value. The parameter, when updated will iterate between the 'numStep' different values the parameter can have. The initial value is the 'default' value. For each update the .Current() value (accessible from the runtime application) will increase by 'step'. A Physics.Component will iterate over all of its BatchVariables, and update one of them when: Physics.Component.UpdateBatchConfiguration() is called. Physics.Component.GetNumBatchConfigurations() will tell the running application how many different parameter configurations there are.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static Brick.Type ModelType
            {
                // Registers the type on first access and fills in its description only while it is
                // still unloaded, so repeated reads do not add attributes twice.
                get
                {
                    registerModel();
                    if (((Brick.Model)_modelType).LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
                    return _modelType;
                }
            }
            /// <summary>
            /// Fills in the model type: its documentation, the compiled constructor and initializer
            /// hooks found by reflection, and one attribute per property. The attribute order here
            /// is the order in which they are declared on the type.
            /// </summary>
            static void _initModel(EntityType t)
            {
                t.lDebug("Register compiled model");
                // Marked as loading before the attributes are added and as loaded only at the end,
                // so a reentrant ModelType read during setup does not start a second
                // initialization.
                t.LoadState = LoadState.Loading;
                t.Doc = "DEPRECATED! in favor of ExperimentParameterSpace together with ExperimentFactorialDimension.\n  The Batch Variable allow declaration of a parameter space for a Real value. The parameter, when updated will iterate between the 'numStep' different values the parameter can have. The initial value is the 'default' value. For each update the .Current() value (accessible from the runtime application) will increase by 'step'. A Physics.Component will iterate over all of its BatchVariables, and update one of them when: Physics.Component.UpdateBatchConfiguration() is called. Physics.Component.GetNumBatchConfigurations() will tell the running application how many different parameter configurations there are.";
                // Hooks are looked up by method name, so renaming _constructor, _preConstructor,
                // _preInitialize or _initialize breaks these lookups, and the hooks come back
                // null.
                t.CompiledConstructor = typeof(BatchVariable).GetMethod("_constructor", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledPreConstructor = typeof(BatchVariable).GetMethod("_preConstructor", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledPreInitializer = typeof(BatchVariable).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                t.CompiledInitializer = typeof(BatchVariable).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                // The type's default value is built by calling _constructor, both directly and
                // through the expression tree below.
                t.DefaultValue.ValFn = _constructor;
                ((Node)t.DefaultValue).Scope = ((Node)t).Scope;
                ((Value)t.DefaultValue).LinqDataInitializer = M.Call(((Brick.Type)t).CompiledConstructor);
                var name = new Attribute { Name = Brick.Name.Unsafe("name"), Type = Brick._String.ModelType };
                _ModelAttributes.name = name;
                t.AddAttribute(name);
                // The C# field is named _default because default is a keyword, while the model
                // attribute keeps the name "default".
                var _default = new Attribute { Name = Brick.Name.Unsafe("default"), Type = Brick._Real.ModelType };
                _ModelAttributes._default = _default;
                t.AddAttribute(_default);
                var step = new Attribute { Name = Brick.Name.Unsafe("step"), Type = Brick._Real.ModelType };
                _ModelAttributes.step = step;
                t.AddAttribute(step);
                var numStep = new Attribute { Name = Brick.Name.Unsafe("numStep"), Type = Brick._Int.ModelType };
                _ModelAttributes.numStep = numStep;
                t.AddAttribute(numStep);
                var target = new Attribute { Name = Brick.Name.Unsafe("target"), Type = Brick._Path.ModelType };
                _ModelAttributes.target = target;
                t.AddAttribute(target);
                var model = new Attribute { Name = Brick.Name.Unsafe("model"), Type = Brick.Physics.Component.ModelType };
                _ModelAttributes.model = model;
                t.AddAttribute(model);
                t.LoadState = LoadState.Loaded;
            }
            #endregion
            #region Initializers
            public BatchVariable(Object._OnlyAllocate onlyAllocate) : base(onlyAllocate)
            {
            }
            public BatchVariable()
            {
            }
            /// <summary>
            /// Allocates an instance bound to the type's default model value and binds every
            /// attribute to its throwing placeholder, without running initializers or OnInit.
            /// </summary>
            static public BatchVariable _preConstructor()
            {
                var _this = new BatchVariable(OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
                _this._preInitialize();
                return _this;
            }
            /// <summary>
            /// Full construction order: pre-construct, initialize, then fire OnInit.
            /// </summary>
            static public BatchVariable _constructor()
            {
                var _this = _preConstructor();
                _this._initialize();
                _this._TriggerOnInit();
                return _this;
            }
            public void _defaultAllocator()
            {
                base._defaultAllocator();

            }
            /// <summary>
            /// Every attribute starts out undefined, so reading one before it is assigned throws a
            /// message that names the attribute.
            /// </summary>
            public void _preInitialize()
            {
                base._preInitialize();
                _nameFn = (Func<string>)_undefinedFn_name;
                _defaultFn = (Func<double>)_undefinedFn_default;
                _stepFn = (Func<double>)_undefinedFn_step;
                _numStepFn = (Func<long>)_undefinedFn_numStep;
                _targetFn = (Func<Brick.Path>)_undefinedFn_target;
                _modelFn = (Func<Brick.Physics.Component>)_undefinedFn_model;
            }
            public void _initialize()
            {
                base._initialize();
            }
            #endregion
            #region Indexing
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

            #endregion
            #region TriggerInit
            /// <summary>
            /// Runs at most once per instance. The flag is set before the referenced model is
            /// initialized, so a cycle that leads back here returns early.
            /// </summary>
            public override void _TriggerOnInit()
            {
                if (_initialized)
                {
                    return;
                }
                _initialized = true;
                // Uses the field rather than Model, so no bound function is evaluated here. The
                // model is initialized before this object's OnInit, which writes into it.
                if (this._model != null) this._model._TriggerOnInit();
                base._TriggerDynamicChildrenOnInit();
                OnInit();

            }
            #endregion
            #region StaticProperties
            /// <summary>
            /// Model type of instances of this type.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override Brick.Type _ModelType
            {
                get { return ModelType; }
            }
            /// <summary>
            /// Model path of instances of this type.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public override TypePath _ModelPath
            {
                get { return ModelPath; }
            }
            /// <summary>
            /// Creates an instance through the model type, so registration and default
            /// initialization apply. The result is null if the created instance is not a
            /// BatchVariable.
            /// </summary>
            public static new BatchVariable Create() { return ModelType.CreateInstance() as BatchVariable; }

            #endregion
        }
    }
}
