/*
 * Describes a reinforcement-learning agent's configuration as a model type: lists of observations
 * and actions, plus the stacked-observation count, step limit and action-scaling flag. Static
 * registration builds the type's attribute metadata once. Instances are built in two phases:
 * pre-initialization installs defaults, and initialization turns still-undefined lists into empty
 * ones. Each property either holds a stored value or evaluates a delegate, with a sentinel
 * guarding against re-entrant evaluation. The helper methods flatten the observation signals into
 * a float vector and split an incoming action vector back into input signals, using the same
 * per-type widths so that the vector lengths and the values line up.
 */
using Brick.Math;
using Brick.Scene;
using Brick.Signal;
using Serilog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace Brick.MachineLearning.ReinforcementLearning
{
    public partial class AgentSettings : Object, IAgentSettings, IObject
    {
        /// <summary>
        /// Cached registered model type, filled by registerModel and shared by every instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Type _modelType;
        /// <summary>
        /// Each attribute has a backing field and a companion delegate: when the delegate is null
        /// the field is returned directly, otherwise the delegate is evaluated on read.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ObjList<Observation> _observations;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<ObjList<Observation>> _observationsFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ObjList<Action> _actions;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<ObjList<Action>> _actionsFn;
        /// <summary>
        /// Backing value and delegate for the stacked-observation count; pre-initialization sets
        /// the value to 1 with no delegate.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long _stackedObservations;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<long> _stackedObservationsFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long _maxSteps;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<long> _maxStepsFn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _scaleActions;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Func<bool> _scaleActionsFn;

        /// <summary>
        /// Path under which the model type is registered with the module.
        /// </summary>
        public static TypePath ModelPath = new TypePath(Path.Unsafe("MachineLearning.ReinforcementLearning.AgentSettings"), null);
        /// <summary>
        /// The _isRegistered flag makes repeated calls no-ops, so the ModelType getter can call
        /// this on every access and registration still happens once.
        /// </summary>
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("ReinforcementLearning.AgentSettings", "AgentSettings", typeof(AgentSettings), ModelPath, _initModel); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static AgentSettings.ModelAttributes _ModelAttributes = new AgentSettings.ModelAttributes();
        private static bool _isRegistered = false;

        /// <summary>
        /// Holds one Attribute descriptor per model attribute, in the same order in which they are
        /// added to the type.
        /// </summary>
        public class ModelAttributes
        {
            public Attribute observations;
            public Attribute actions;
            public Attribute stackedObservations;
            public Attribute maxSteps;
            public Attribute scaleActions;
        }

        /// <summary>
        /// Allocation-only constructor used by _preConstructor; it sets no attribute defaults, so
        /// _preInitialize must run afterwards.
        /// </summary>
        public AgentSettings(Object._OnlyAllocate allocate) : base(allocate)
        {
        }

        public AgentSettings()
        {
        }

        /// <summary>
        /// Name-based access that forwards directly to the base object's indexer.
        /// </summary>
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

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override Type _ModelType
        {
            get
            {
                return ModelType;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override TypePath _ModelPath
        {
            get
            {
                return ModelPath;
            }
        }

        /// <summary>
        /// Goes through the model type's instance creation rather than `new`, so registration and
        /// initialization of the type happen first; the `as` cast yields null if the created
        /// instance is not an AgentSettings.
        /// </summary>
        public static AgentSettings Create()
        {
            return ModelType.CreateInstance() as AgentSettings;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Type ModelType
        {
            get
            {
                registerModel();
                // The model is registered on every access, but the attribute setup below runs only
                // while the type is still Uninitialized.
                if (_modelType.LoadState == LoadState.Uninitialized) {
                    // _initModel sets LoadState to Loading before doing any work, so a re-entrant
                    // access while attributes are being built skips this branch instead of
                    // initializing twice.
                    _initModel((EntityType)_modelType);
                }
                return _modelType;
            }
        }

        /// <summary>
        /// Builds the type metadata: the documentation text, the reflected construction hooks, the
        /// default value, and five attributes whose defaults match what _preInitialize assigns.
        /// </summary>
        private static void _initModel(EntityType t)
        {
            t.lDebug("Register compiled model");
            // Marks the type as loading before the attribute setup touches other model types, and
            // at the end marks it Loaded.
            t.LoadState = LoadState.Loading;
            t.Doc = "Settings for an agent in a reinforcement learning environment. Keeps track of all the actions and observations.";
            // The hooks are found by method name through reflection, so renaming _constructor,
            // _preConstructor, _preInitialize or _initialize leaves the corresponding hook null.
            t.CompiledConstructor = typeof(AgentSettings).GetMethod("_constructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreConstructor = typeof(AgentSettings).GetMethod("_preConstructor", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            t.CompiledPreInitializer = typeof(AgentSettings).GetMethod("_preInitialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            t.CompiledInitializer = typeof(AgentSettings).GetMethod("_initialize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            // The default value is produced by _constructor, which runs the full pre-construct,
            // initialize and OnInit sequence.
            t.DefaultValue.ValFn = new Func<object>(_constructor);
            t.DefaultValue.Scope = t.Scope;
            // Builds an expression that calls the parameterless static constructor method with no
            // arguments.
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor, System.Array.Empty<System.Linq.Expressions.Expression>());

            // The observations attribute is typed as a generic list of Observation, and its
            // default value is an empty value of that list type.
            var observationsAttribute = new Attribute();
            observationsAttribute.Name = Name.Unsafe("observations");
            observationsAttribute.Type = _List.ModelType.GetGenericInstance(new Type[] { Observation.ModelType });
            // Storing the descriptor here lets the Observations setter report which attribute
            // changed.
            _ModelAttributes.observations = observationsAttribute;
            observationsAttribute.Value = _List.ModelType.GetGenericInstance(new Type[] { Observation.ModelType }).CreateValue();
            observationsAttribute.Value.Name = Name.Unsafe("observations");
            t.AddAttribute(observationsAttribute);

            var actionsAttribute = new Attribute();
            actionsAttribute.Name = Name.Unsafe("actions");
            actionsAttribute.Type = _List.ModelType.GetGenericInstance(new Type[] { Action.ModelType });
            _ModelAttributes.actions = actionsAttribute;
            actionsAttribute.Value = _List.ModelType.GetGenericInstance(new Type[] { Action.ModelType }).CreateValue();
            actionsAttribute.Value.Name = Name.Unsafe("actions");
            t.AddAttribute(actionsAttribute);

            var stackedObservationsAttribute = new Attribute();
            stackedObservationsAttribute.Name = Name.Unsafe("stackedObservations");
            stackedObservationsAttribute.Type = _Int.ModelType;
            _ModelAttributes.stackedObservations = stackedObservationsAttribute;
            stackedObservationsAttribute.Value = _Int.ModelType.CreateValue();
            // The default of 1 matches the _stackedObservations value set in _preInitialize.
            stackedObservationsAttribute.Value.Val = 1;
            stackedObservationsAttribute.Value.Name = Name.Unsafe("stackedObservations");
            t.AddAttribute(stackedObservationsAttribute);

            var maxStepsAttribute = new Attribute();
            maxStepsAttribute.Name = Name.Unsafe("maxSteps");
            maxStepsAttribute.Type = _Int.ModelType;
            _ModelAttributes.maxSteps = maxStepsAttribute;
            maxStepsAttribute.Value = _Int.ModelType.CreateValue();
            // The default of 0 matches the _maxSteps value set in _preInitialize.
            maxStepsAttribute.Value.Val = 0;
            maxStepsAttribute.Value.Name = Name.Unsafe("maxSteps");
            t.AddAttribute(maxStepsAttribute);

            var scaleActionsAttribute = new Attribute();
            scaleActionsAttribute.Name = Name.Unsafe("scaleActions");
            scaleActionsAttribute.Type = _Bool.ModelType;
            _ModelAttributes.scaleActions = scaleActionsAttribute;
            scaleActionsAttribute.Value = _Bool.ModelType.CreateValue();
            // The default of true matches _preInitialize, so continuous actions are rescaled
            // unless this is turned off.
            scaleActionsAttribute.Value.Val = true;
            scaleActionsAttribute.Value.Name = Name.Unsafe("scaleActions");
            t.AddAttribute(scaleActionsAttribute);

            // After this, the LoadState check in ModelType no longer calls _initModel.
            t.LoadState = LoadState.Loaded;
        }

        /// <summary>List of observations to be used by the model.</summary>
        public ObjList<Observation> Observations
        {
            get
            {
                // A null delegate means the value was stored directly, either by the setter or by
                // initialization.
                if (_observationsFn == null) {
                    return _observations;
                }
                var fn = _observationsFn;
                // The sentinel replaces the delegate while it runs, so if evaluating fn reads
                // Observations again, the sentinel is called instead of fn recursing without end.
                _observationsFn = new Func<ObjList<Observation>>(Object._circularEvaluationSentinel<ObjList<Observation>>);
                try {
                    _observations = fn();
                } catch (CircularEvaluationException e) {
                    // The exception is rethrown with this attribute's model value attached, and
                    // the caught one is passed on as the inner exception only when it already
                    // carries a value.
                    throw new CircularEvaluationException(_observationsModel, e.Value != null ? e : null);
                } finally {
                    // The delegate is restored even after a failure, so every later read evaluates
                    // it again and refreshes _observations.
                    _observationsFn = fn;
                }
                return _observations;
            }
            set
            {
                // Clearing the delegate makes the assigned value fixed; later reads return it
                // directly instead of recomputing.
                _observationsFn = null;
                _observations = value;
                base._triggerUpdateEvent(_ModelAttributes?.observations);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _observationsModel
        {
            get
            {
                // Looks up the attribute's model value by name on the instance's model value; the
                // result is null when there is no model value.
                return base._ModelValue?.LocateElement(Name.Unsafe("observations"));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _observationsIsDefault
        {
            get
            {
                // Counts as default when no model value is found.
                return _observationsModel == null || _observationsModel.IsDefault;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _observationsIsUndefined
        {
            get
            {
                // .NET delegates to the same static method compare equal, so this detects whether
                // the undefined placeholder installed by _preInitialize is still in place.
                return _observationsFn == new Func<ObjList<Observation>>(_undefinedFn_observations);
            }
        }

        /// <summary>List of actions to be used by the model.</summary>
        public ObjList<Action> Actions
        {
            get
            {
                // Same stored-or-computed scheme as Observations: a null delegate returns the
                // stored list; otherwise the delegate is evaluated under a circular-evaluation
                // sentinel.
                if (_actionsFn == null) {
                    return _actions;
                }
                var fn = _actionsFn;
                _actionsFn = new Func<ObjList<Action>>(Object._circularEvaluationSentinel<ObjList<Action>>);
                try {
                    _actions = fn();
                } catch (CircularEvaluationException e) {
                    throw new CircularEvaluationException(_actionsModel, e.Value != null ? e : null);
                } finally {
                    _actionsFn = fn;
                }
                return _actions;
            }
            set
            {
                _actionsFn = null;
                _actions = value;
                base._triggerUpdateEvent(_ModelAttributes?.actions);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _actionsModel
        {
            get
            {
                return base._ModelValue?.LocateElement(Name.Unsafe("actions"));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _actionsIsDefault
        {
            get
            {
                return _actionsModel == null || _actionsModel.IsDefault;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _actionsIsUndefined
        {
            get
            {
                return _actionsFn == new Func<ObjList<Action>>(_undefinedFn_actions);
            }
        }

        /// <summary>Nr. of previous observations to stack</summary>
        public long StackedObservations
        {
            get
            {
                // Same stored-or-computed scheme as Observations, applied to the
                // stacked-observation count.
                if (_stackedObservationsFn == null) {
                    return _stackedObservations;
                }
                var fn = _stackedObservationsFn;
                _stackedObservationsFn = new Func<long>(Object._circularEvaluationSentinel<long>);
                try {
                    _stackedObservations = fn();
                } catch (CircularEvaluationException e) {
                    throw new CircularEvaluationException(_stackedObservationsModel, e.Value != null ? e : null);
                } finally {
                    _stackedObservationsFn = fn;
                }
                return _stackedObservations;
            }
            set
            {
                _stackedObservationsFn = null;
                _stackedObservations = value;
                base._triggerUpdateEvent(_ModelAttributes?.stackedObservations);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _stackedObservationsModel
        {
            get
            {
                return base._ModelValue?.LocateElement(Name.Unsafe("stackedObservations"));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _stackedObservationsIsDefault
        {
            get
            {
                return _stackedObservationsModel == null || _stackedObservationsModel.IsDefault;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _stackedObservationsIsUndefined
        {
            get
            {
                return _stackedObservationsFn == new Func<long>(_undefinedFn_stackedObservations);
            }
        }

        public long MaxSteps
        {
            get
            {
                // Same stored-or-computed scheme as Observations, applied to the step limit; the
                // default is 0.
                if (_maxStepsFn == null) {
                    return _maxSteps;
                }
                var fn = _maxStepsFn;
                _maxStepsFn = new Func<long>(Object._circularEvaluationSentinel<long>);
                try {
                    _maxSteps = fn();
                } catch (CircularEvaluationException e) {
                    throw new CircularEvaluationException(_maxStepsModel, e.Value != null ? e : null);
                } finally {
                    _maxStepsFn = fn;
                }
                return _maxSteps;
            }
            set
            {
                _maxStepsFn = null;
                _maxSteps = value;
                base._triggerUpdateEvent(_ModelAttributes?.maxSteps);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _maxStepsModel
        {
            get
            {
                return base._ModelValue?.LocateElement(Name.Unsafe("maxSteps"));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _maxStepsIsDefault
        {
            get
            {
                return _maxStepsModel == null || _maxStepsModel.IsDefault;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _maxStepsIsUndefined
        {
            get
            {
                return _maxStepsFn == new Func<long>(_undefinedFn_maxSteps);
            }
        }

        /// <summary>Scales the input actions to the min/max values</summary>
        public bool ScaleActions
        {
            get
            {
                // Read on every scaled action, so a delegate here is evaluated once per action
                // written by SetDoubleAction or SetTransformAction.
                if (_scaleActionsFn == null) {
                    return _scaleActions;
                }
                var fn = _scaleActionsFn;
                _scaleActionsFn = new Func<bool>(Object._circularEvaluationSentinel<bool>);
                try {
                    _scaleActions = fn();
                } catch (CircularEvaluationException e) {
                    throw new CircularEvaluationException(_scaleActionsModel, e.Value != null ? e : null);
                } finally {
                    _scaleActionsFn = fn;
                }
                return _scaleActions;
            }
            set
            {
                _scaleActionsFn = null;
                _scaleActions = value;
                base._triggerUpdateEvent(_ModelAttributes?.scaleActions);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Value _scaleActionsModel
        {
            get
            {
                return base._ModelValue?.LocateElement(Name.Unsafe("scaleActions"));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _scaleActionsIsDefault
        {
            get
            {
                return _scaleActionsModel == null || _scaleActionsModel.IsDefault;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool _scaleActionsIsUndefined
        {
            get
            {
                return _scaleActionsFn == new Func<bool>(_undefinedFn_scaleActions);
            }
        }

        /// <summary>
        /// First construction phase: allocates without defaults, binds the type's default model
        /// value, then installs the attribute defaults.
        /// </summary>
        public static AgentSettings _preConstructor()
        {
            var instance = new AgentSettings(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
            instance._preInitialize();
            return instance;
        }

        /// <summary>
        /// Full construction: defaults, then initialization of undefined lists, then the one-time
        /// OnInit trigger, in that order.
        /// </summary>
        public static AgentSettings _constructor()
        {
            var instance = _preConstructor();
            instance._initialize();
            instance._TriggerOnInit();
            return instance;
        }

        public void _defaultAllocator()
        {
            base._defaultAllocator();
        }

        /// <summary>
        /// Observations and actions get throwing placeholder delegates, so a read before
        /// _initialize fails with an "undefined" message; the scalar attributes get plain values
        /// with no delegate.
        /// </summary>
        public void _preInitialize()
        {
            base._preInitialize();
            _observationsFn = new Func<ObjList<Observation>>(_undefinedFn_observations);
            _actionsFn = new Func<ObjList<Action>>(_undefinedFn_actions);
            _stackedObservations = 1L;
            _stackedObservationsFn = null;
            _maxSteps = 0L;
            _maxStepsFn = null;
            _scaleActions = true;
            _scaleActionsFn = null;
        }

        /// <summary>
        /// Only lists still holding the undefined placeholder are replaced, so a list assigned
        /// between the two phases is kept; the others become new empty lists.
        /// </summary>
        public void _initialize()
        {
            if (_observationsFn == new Func<ObjList<Observation>>(_undefinedFn_observations)) {
                _observationsFn = null;
                _observations = _default_observations(this, null);
            }
            if (_actionsFn == new Func<ObjList<Action>>(_undefinedFn_actions)) {
                _actionsFn = null;
                _actions = _default_actions(this, null);
            }
            // The base initialization runs after this class has filled in its own lists.
            base._initialize();
        }

        /// <summary>
        /// Placeholder installed by _preInitialize; the _IsUndefined checks compare against it, and
        /// reading the attribute while it is installed throws.
        /// </summary>
        public static ObjList<Observation> _undefinedFn_observations()
        {
            throw new Exception("MachineLearning.ReinforcementLearning.AgentSettings.observations is undefined");
        }

        public static ObjList<Action> _undefinedFn_actions()
        {
            throw new Exception("MachineLearning.ReinforcementLearning.AgentSettings.actions is undefined");
        }

        public static long _undefinedFn_stackedObservations()
        {
            throw new Exception("MachineLearning.ReinforcementLearning.AgentSettings.stackedObservations is undefined");
        }

        public static long _undefinedFn_maxSteps()
        {
            throw new Exception("MachineLearning.ReinforcementLearning.AgentSettings.maxSteps is undefined");
        }

        public static bool _undefinedFn_scaleActions()
        {
            throw new Exception("MachineLearning.ReinforcementLearning.AgentSettings.scaleActions is undefined");
        }

        /// <summary>
        /// Returns the given list, or a new empty list when it is null; _initialize always passes
        /// null, so each instance gets its own empty list.
        /// </summary>
        public static ObjList<Observation> _default_observations(AgentSettings _this, ObjList<Observation> _val)
        {
            if (_val == null) {
                _val = new ObjList<Observation>();
            }
            return _val;
        }

        /// <summary>
        /// Returns the given list, or a new empty list when it is null, just like
        /// _default_observations.
        /// </summary>
        public static ObjList<Action> _default_actions(AgentSettings _this, ObjList<Action> _val)
        {
            if (_val == null) {
                _val = new ObjList<Action>();
            }
            return _val;
        }

        /// <summary>
        /// The _initialized flag makes this run once per instance; dynamic children are initialized
        /// before this object's own OnInit.
        /// </summary>
        public override void _TriggerOnInit()
        {
            if (_initialized) {
                return;
            }
            _initialized = true;
            base._TriggerDynamicChildrenOnInit();
            OnInit();
        }

        /// <summary>Get the length of the observation vector</summary>
        public int
        GetNrObservations()
        {
            // Adds each observation's width by signal type: 1 for double, 3 for Vec3, 4 for Quat,
            // 7 for Transform. An unknown type adds nothing and logs a warning. For example, one
            // double, one Vec3 and one Transform give 1 + 3 + 7 = 11, which is the length
            // GetSignalObservations produces.
            var length = 0;
            foreach (var obs in Observations) {
                var signal = obs.GetSignal();
                switch (signal) {
                    // Only Output signals are matched here; the action methods match Input signals
                    // instead.
                    case Output<double>:
                        length++;
                        break;
                    case Output<Vec3>:
                        length += vec3Length;
                        break;
                    case Output<Quat>:
                        length += quatLenght;
                        break;
                    case Output<Transform>:
                        length += transformLength;
                        break;
                    default:
                        Log.Warning($"Unkown observation signal type: {signal.GetType()}");
                        break;
                }
            }
            return length;
        }
        /// <summary>Get the length of the action vector</summary>
        public int
        GetNrActions()
        {
            // Adds 1 per double input and 7 per Transform input. This is the same layout
            // SetActionSignals uses as it moves its index, so the result is the length the action
            // vector must have.
            var actionSize = 0;
            foreach (var action in Actions) {
                var actionSignal = action.GetSignal();
                switch(actionSignal) {
                    case Input<double>:
                        actionSize++;
                        break;
                    case Input<Transform>:
                        actionSize += transformLength;
                        break;
                    default:
                        Log.Warning($"Unkown action signal type: {actionSignal.GetType()}");
                        break;
                }
            }
            return actionSize;
        }

        /// <summary>Fill the signal observations to a vector</summary>
        public List<float>
        GetSignalObservations()
        {
            // Observations are written in list order, and each type adds exactly the number of
            // entries GetNrObservations counts for it.
            var observationVector = new List<float>();

            foreach (var obs in Observations) {
                var signal = obs.GetSignal();
                switch(signal) {
                    case Output<double> outDoubleSignal:
                        // Each double observation goes through the observation's HandleData before
                        // being narrowed to float.
                        observationVector.Add((float)obs.HandleData(outDoubleSignal.GetData()));
                        break;
                    case Output<Vec3> outVec3Signal:
                        var vec3Obs = outVec3Signal.GetData();
                        observationVector.Add((float)obs.HandleData(vec3Obs.X));
                        observationVector.Add((float)obs.HandleData(vec3Obs.Y));
                        observationVector.Add((float)obs.HandleData(vec3Obs.Z));
                        break;
                    // Quaternion components are added as they are, without HandleData, in the
                    // order X, Y, Z, W.
                    case Output<Quat> outQuatSignal:
                        var quatObs = outQuatSignal.GetData();
                        observationVector.Add((float)quatObs.X);
                        observationVector.Add((float)quatObs.Y);
                        observationVector.Add((float)quatObs.Z);
                        observationVector.Add((float)quatObs.W);
                        break;
                    // A Transform becomes 7 entries: the three position components through
                    // HandleData, then the four rotation components as they are.
                    case Output<Transform> outTransformSignal:
                        var transformObs = outTransformSignal.GetData();
                        var pos = transformObs.Position;
                        var rot = transformObs.Rotation;
                        observationVector.Add((float)obs.HandleData(pos.X));
                        observationVector.Add((float)obs.HandleData(pos.Y));
                        observationVector.Add((float)obs.HandleData(pos.Z));
                        observationVector.Add((float)rot.X);
                        observationVector.Add((float)rot.Y);
                        observationVector.Add((float)rot.Z);
                        observationVector.Add((float)rot.W);
                        break;
                    default:
                        Log.Warning($"Unkown observation signal type: {signal.GetType()}");
                        break;
                }
            }
            return observationVector;
        }

        /// <summary>
        /// Per-type vector widths shared by the counting, filling and action methods; the Transform
        /// width is the Vec3 width plus the quaternion width.
        /// </summary>
        int vec3Length = 3;
        int quatLenght = 4;
        int transformLength = 7;
        /// <summary>Set the signal inputs for the agent based on float action vector</summary>
        public void SetActionSignals(float[] actionVector, float inputMin = -1.0f, float inputMax = 1.0f)
        {
            // actionIndex is the start of the current action's slice of the vector: it moves by 1
            // after a double action and by transformLength after a Transform action.
            var actionIndex = 0;
            foreach (Action action in Actions) {
                var doubleAction = action.GetSignal() as Input<double>;
                var transformAction = action.GetSignal() as Input<Transform>;
                // An action whose signal is neither a double input nor a Transform input stops the
                // whole loop, so the actions after it in the list are not set.
                if (doubleAction == null && transformAction == null) {
                    Log.Warning($"Unkown action signal type: {action.GetSignal().GetType()}");
                    return;
                }
                // Unsure why the ML-Agents api is using floats, as all signal/actions are doubles
                // making a copy to avoid loss of precision
                double[] actions = new double[actionVector.Length];
                for(int i = 0; i < actionVector.Length; i++) {
                    actions[i] = actionVector[i];
                }
                // Once the vector has been widened to doubles, both action kinds share the
                // double-based setters with the overload below.
                if (doubleAction != null) {
                    SetDoubleAction(actionIndex, action, actions, inputMin, inputMax);
                    actionIndex++;
                } else if (transformAction != null) {
                    SetTransformAction(actionIndex, action, actions, inputMin, inputMax);
                    actionIndex += transformLength;
                }
            }
        }

        /// <summary> Set the signal inputs for the agent based on double action vector </summary>
        public void SetActionSignals(double[] actionVector, double inputMin = -1.0, double inputMax = 1.0)
        {
            // Same walk over Actions as the float overload, but the vector is used directly
            // without conversion.
            var actionIndex = 0;
            foreach (Action action in Actions) {
                var doubleAction = action.GetSignal() as Input<double>;
                var transformAction = action.GetSignal() as Input<Transform>;
                if (doubleAction == null && transformAction == null) {
                    Log.Warning($"Unkown action signal type: {action.GetSignal().GetType()}");
                    return;
                }
                if (doubleAction != null) {
                    SetDoubleAction(actionIndex, action, actionVector, inputMin, inputMax);
                    actionIndex++;
                } else if (transformAction != null) {
                    SetTransformAction(actionIndex, action, actionVector, inputMin, inputMax);
                    actionIndex += transformLength;
                }
            }
        }

        /// <summary>
        /// Writes one double action taken from index i. A continuous action is optionally rescaled
        /// from [inputMin, inputMax] to its own [MinValue, MaxValue]; a discrete action uses the
        /// vector entry as an index into its Values. Other action kinds log a warning and leave the
        /// signal unchanged.
        /// </summary>
        void SetDoubleAction(int i, Action action, double[] actionVector, double inputMin, double inputMax)
        {
            var signal = action.GetSignal() as Input<double>;
            var actionDouble = 0d;
            switch(action){
                case Action.ContinuousAction a:
                    // The input is clamped to [inputMin, inputMax] and mapped linearly, so
                    // inputMax must differ from inputMin. For example, with the range -1..1 and
                    // MinValue 0, MaxValue 10: 0.5 gives (0.5+1)/2*10 = 7.5, and 3 is clamped to
                    // 1, giving 10.
                    if (ScaleActions) { // assume between -1 and 1
                        actionDouble = (System.Math.Min(System.Math.Max(actionVector[i], inputMin), inputMax) - inputMin) / (inputMax - inputMin) * (a.MaxValue - a.MinValue) + a.MinValue;

                    } else {
                        actionDouble = actionVector[i];
                    }
                    break;
                case Action.DiscreteAction a:
                    // The cast truncates toward zero, so 2.9 selects Values[2] and -0.5 selects
                    // Values[0].
                    var discreteActionIndex = (int)actionVector[i];
                    actionDouble = a.Values[discreteActionIndex];
                    break;
                default:
                    Log.Warning($"Unkown ML-action type: {action.GetType()}");
                    return;
            }
            // Reached only for continuous or discrete actions; the default case returns before
            // this.
            signal.SetData(actionDouble);
        }

        /// <summary>
        /// Builds a Transform from 7 consecutive entries starting at index i: the first 3 go to
        /// Position and the next 4 to Rotation. Only continuous actions are handled; discrete and
        /// unknown kinds log a warning and return without setting the signal.
        /// </summary>
        void SetTransformAction(int i, Action action, double[] actionVector, double inputMin, double inputMax)
        {
            var signal = action.GetSignal() as Input<Transform>;
            var transform = new Transform();
            switch(action){
                case Action.ContinuousAction actionContinous:
                    if (ScaleActions) { // assume between -1 and 1
                        // Scaling needs exactly 7 maxima and 7 minima, one per component.
                        // Otherwise only a warning is logged, and the default-constructed
                        // Transform is still sent to the signal below.
                        if (actionContinous.MaxValues.Count() == transformLength
                            && actionContinous.MinValues.Count() == actionContinous.MaxValues.Count()) {
                            for(int j = 0; j < transformLength; j++) {
                                // Same clamp-and-map as SetDoubleAction, but with a separate min
                                // and max for each component j.
                                var actionDouble = (System.Math.Min(System.Math.Max(actionVector[i + j], inputMin), inputMax) - inputMin) / (inputMax - inputMin) * (actionContinous.MaxValues[j] - actionContinous.MinValues[j]) + actionContinous.MinValues[j];
                                // Components 0 to 2 fill Position; components 3 to 6 fill Rotation
                                // at index j minus 3.
                                if(j < vec3Length) {
                                    transform.Position[j] = actionDouble;
                                } else {
                                    transform.Rotation[j - vec3Length] = actionDouble;
                                }
                            }
                        } else {
                            Log.Warning($"Mismatch between Max/MinValues and number of values to be set in continous scaled action");
                        }
                    } else {
                        // Without scaling, the raw values are copied: position from i to i+2 and
                        // rotation from i+3 to i+6.
                        for(int j = 0; j < vec3Length; j++) {
                            transform.Position[j] = actionVector[i + j];
                        }
                        for(int j = 0; j < quatLenght; j++) {
                            transform.Rotation[j] = actionVector[i + vec3Length + j];
                        }
                    }
                    break;
                case Action.DiscreteAction actionDiscrete:
                    Log.Warning($"DiscreteAction not supported when using input signal with transform");
                    return;
                default:
                    Log.Warning($"Unkown ML-action type: {action.GetType()}");
                    return;
            }
            // Reached by both continuous branches, including the scaled case with mismatched
            // bounds, where the transform holds its default components.
            signal.SetData(transform);
        }
    }
}
