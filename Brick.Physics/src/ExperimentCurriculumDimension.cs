/*
 * Defines a dimension whose value is chosen from a list of per-lesson target values, with a lesson
 * index that moves forward when a measured value passes that lesson's threshold. The type
 * registers itself with the module once and builds its metadata lazily through ModelType.
 * Instances come from _constructor, which allocates the object, marks targetValues and thresholds
 * undefined, and gives any list still undefined an empty default. It then runs the init chain that
 * ends in OnInit. OnInit copies TargetValues[_lessonNr] into the inherited _current and writes it
 * to every target, Update re-reads it, and TestThresholdAndUpdateLesson advances _lessonNr one
 * step at a time.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Linq.Expressions;
using System.IO;
using System.Diagnostics;
using Brick;
using Brick.Math;
using Brick.Scene;
using System.ComponentModel;
namespace Brick.Physics
{
public partial class ExperimentCurriculumDimension : ExperimentDimension, IExperimentCurriculumDimension
{
#pragma warning disable CS0169
#pragma warning disable CS0414

    /// <summary>
    /// Index into TargetValues of the active lesson; it changes only through LessonNumber's setter
    /// or TestThresholdAndUpdateLesson.
    /// </summary>
    protected int _lessonNr = 0;

    private static bool _isRegistered = false;
    /// <summary>
    /// The _isRegistered guard lets only the first call register the type; _initModel is handed
    /// over as the callback that fills in the type's metadata.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("ExperimentCurriculumDimension", "ExperimentCurriculumDimension", typeof(ExperimentCurriculumDimension), ModelPath, _initModel); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    static Type _modelType;

    new
    public class ModelAttributes : ExperimentDimension.ModelAttributes
    {
    
		//Declarations
        public Attribute targetValues;
		//Declarations
        public Attribute thresholds;
    }

    public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.ExperimentCurriculumDimension"));
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static ModelAttributes _ModelAttributes = new ModelAttributes();
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ObjList<double> _targetValues;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<ObjList<double>> _targetValuesFn;

    public ObjList<double> TargetValues 
    {
        get
        {
            if (_targetValuesFn == null)
                return _targetValues;
            // When a function is bound, each read runs it again and caches the result in
            // _targetValues. While it runs, the slot holds the sentinel, so a read of TargetValues
            // from inside fn does not recurse into fn. The finally restores fn whether or not it
            // throws.
            var fn = _targetValuesFn;
            _targetValuesFn = _circularEvaluationSentinel<ObjList<double>>;
            try
            {
                _targetValues = fn();
            }
            catch (CircularEvaluationException e)
            {
                // A circular-evaluation failure is rethrown tagged with this attribute's model
                // value; the inner exception is kept only when it carries a value.
                throw new CircularEvaluationException(_targetValuesModel, e.Value is null ? null : e);
            }
            finally
            {
                _targetValuesFn = fn;
            }
            return _targetValues;
        }
        set
        {
            // Assigning a plain list drops any bound function, so later reads return this list,
            // and the update event names the targetValues attribute.
            _targetValuesFn = null;
            _targetValues = value;
            _triggerUpdateEvent(_ModelAttributes?.targetValues);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _targetValuesModel { get => _ModelValue?.LocateElement(Brick.Name.Unsafe("targetValues")); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _targetValuesIsDefault { get => _targetValuesModel == null || _targetValuesModel.IsDefault; }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _targetValuesIsUndefined { get => _targetValuesFn == _undefinedFn_targetValues; }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ObjList<double> _thresholds;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<ObjList<double>> _thresholdsFn;

    public ObjList<double> Thresholds 
    {
        get
        {
            if (_thresholdsFn == null)
                return _thresholds;
            // Same lazy evaluation and circular guard as TargetValues.
            var fn = _thresholdsFn;
            _thresholdsFn = _circularEvaluationSentinel<ObjList<double>>;
            try
            {
                _thresholds = fn();
            }
            catch (CircularEvaluationException e)
            {
                throw new CircularEvaluationException(_thresholdsModel, e.Value is null ? null : e);
            }
            finally
            {
                _thresholdsFn = fn;
            }
            return _thresholds;
        }
        set
        {
            _thresholdsFn = null;
            _thresholds = value;
            _triggerUpdateEvent(_ModelAttributes?.thresholds);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _thresholdsModel { get => _ModelValue?.LocateElement(Brick.Name.Unsafe("thresholds")); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _thresholdsIsDefault { get => _thresholdsModel == null || _thresholdsModel.IsDefault; }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _thresholdsIsUndefined { get => _thresholdsFn == _undefinedFn_thresholds; }
    /// <summary>
    /// Values at or above TargetValues.Count are rejected with a warning, and the lesson stays as
    /// it was. With Count 3, setting 3 logs that 2 is the largest lesson, and an empty list rejects
    /// every value. The new index only reaches _current on the next Update or OnInit.
    /// </summary>
    public int LessonNumber { get => _lessonNr; set {
        if (value >= this.TargetValues.Count) {
            //log warning
            Serilog.Log.Warning($"Lesson number too large. {this.TargetValues.Count-1} is largest possible lesson.");
            return;
        }
        _lessonNr = value; 
        }
        
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static Type ModelType 
	{
        get
        {
            // Registers on first use and loads the metadata if it is still uninitialised, so
            // reading ModelType is enough to get a loaded type.
            registerModel();
            if (_modelType.LoadState == LoadState.Uninitialized)
                _initModel((EntityType)_modelType);
            return _modelType;
        }
    }

    static void _initModel(EntityType t)
    {
        t.lDebug("Register compiled model");
        t.LoadState = LoadState.Loading;
        t.Doc = "Dimension where the values of the targets change after a certain threshold is reached.";
        // Origin links this type's metadata and default value to ExperimentDimension's.
        t.Origin = (EntityType)ExperimentDimension.ModelType;
        // The construction hooks are found by reflection on their names, so renaming _constructor,
        // _preConstructor, _preInitialize or _initialize leaves these null.
        t.CompiledConstructor = typeof(ExperimentCurriculumDimension).GetMethod("_constructor", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
        t.CompiledPreConstructor = typeof(ExperimentCurriculumDimension).GetMethod("_preConstructor", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
        t.CompiledPreInitializer = typeof(ExperimentCurriculumDimension).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        t.CompiledInitializer = typeof(ExperimentCurriculumDimension).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
						        
        // The type's default value is built by the full _constructor chain, and the LINQ
        // initializer calls the same method.
        t.DefaultValue.ValFn = _constructor;
        t.DefaultValue.Scope = t.Scope;
        t.DefaultValue.Origin = t.Origin.DefaultValue;
        t.DefaultValue.LinqDataInitializer = Expression.Call(t.CompiledConstructor);

        // Both attributes are typed as the generic List instantiated with Real, and each gets its
        // own freshly created default value named after the attribute.
        var attribute = new Attribute { Name = Brick.Name.Unsafe("targetValues"), Type = _List.ModelType.GetGenericInstance(new[] { _Real.ModelType }) };        
        _ModelAttributes.targetValues = attribute;
        attribute.Value = _List.ModelType.GetGenericInstance(new[] { _Real.ModelType }).CreateValue();
        attribute.Value.Name = Brick.Name.Unsafe("targetValues");
        t.AddAttribute(attribute);
        attribute = new Attribute { Name = Brick.Name.Unsafe("thresholds"), Type = _List.ModelType.GetGenericInstance(new[] { _Real.ModelType }) };        
        _ModelAttributes.thresholds = attribute;
        attribute.Value = _List.ModelType.GetGenericInstance(new[] { _Real.ModelType }).CreateValue();
        attribute.Value.Name = Brick.Name.Unsafe("thresholds");
        t.AddAttribute(attribute);
        t.LoadState = LoadState.Loaded;    
    }

    public ExperimentCurriculumDimension(_OnlyAllocate a) : base(a) {}
    public ExperimentCurriculumDimension() {}

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override Type _ModelType { get => ModelType; }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath { get => ModelPath; }
    
    /// <summary>
    /// Goes through the registered type so that the constructor chain runs; the as cast yields null
    /// if the created instance is not of this class.
    /// </summary>
    public static ExperimentCurriculumDimension Create() => ModelType.CreateInstance() as ExperimentCurriculumDimension;
    new
    public object this[string name]
    {
        get => base[name];
        set => base[name] = value;
    }
    public static ExperimentCurriculumDimension _preConstructor()
    {
        // _ModelValue is set to the type default before _preInitialize, so the targetValues and
        // thresholds model accessors can locate their elements from the start.
        var newObj = new ExperimentCurriculumDimension(Object.OnlyAllocate) { _ModelValue = (EntityValue) ModelType.DefaultValue};
        newObj._preInitialize();
        return newObj;
    }
    
    public static ExperimentCurriculumDimension _constructor()
    {
        // Order matters: allocate and pre-initialise, replace undefined lists with defaults, and
        // only then fire OnInit, which reads TargetValues.
        var newObj = _preConstructor();
        newObj._initialize();
        newObj._TriggerOnInit();
        return newObj;
    }
    new
    public void _defaultAllocator()
    {
        base._defaultAllocator();
    }

    new
    public void _preInitialize()
    {
        base._preInitialize();
        // Both lists start as undefined markers, and anything assigned before _initialize replaces
        // them. _initialize uses the marker to tell which lists were left alone.
        _targetValuesFn = _undefinedFn_targetValues;
        _thresholdsFn = _undefinedFn_thresholds;
    }

    new
    public void _initialize()
    {
        // Only lists still holding the marker get the empty default, and this class settles its
        // lists before base._initialize runs.
        if (_targetValuesFn == _undefinedFn_targetValues)
        {
            _targetValuesFn = null;
            _targetValues = _default_targetValues(this, null);
        }
        if (_thresholdsFn == _undefinedFn_thresholds)
        {
            _thresholdsFn = null;
            _thresholds = _default_thresholds(this, null);
        }
        base._initialize();
    }
    
    /// <summary>
    /// Reading TargetValues or Thresholds before _initialize reaches these functions, which throw
    /// with the attribute's path.
    /// </summary>
    public static ObjList<double> _undefinedFn_targetValues() => throw new Exception("Physics.ExperimentCurriculumDimension.targetValues is undefined");
    public static ObjList<double> _undefinedFn_thresholds() => throw new Exception("Physics.ExperimentCurriculumDimension.thresholds is undefined");

    /// <summary>
    /// Returns _val when one is given and a new empty list otherwise. _initialize passes null, so
    /// an unset list becomes empty, which OnInit and Update treat as having no lesson.
    /// </summary>
    public static ObjList<double> _default_targetValues(ExperimentCurriculumDimension _this, ObjList<double> _val)
    {
        if (_val == null)
            _val = new ObjList<double>();
        return _val;
    }

    public static ObjList<double> _default_thresholds(ExperimentCurriculumDimension _this, ObjList<double> _val)
    {
        if (_val == null)
            _val = new ObjList<double>();
        return _val;
    }
    

    /// <summary>
    /// The _initialized flag turns repeat calls into no-ops; the model component is initialised
    /// first, then dynamic children, and OnInit runs last.
    /// </summary>
    public override void _TriggerOnInit()
    {
        if (_initialized)
            return;
        _initialized = true;
        _model?._TriggerOnInit();
        _TriggerDynamicChildrenOnInit();
        OnInit();
    }
	
}
}

namespace Brick.Physics
{
    public partial class ExperimentCurriculumDimension : ExperimentDimension
    {
        public override void OnInit()
		{
			// Current is taken from the active lesson before it is written to the targets, so
			// lesson 0 applies right after init. Without target values (the empty default) there
			// is no lesson to apply.
			if (TargetValues.Count == 0)
				return;
			_current = TargetValues[_lessonNr];
            AssignValues();
		}

		public override bool Update(System.Random rand = null)
		{
			// The random source is ignored; Update always returns true and only re-reads the value
			// of the active lesson, if there is one, without writing it to the targets.
			if (TargetValues.Count > 0)
				_current = TargetValues[_lessonNr];
			return true;
		}
        /// <summary>
        /// Advances at most one lesson per call. It does so only when a threshold exists for the
        /// current lesson, a next target value exists, and currentValue is strictly greater. With
        /// thresholds [0.5, 0.8] and three target values at lesson 0, 0.6 moves to lesson 1 and
        /// returns true, while 0.5 returns false. At lesson 2 there is no next value, so the lesson
        /// stays. _current is not changed here.
        /// </summary>
        public bool TestThresholdAndUpdateLesson(double currentValue){
            bool returnVal = false;
            if (_lessonNr < Thresholds.Count && _lessonNr + 1 < TargetValues.Count && currentValue > Thresholds[_lessonNr])
            {
                // This bypasses the LessonNumber setter; the condition above keeps the new lesson
                // below TargetValues.Count, so the next Update or OnInit stays inside the list.
                _lessonNr = _lessonNr + 1;
                returnVal = true;
            }
            return returnVal;
        }
    }
}
