/*
 * Abstract base for a dimension that holds one number, _current, and writes it into properties of
 * a model component named by a list of target paths. It registers once and builds its metadata
 * lazily through ModelType. In _preInitialize it marks name, targets and model undefined, and its
 * own _initialize keeps those markers, so Targets and Model must be assigned before OnInit or the
 * read throws. Its registered constructors throw because the type is abstract. OnInit and
 * AssignValues push _current to every target, while subclasses set the value in Update or through
 * OverrideCurrent.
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
using System.Collections.Generic;
using System.Dynamic;
namespace Brick.Physics
{
public abstract partial class ExperimentDimension : Object, IExperimentDimension
{
#pragma warning disable CS0169
#pragma warning disable CS0414
    /// <summary>
    /// The value that AssignValue writes; it is shared with subclasses and stays 0.0 until a
    /// subclass or OverrideCurrent sets it.
    /// </summary>
    protected double _current;
    
    private static bool _isRegistered = false;
    /// <summary>
    /// Registration runs only on the first call, guarded by _isRegistered.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("ExperimentDimension", "ExperimentDimension", typeof(ExperimentDimension), ModelPath, _initModel); }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    static Type _modelType;
	
	/// <summary>
	/// Holds the attribute descriptors that _initModel fills in and that the setters pass to
	/// _triggerUpdateEvent. The subclass's ModelAttributes extends it.
	/// </summary>
	public class ModelAttributes
	{
		public Attribute name;
		public Attribute targets;
		public Attribute model;
    }
	
    
    public static TypePath ModelPath = new TypePath(Path.Unsafe("Physics.ExperimentDimension"));
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static ModelAttributes _ModelAttributes = new ModelAttributes();
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public string _name;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<string> _nameFn;

    public string Name 
    {
        get
        {
            if (_nameFn == null)
                return _name;
            // Each read runs the bound function again and caches its result. The sentinel holds
            // the slot during the call, and the finally puts fn back.
            var fn = _nameFn;
            _nameFn = _circularEvaluationSentinel<string>;
            try
            {
                _name = fn();
            }
            catch (CircularEvaluationException e)
            {
                throw new CircularEvaluationException(_nameModel, e.Value is null ? null : e);
            }
            finally
            {
                _nameFn = fn;
            }
            return _name;
        }
        set
        {
            // Assigning clears the bound function so the stored value wins on later reads, then
            // raises the update event for the name attribute.
            _nameFn = null;
            _name = value;
            _triggerUpdateEvent(_ModelAttributes?.name);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _nameModel { get => _ModelValue?.LocateElement(Brick.Name.Unsafe("name")); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _nameIsDefault { get => _nameModel == null || _nameModel.IsDefault; }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _nameIsUndefined { get => _nameFn == _undefinedFn_name; }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ObjList<Path> _targets;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<ObjList<Path>> _targetsFn;

    public ObjList<Path> Targets 
    {
        get
        {
            if (_targetsFn == null)
                return _targets;
            // Same lazy evaluation as Name; until the undefined marker is replaced, a read throws,
            // and AssignValues passes that exception on.
            var fn = _targetsFn;
            _targetsFn = _circularEvaluationSentinel<ObjList<Path>>;
            try
            {
                _targets = fn();
            }
            catch (CircularEvaluationException e)
            {
                throw new CircularEvaluationException(_targetsModel, e.Value is null ? null : e);
            }
            finally
            {
                _targetsFn = fn;
            }
            return _targets;
        }
        set
        {
            _targetsFn = null;
            _targets = value;
            _triggerUpdateEvent(_ModelAttributes?.targets);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _targetsModel { get => _ModelValue?.LocateElement(Brick.Name.Unsafe("targets")); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _targetsIsDefault { get => _targetsModel == null || _targetsModel.IsDefault; }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _targetsIsUndefined { get => _targetsFn == _undefinedFn_targets; }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Component _model;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Func<Component> _modelFn;

    public Component Model 
    {
        get
        {
            if (_modelFn == null)
                return _model;
            var fn = _modelFn;
            _modelFn = _circularEvaluationSentinel<Component>;
            try
            {
                _model = fn();
            }
            catch (CircularEvaluationException e)
            {
                throw new CircularEvaluationException(_modelModel, e.Value is null ? null : e);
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
            // Setting Model also fills _model, the field that _TriggerOnInit uses to initialise
            // the component first.
            _model = value;
            _triggerUpdateEvent(_ModelAttributes?.model);
        }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _modelModel { get => _ModelValue?.LocateElement(Brick.Name.Unsafe("model")); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _modelIsDefault { get => _modelModel == null || _modelModel.IsDefault; }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _modelIsUndefined { get => _modelFn == _undefinedFn_model; }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static Type ModelType 
	{
        get
        {
            // Registers and loads the metadata on first use, as in the subclass.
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
        t.Doc = "Base dimension that can belong to a parameter space";
        t.CompiledConstructor = typeof(ExperimentDimension).GetMethod("_constructor", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
        t.CompiledPreConstructor = typeof(ExperimentDimension).GetMethod("_preConstructor", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
        t.CompiledPreInitializer = typeof(ExperimentDimension).GetMethod("_preInitialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        t.CompiledInitializer = typeof(ExperimentDimension).GetMethod("_initialize", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			        
        Attribute attribute;
        // Unlike the subclass's attributes, these three get no default Value here.
        attribute = new Attribute { Name = Brick.Name.Unsafe("name"), Type = _String.ModelType };        
        _ModelAttributes.name = attribute;
        t.AddAttribute(attribute);
        attribute = new Attribute { Name = Brick.Name.Unsafe("targets"), Type = _List.ModelType.GetGenericInstance(new[] { _Path.ModelType }) };        
        _ModelAttributes.targets = attribute;
        t.AddAttribute(attribute);
        attribute = new Attribute { Name = Brick.Name.Unsafe("model"), Type = Component.ModelType };        
        _ModelAttributes.model = attribute;
        t.AddAttribute(attribute);
        t.LoadState = LoadState.Loaded;    
    }

    public ExperimentDimension(_OnlyAllocate a) : base(a) {}
    public ExperimentDimension() {}

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override Type _ModelType { get => ModelType; }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath { get => ModelPath; }
    
    public static ExperimentDimension Create() => ModelType.CreateInstance() as ExperimentDimension;
    new
    public object this[string name]
    {
        get => base[name];
        set => base[name] = value;
    }
    /// <summary>
    /// Both registered construction hooks throw, so instances can only come from a subclass's own
    /// _constructor.
    /// </summary>
    public static ExperimentDimension _preConstructor()
    {
        throw new Exception("Can not instantiate abstract type");
    }
    
    public static ExperimentDimension _constructor()
    {
        throw new Exception("Can not instantiate abstract type");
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
        // All three attributes start as undefined markers, and _initialize below keeps them, so a
        // subclass or caller must assign them before they are read.
        _nameFn = _undefinedFn_name;
        _targetsFn = _undefinedFn_targets;
        _modelFn = _undefinedFn_model;
    }

    new
    public void _initialize()
    {
        base._initialize();
    }
    
    public static string _undefinedFn_name() => throw new Exception("Physics.ExperimentDimension.name is undefined");
    public static ObjList<Path> _undefinedFn_targets() => throw new Exception("Physics.ExperimentDimension.targets is undefined");
    public static Component _undefinedFn_model() => throw new Exception("Physics.ExperimentDimension.model is undefined");

    public override void _TriggerOnInit()
    {
        if (_initialized)
            return;
        _initialized = true;
        // Uses the field _model, not the Model property, so a model supplied only as a function
        // that has not yet been evaluated is not initialised here.
        _model?._TriggerOnInit();
        _TriggerDynamicChildrenOnInit();
        OnInit();
    }
	
}
}

namespace Brick.Physics
{
    public abstract partial class ExperimentDimension : Object
    {
        /// <summary>
        /// Read-only view of _current; OverrideCurrent replaces it without touching the targets
        /// until AssignValues runs again.
        /// </summary>
        public double Current { get => _current; }
        public void OverrideCurrent(double replacement)
        {
            _current = replacement;
        }
        /// <summary>
        /// Writes the current value to every target once the object is initialised.
        /// </summary>
        public override void OnInit()
        {
            AssignValues();
        }
        public void AssignValues(){
            // Targets are written in list order; a target that throws stops the loop and leaves
            // the later targets unwritten.
            foreach (var target in this.Targets)
            {
                AssignValue(target.Str);
            }
        }
        /// <summary>
        /// Walks from Model through the components of the target path's namespace, skipping any
        /// "this", using the Object string indexer. It then writes _current to the last
        /// dot-separated segment. For "this.body.mass" with namespace this.body, o becomes
        /// Model["body"] and its "mass" entry is set. A lookup that does not give an Object leaves
        /// o null, and the next index throws.
        /// </summary>
        public void AssignValue(string target){
            var o=this.Model as Object;
                foreach (string component in new Path(target).Namespace.Components)
                {
                    if (component != "this")
                        o = o[component] as Object;
                }
                List<string> parts = target.ToString().Split('.').ToList();
                
                var val = o[parts[parts.Count - 1]];
                o[parts[parts.Count - 1]] = this._current;
        }
		/// <summary>
		/// Subclasses refresh _current here; ExperimentCurriculumDimension ignores rand and always
		/// returns true.
		/// </summary>
		public abstract bool Update(System.Random rand = null);	
		
    }
}
