namespace Brick.Physics{
    
    ///<summary>Collection of parameter space dimensions that governs random parameter variation</summary>
    public partial class ExperimentParameterSpace: Object, IExperimentParameterSpace{
        private System.Random _random;
        
        ///<summary>Meta model type of this entity</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Type _modelType;
    

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ObjList<ExperimentUniformRandomDimension> _uniformRandomDimensions;
        ///<summary><p>Evaluation function used to get the value. Non-null if the attribute has not been evaluated and does not have a default value.</p></summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<ObjList<ExperimentUniformRandomDimension>> _uniformRandomDimensionsFn;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ObjList<ExperimentFactorialDimension> _factorialDimensions;
        ///<summary><p>Evaluation function used to get the value. Non-null if the attribute has not been evaluated and does not have a default value.</p></summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<ObjList<ExperimentFactorialDimension>> _factorialDimensionsFn;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ObjList<ExperimentCurriculumDimension> _curriculumDimensions;
        ///<summary><p>Evaluation function used to get the value. Non-null if the attribute has not been evaluated and does not have a default value.</p></summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<ObjList<ExperimentCurriculumDimension>> _curriculumDimensionsFn;
        
        /// <summary>Seed used for a parameter space.</summary><value></value>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public long _seed;
        ///<summary><p>Evaluation function used to get the value. Non-null if the attribute has not been evaluated and does not have a default value.</p></summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<long> _seedFn;

        public override void OnInit(){
            // The seed is stored as a long but System.Random takes an int, so only the low 32 bits
            // reach the generator. Two seeds that differ only above bit 31 give the same random
            // sequence.
            _random = new System.Random((int)_seed);
            foreach (var utd in _uniformRandomDimensions) { }
        }

        public bool Update(){
            // Random update
            foreach (var e in _uniformRandomDimensions){
                e.Update(_random);
                e.AssignValues();
            }
            
            // Linear update factorial parameters
            if (_factorialDimensions.Count > 0){
                int currInd = _factorialDimensions.Count - 1;
                var dim = _factorialDimensions[currInd];
                // The factorial dimensions step like an odometer. The last dimension advances on
                // every call, and its return value says whether it wrapped back to its first
                // value.
                bool rollover = dim.Update();
                // Values are assigned right after each step, so every dimension that moved in this
                // call has written its targets before the next one is touched.
                dim.AssignValues();
                // The loop stops at index 0. A wrap of the first dimension carries nowhere, so the
                // whole factorial sequence starts over.
                int next = currInd;
                // A wrap carries into the dimension one position to the left, and the carry keeps
                // moving left only while each dimension in turn also wraps. For example, with step
                // counts 2 and 3, the pairs go (0,0) (0,1) (0,2) (1,0) (1,1) (1,2) and then back
                // to (0,0).
                while (rollover && next > 0){
                    next-=1;
                    var nextDim = _factorialDimensions[next];
                    rollover = nextDim.Update();
                    nextDim.AssignValues();
                }
            }
            
            // Curriculum update
            foreach (var c in _curriculumDimensions){
                c.Update();
                c.AssignValues();
            }
            // This method always returns true, whatever the dimensions report.
            return true;
        }
        
        public void OutputCurrentValues(){
            // Each target gets its own line, so a dimension with several targets prints its
            // current value once per target.
            foreach (var ud in _uniformRandomDimensions)
                foreach (var t in ud.Targets)
                    System.Console.WriteLine(t + $": {ud.Current}");
            foreach (var ud in _factorialDimensions)
                foreach (var t in ud.Targets)
                    System.Console.WriteLine(t + $": {ud.Current}");
            foreach (var ud in _curriculumDimensions)
                foreach (var t in ud.Targets)
                    System.Console.WriteLine(t + $": {ud.Current}");
        }

        public void SetSeed(int seed){
            // Assigning the field directly skips the Seed setter. No update event is raised, and
            // any bound seed function stays in place.
            _seed = seed;
            // The generator is rebuilt, not just reseeded. Draws after this call repeat the
            // sequence that OnInit would give for the same seed.
            _random = new System.Random((int)_seed);
        }

        public int GetNumFactorialConfigurations(){
            var num = 1;
            // The result is the product of every factorial dimension's step count. For example, 3
            // * 4 * 5 = 60 configurations. With no factorial dimensions the result is 1. The
            // multiplication is unchecked int arithmetic, so a large product wraps around.
            foreach (var f in _factorialDimensions) num *= (int) f.NumStep;
            return num;
        }
    /// <summary>Standard constructor for values allocated using default allocator.<br/>
    /// When constructed, instances are always initialized and on init is called.</summary>
    public ExperimentParameterSpace(_OnlyAllocate a): base(a){}
    /// <summary>Default constructor. Use static Create method to construct values.</summary>
    /// 
    public ExperimentParameterSpace(){}

        ///<summary>Get or set an attribute using string name</summary>
        ///<value>Attribute values</value>
        public new object this[string name]{
            get{return base[name];}
            set{base[name] = value;}
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override Type _ModelType{get{return ModelType;}}
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override Brick.TypePath _ModelPath{get{return ModelPath;}}
        /// <summary>Meta model type.</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        new public static Type ModelType{get{
            registerModel();
            // Loading is set at the start of _initModel. Because of that, a nested ModelType read
            // during registration does not start a second initialization.
            if(_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
            return _modelType;
}}
        ///<summary>Construct a new entity instance</summary>
        new public static ExperimentParameterSpace Create(){return ModelType.CreateInstance() as Brick.Physics.ExperimentParameterSpace;}
        /// <summary>Initialize a model built by reflection (allows changing the entity type at runtime). Do not call.</summary>
        private static void _initModel(EntityType t){
            t.lDebug("Register compiled model");
            // The state stays Loading until every attribute is added. Code that checks for Loaded
            // sees the type only after it is complete.
            t.LoadState = LoadState.Loading;
            t.Doc = "Dimensions added to this parameter space will have its value updated when the  parameter space is updated.\n  Read about the update policy for each dimension in the documentation of that  specific dimension.";
            
            
            t.CompiledConstructor = typeof(ExperimentParameterSpace).GetMethod("_constructor");
            t.CompiledPreConstructor = typeof(ExperimentParameterSpace).GetMethod("_preConstructor");
            t.CompiledPreInitializer = typeof(ExperimentParameterSpace).GetMethod("_preInitialize");
            t.CompiledInitializer = typeof(ExperimentParameterSpace).GetMethod("_initialize");
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope; // Ensure scope is set to same as this model entity
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
            
            
            var uniformRandomDimensions = new Attribute{Name = Name.Unsafe("uniformRandomDimensions"), Type = _List.ModelType.GetGenericInstance(ExperimentUniformRandomDimension.ModelType)};
            _ModelAttributes.uniformRandomDimensions = uniformRandomDimensions;
            // Each list attribute's model value is an empty list of the matching dimension type,
            // named after the attribute.
            uniformRandomDimensions.Value = _List.ModelType.GetGenericInstance(ExperimentUniformRandomDimension.ModelType).CreateValue() /* No default allocator */;
            uniformRandomDimensions.Value.Name = Name.Unsafe("uniformRandomDimensions");
            t.AddAttribute(uniformRandomDimensions);
            
            
            var factorialDimensions = new Attribute{Name = Name.Unsafe("factorialDimensions"), Type = _List.ModelType.GetGenericInstance(ExperimentFactorialDimension.ModelType)};
            _ModelAttributes.factorialDimensions = factorialDimensions;
            factorialDimensions.Value = _List.ModelType.GetGenericInstance(ExperimentFactorialDimension.ModelType).CreateValue() /* No default allocator */;
            factorialDimensions.Value.Name = Name.Unsafe("factorialDimensions");
            t.AddAttribute(factorialDimensions);
            
            
            var curriculumDimensions = new Attribute{Name = Name.Unsafe("curriculumDimensions"), Type = _List.ModelType.GetGenericInstance(ExperimentCurriculumDimension.ModelType)};
            _ModelAttributes.curriculumDimensions = curriculumDimensions;
            curriculumDimensions.Value = _List.ModelType.GetGenericInstance(ExperimentCurriculumDimension.ModelType).CreateValue() /* No default allocator */;
            curriculumDimensions.Value.Name = Name.Unsafe("curriculumDimensions");
            t.AddAttribute(curriculumDimensions);
            
            
            var seed = new Attribute{Name = Name.Unsafe("seed"), Type = _Int.ModelType};
            _ModelAttributes.seed = seed;
            // The seed has no default in the model; its model value is a typed null.
            seed.Value = new Null(_Int.ModelType);
            seed.Value.Name = Name.Unsafe("seed");
            t.AddAttribute(seed);

            t.LoadState = LoadState.Loaded;
        }
        
        
        public ObjList<ExperimentUniformRandomDimension> UniformRandomDimensions{
            get{
                // Evaluate value function if the value is undefined (and there exists a function for it)
                if(_uniformRandomDimensionsFn != null){
                    var fn = _uniformRandomDimensionsFn; // Don't evaluate twice
                    // The function is swapped for a sentinel while it runs. If evaluating this
                    // attribute reads this attribute again, the read hits the sentinel and raises
                    // a circular evaluation error instead of recursing without end.
                    _uniformRandomDimensionsFn = _circularEvaluationSentinel<ObjList<ExperimentUniformRandomDimension>>; // Detect circular dependency
                    try{_uniformRandomDimensions = fn();} // Evaluate
                    catch(CircularEvaluationException e){
                        // Only the innermost failure, whose value is still null, is wrapped with
                        // this attribute's model. That way the error names the attribute where the
                        // cycle was found. Errors that already carry a value pass through
                        // unchanged.
                        if(ReferenceEquals(e.Value,null)) throw new CircularEvaluationException(_uniformRandomDimensionsModel, e);
                        else throw e;
                    }
                    finally{_uniformRandomDimensionsFn = fn;} // Restore function to allow re-evaluation
                }
                return _uniformRandomDimensions;
            }
            set{
                // Clearing the function makes the assigned value win over any bound or undefined
                // function on later reads.
                _uniformRandomDimensionsFn = null;
                _uniformRandomDimensions = value;
                // The null-conditional lets the setter run before the model attributes are
                // registered.
                _triggerUpdateEvent(_ModelAttributes?.uniformRandomDimensions);
            }
        }
        ///<summary>Model value if attribute has never been assigned</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Brick.Value _uniformRandomDimensionsModel{get{return _ModelValue?.LocateElement("uniformRandomDimensions");}}
        /// <summary>Is the attribute currently the default value? False if uninitialized.</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _uniformRandomDimensionsIsDefault{get{ return _uniformRandomDimensionsModel == null || _uniformRandomDimensionsModel.IsDefault;}}
        /// <summary>Is the attribute undefined currently? False if uninitialized.</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _uniformRandomDimensionsIsUndefined{get{ return _uniformRandomDimensionsFn == _undefinedFn_uniformRandomDimensions;}}
        
        public ObjList<ExperimentFactorialDimension> FactorialDimensions{
            get{
                // Evaluate value function if the value is undefined (and there exists a function for it)
                if(_factorialDimensionsFn != null){
                    var fn = _factorialDimensionsFn; // Don't evaluate twice
                    _factorialDimensionsFn = _circularEvaluationSentinel<ObjList<ExperimentFactorialDimension>>; // Detect circular dependency
                    try{_factorialDimensions = fn();} // Evaluate
                    catch(CircularEvaluationException e){
                        if(ReferenceEquals(e.Value,null)) throw new CircularEvaluationException(_factorialDimensionsModel, e);
                        else throw e;
                    }
                    finally{_factorialDimensionsFn = fn;} // Restore function to allow re-evaluation
                }
                return _factorialDimensions;
            }
            set{
                _factorialDimensionsFn = null;
                _factorialDimensions = value;
                _triggerUpdateEvent(_ModelAttributes?.factorialDimensions);
            }
        }
        ///<summary>Model value if attribute has never been assigned</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Brick.Value _factorialDimensionsModel{get{return _ModelValue?.LocateElement("factorialDimensions");}}
        /// <summary>Is the attribute currently the default value? False if uninitialized.</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _factorialDimensionsIsDefault{get{ return _factorialDimensionsModel == null || _factorialDimensionsModel.IsDefault;}}
        /// <summary>Is the attribute undefined currently? False if uninitialized.</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _factorialDimensionsIsUndefined{get{ return _factorialDimensionsFn == _undefinedFn_factorialDimensions;}}
        
        public ObjList<ExperimentCurriculumDimension> CurriculumDimensions{
            get{
                // Evaluate value function if the value is undefined (and there exists a function for it)
                if(_curriculumDimensionsFn != null){
                    var fn = _curriculumDimensionsFn; // Don't evaluate twice
                    _curriculumDimensionsFn = _circularEvaluationSentinel<ObjList<ExperimentCurriculumDimension>>; // Detect circular dependency
                    try{_curriculumDimensions = fn();} // Evaluate
                    catch(CircularEvaluationException e){
                        if(ReferenceEquals(e.Value,null)) throw new CircularEvaluationException(_curriculumDimensionsModel, e);
                        else throw e;
                    }
                    finally{_curriculumDimensionsFn = fn;} // Restore function to allow re-evaluation
                }
                return _curriculumDimensions;
            }
            set{
                _curriculumDimensionsFn = null;
                _curriculumDimensions = value;
                _triggerUpdateEvent(_ModelAttributes?.curriculumDimensions);
            }
        }
        ///<summary>Model value if attribute has never been assigned</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Brick.Value _curriculumDimensionsModel{get{return _ModelValue?.LocateElement("curriculumDimensions");}}
        /// <summary>Is the attribute currently the default value? False if uninitialized.</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _curriculumDimensionsIsDefault{get{ return _curriculumDimensionsModel == null || _curriculumDimensionsModel.IsDefault;}}
        /// <summary>Is the attribute undefined currently? False if uninitialized.</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _curriculumDimensionsIsUndefined{get{ return _curriculumDimensionsFn == _undefinedFn_curriculumDimensions;}}
        
        /// <summary>Seed used for a parameter space.</summary>
        public long Seed{
            get{
                // Evaluate value function if the value is undefined (and there exists a function for it)
                if(_seedFn != null){
                    var fn = _seedFn; // Don't evaluate twice
                    _seedFn = _circularEvaluationSentinel<long>; // Detect circular dependency
                    try{_seed = fn();} // Evaluate
                    catch(CircularEvaluationException e){
                        if(ReferenceEquals(e.Value,null)) throw new CircularEvaluationException(_seedModel, e);
                        else throw e;
                    }
                    finally{_seedFn = fn;} // Restore function to allow re-evaluation
                }
                return _seed;
            }
            set{
                _seedFn = null;
                _seed = value;
                _triggerUpdateEvent(_ModelAttributes?.seed);
            }
        }
        ///<summary>Model value if attribute has never been assigned</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Brick.Value _seedModel{get{return _ModelValue?.LocateElement("seed");}}
        /// <summary>Is the attribute currently the default value? False if uninitialized.</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _seedIsDefault{get{ return _seedModel == null || _seedModel.IsDefault;}}
        /// <summary>Is the attribute undefined currently? False if uninitialized.</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _seedIsUndefined{get{ return _seedFn == _undefinedFn_seed;}}
        
        /// <summary> &lt;<b>Pre</b>Constructor/&gt;</summary>
        new public static ExperimentParameterSpace _preConstructor(){
            // The instance is only allocated and preinitialized here. Defaults and OnInit come
            // later, in _constructor.
            var _this = new ExperimentParameterSpace(OnlyAllocate){_ModelValue=(EntityValue)ModelType.DefaultValue};
            _this._preInitialize();
            return _this;
        }
        /// <summary> &lt;Constructor/&gt;</summary>
        new public static ExperimentParameterSpace _constructor(){
            // The order matters. Preinitialize marks attributes undefined, initialize fills in
            // defaults for those still undefined, and only then OnInit runs, which needs the lists
            // and the seed in place.
            var _this = _preConstructor();
            _this._initialize();
            _this._TriggerOnInit();
            return _this;
        }
        
        new public void _defaultAllocator(){
            base._defaultAllocator(); //! <_defaultAllocator/>
        }


        new public void _preInitialize(){
            base._preInitialize(); //! <_preInitialize/>
            // Unbound properties. Bound values (which may not yet have a default value) will be compiled using CLR reflection
            _uniformRandomDimensionsFn = _undefinedFn_uniformRandomDimensions;
            _factorialDimensionsFn = _undefinedFn_factorialDimensions;
            _curriculumDimensionsFn = _undefinedFn_curriculumDimensions;
            // The seed gets no throwing function; it simply starts at 0. So OnInit always has a
            // seed, 0 if none was set.
            _seed=default;
            _seedFn = null;
        }
    /// <summary>Assigns default values to attributes that are still undefined.</summary>
    new public void _initialize(){
                            // Only attributes still bound to their undefined function get a
                            // default. Anything set or bound between preinitialize and initialize
                            // is left as it is.
                            if(ReferenceEquals(_uniformRandomDimensionsFn,(System.Func<ObjList<ExperimentUniformRandomDimension>>)_undefinedFn_uniformRandomDimensions)){
                _uniformRandomDimensionsFn = null;
                _uniformRandomDimensions = _default_uniformRandomDimensions(this,null);
                
            }
                                    if(ReferenceEquals(_factorialDimensionsFn,(System.Func<ObjList<ExperimentFactorialDimension>>)_undefinedFn_factorialDimensions)){
                _factorialDimensionsFn = null;
                _factorialDimensions = _default_factorialDimensions(this,null);
                
            }
                                    if(ReferenceEquals(_curriculumDimensionsFn,(System.Func<ObjList<ExperimentCurriculumDimension>>)_undefinedFn_curriculumDimensions)){
                _curriculumDimensionsFn = null;
                _curriculumDimensions = _default_curriculumDimensions(this,null);
                
            }
                                    base._initialize();
                    }
        public static ObjList<ExperimentUniformRandomDimension> _undefinedFn_uniformRandomDimensions(){
            throw new System.Exception("Physics.ExperimentParameterSpace.uniformRandomDimensions is undefined");
        }
        public static ObjList<ExperimentFactorialDimension> _undefinedFn_factorialDimensions(){
            throw new System.Exception("Physics.ExperimentParameterSpace.factorialDimensions is undefined");
        }
        public static ObjList<ExperimentCurriculumDimension> _undefinedFn_curriculumDimensions(){
            throw new System.Exception("Physics.ExperimentParameterSpace.curriculumDimensions is undefined");
        }
        public static long _undefinedFn_seed(){
            throw new System.Exception("Physics.ExperimentParameterSpace.seed is undefined");
        }
        
        public static ObjList<ExperimentUniformRandomDimension> _default_uniformRandomDimensions(ExperimentParameterSpace _this, ObjList<ExperimentUniformRandomDimension> _val){
            // A null input becomes a new empty list, so after initialization the dimension lists
            // are never null, and Update and the counting methods can iterate them without checks.
            if(ReferenceEquals(_val,null))
                _val = new ObjList<ExperimentUniformRandomDimension>(); //null non-observable
            return _val;
        }
        
        public static ObjList<ExperimentFactorialDimension> _default_factorialDimensions(ExperimentParameterSpace _this, ObjList<ExperimentFactorialDimension> _val){
            if(ReferenceEquals(_val,null))
                _val = new ObjList<ExperimentFactorialDimension>(); //null non-observable
            return _val;
        }
        
        public static ObjList<ExperimentCurriculumDimension> _default_curriculumDimensions(ExperimentParameterSpace _this, ObjList<ExperimentCurriculumDimension> _val){
            if(ReferenceEquals(_val,null))
                _val = new ObjList<ExperimentCurriculumDimension>(); //null non-observable
            return _val;
        }
    public override void _TriggerOnInit(){
        // The flag makes init run at most once per instance, even if this is reached from several
        // paths.
        if(_initialized) return; // Needed if init is overridden or called explicitly
        _initialized = true;
        
        // Child entities are initialized before this OnInit, so the dimensions have run their own
        // OnInit before the generator is built.
        base._TriggerDynamicChildrenOnInit();
        OnInit();
    }
        
        ///<summary>Model path to this type from <see cref="Brick.Core">root</see></summary>
        public static Brick.TypePath ModelPath = new Brick.TypePath(Path.Unsafe("Physics.ExperimentParameterSpace"), null);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();
        private static bool _isRegistered = false;
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("ExperimentParameterSpace", "ExperimentParameterSpace", typeof(ExperimentParameterSpace), ModelPath, _initModel); }
        new public class ModelAttributes{
            public Brick.Attribute uniformRandomDimensions;
            public Brick.Attribute factorialDimensions;
            public Brick.Attribute curriculumDimensions;
            public Brick.Attribute seed;
        }
    }


    /// <summary>Dimension where the value is updated by sampling from an independent uniform distribution</summary>
    public partial class ExperimentUniformRandomDimension: ExperimentDimension, IExperimentUniformRandomDimension{
        
        ///<summary>Meta model type of this entity</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static Type _modelType;
    

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public double _min;
        ///<summary><p>Evaluation function used to get the value. Non-null if the attribute has not been evaluated and does not have a default value.</p></summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<double> _minFn;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public double _max;
        ///<summary><p>Evaluation function used to get the value. Non-null if the attribute has not been evaluated and does not have a default value.</p></summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public System.Func<double> _maxFn;

        public override void OnInit(){
            // Before the first update, the value is the midpoint of the range. For example, min 2
            // and max 6 give 4.
            _current = (_max + _min) / 2;
        }

        public override bool Update(System.Random rand = null){
            // Without a generator, a new one seeded from the system clock is made on every call,
            // so results cannot be reproduced from the space's seed.
            if (rand == null) rand = new System.Random();
            // NextDouble lies in [0, 1), so the draw lies in [min, max) when min < max. For
            // example, with min 2, max 6 and a draw of 0.25, the value is 0.25 * 4 + 2 = 3. If min
            // > max, the range is simply reversed, and if min equals max, the value is always min.
            _current = rand.NextDouble() * (_max - _min) + _min;
            return true;
        }
    /// <summary>Standard constructor for values allocated using default allocator.<br/>
    /// When constructed, instances are always initialized and on init is called.</summary>
    public ExperimentUniformRandomDimension(_OnlyAllocate a): base(a){}
    /// <summary>Default constructor. Use static Create method to construct values.</summary>
    /// 
    public ExperimentUniformRandomDimension(){}

        ///<summary>Get or set an attribute using string name</summary>
        ///<value>Attribute values</value>
        public new object this[string name]{
            get{return base[name];}
            set{base[name] = value;}
        }
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override Type _ModelType{get{return ModelType;}}
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public override Brick.TypePath _ModelPath{get{return ModelPath;}}
        /// <summary>Meta model type.</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        new public static Type ModelType{get{
            registerModel();
            if(_modelType.LoadState == LoadState.Uninitialized) _initModel((EntityType)_modelType);
            return _modelType;
}}
        ///<summary>Construct a new entity instance</summary>
        new public static ExperimentUniformRandomDimension Create(){return ModelType.CreateInstance() as Brick.Physics.ExperimentUniformRandomDimension;}
        /// <summary>Initialize a model built by reflection (allows changing the entity type at runtime). Do not call.</summary>
        private static void _initModel(EntityType t){
            t.lDebug("Register compiled model");
            t.LoadState = LoadState.Loading;
            t.Doc = "Dimension where the value is updated by sampling from an independent uniform distribution";
            // The origin links this type to ExperimentDimension, so that dimension's attributes
            // and default value are inherited.
            t.Origin = (EntityType)ExperimentDimension.ModelType;
            
            t.CompiledConstructor = typeof(ExperimentUniformRandomDimension).GetMethod("_constructor");
            t.CompiledPreConstructor = typeof(ExperimentUniformRandomDimension).GetMethod("_preConstructor");
            t.CompiledPreInitializer = typeof(ExperimentUniformRandomDimension).GetMethod("_preInitialize");
            t.CompiledInitializer = typeof(ExperimentUniformRandomDimension).GetMethod("_initialize");
            t.DefaultValue.ValFn = _constructor;
            t.DefaultValue.Scope = t.Scope; // Ensure scope is set to same as this model entity
            // The default value takes its origin from the base type's default, so values missing
            // here are looked up there.
            t.DefaultValue.Origin = t.Origin.DefaultValue;
            t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
            
            
            var min = new Attribute{Name = Brick.Name.Unsafe("min"), Type = _Real.ModelType};
            _ModelAttributes.min = min;
            
            t.AddAttribute(min);
            
            
            var max = new Attribute{Name = Brick.Name.Unsafe("max"), Type = _Real.ModelType};
            _ModelAttributes.max = max;
            
            t.AddAttribute(max);

            t.LoadState = LoadState.Loaded;
        }
        
        
        new public double Min{
            get{
                // Evaluate value function if the value is undefined (and there exists a function for it)
                if(_minFn != null){
                    var fn = _minFn; // Don't evaluate twice
                    _minFn = _circularEvaluationSentinel<double>; // Detect circular dependency
                    try{_min = fn();} // Evaluate
                    catch(CircularEvaluationException e){
                        if(ReferenceEquals(e.Value,null)) throw new CircularEvaluationException(_minModel, e);
                        else throw e;
                    }
                    finally{_minFn = fn;} // Restore function to allow re-evaluation
                }
                return _min;
            }
            set{
                _minFn = null;
                _min = value;
                _triggerUpdateEvent(_ModelAttributes?.min);
            }
        }
        ///<summary>Model value if attribute has never been assigned</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Brick.Value _minModel{get{return _ModelValue?.LocateElement("min");}}
        /// <summary>Is the attribute currently the default value? False if uninitialized.</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _minIsDefault{get{ return _minModel == null || _minModel.IsDefault;}}
        /// <summary>Is the attribute undefined currently? False if uninitialized.</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _minIsUndefined{get{ return _minFn == _undefinedFn_min;}}
        
        new public double Max{
            get{
                // Evaluate value function if the value is undefined (and there exists a function for it)
                if(_maxFn != null){
                    var fn = _maxFn; // Don't evaluate twice
                    _maxFn = _circularEvaluationSentinel<double>; // Detect circular dependency
                    try{_max = fn();} // Evaluate
                    catch(CircularEvaluationException e){
                        if(ReferenceEquals(e.Value,null)) throw new CircularEvaluationException(_maxModel, e);
                        else throw e;
                    }
                    finally{_maxFn = fn;} // Restore function to allow re-evaluation
                }
                return _max;
            }
            set{
                _maxFn = null;
                _max = value;
                _triggerUpdateEvent(_ModelAttributes?.max);
            }
        }
        ///<summary>Model value if attribute has never been assigned</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public Brick.Value _maxModel{get{return _ModelValue?.LocateElement("max");}}
        /// <summary>Is the attribute currently the default value? False if uninitialized.</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _maxIsDefault{get{ return _maxModel == null || _maxModel.IsDefault;}}
        /// <summary>Is the attribute undefined currently? False if uninitialized.</summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool _maxIsUndefined{get{ return _maxFn == _undefinedFn_max;}}
        
        /// <summary> &lt;<b>Pre</b>Constructor/&gt;</summary>
        new public static ExperimentUniformRandomDimension _preConstructor(){
            var _this = new ExperimentUniformRandomDimension(OnlyAllocate){_ModelValue=(EntityValue)ModelType.DefaultValue};
            _this._preInitialize();
            return _this;
        }
        /// <summary> &lt;Constructor/&gt;</summary>
        new public static ExperimentUniformRandomDimension _constructor(){
            var _this = _preConstructor();
            _this._initialize();
            _this._TriggerOnInit();
            return _this;
        }
        
        new public void _defaultAllocator(){
            base._defaultAllocator(); //! <_defaultAllocator/>
        }


        new public void _preInitialize(){
            base._preInitialize(); //! <_preInitialize/>
            // Unbound properties. Bound values (which may not yet have a default value) will be compiled using CLR reflection
            _minFn = _undefinedFn_min;
            _maxFn = _undefinedFn_max;
        }
    /// <summary>Assigns default values to attributes that are still undefined.</summary>
    new public void _initialize(){
                                
                    base._initialize();
                    }
        public static double _undefinedFn_min(){
            throw new System.Exception("Physics.ExperimentUniformRandomDimension.min is undefined");
        }
        public static double _undefinedFn_max(){
            throw new System.Exception("Physics.ExperimentUniformRandomDimension.max is undefined");
        }
        
    public override void _TriggerOnInit(){
        if(_initialized) return; // Needed if init is overridden or called explicitly
        _initialized = true;
        // The model instance is initialized before this one and before the children, then this
        // OnInit sets the midpoint value.
        if(_model!=null) _model._TriggerOnInit();
        base._TriggerDynamicChildrenOnInit();
        OnInit();
    }
        
        ///<summary>Model path to this type from <see cref="Brick.Core">root</see></summary>
        public static Brick.TypePath ModelPath = new Brick.TypePath(Path.Unsafe("Physics.ExperimentUniformRandomDimension"), null);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static ModelAttributes _ModelAttributes = new ModelAttributes();
        private static bool _isRegistered = false;
        internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("ExperimentUniformRandomDimension", "ExperimentUniformRandomDimension", typeof(ExperimentUniformRandomDimension), ModelPath, _initModel); }
        new public class ModelAttributes: ExperimentDimension.ModelAttributes{
            public Brick.Attribute min;
            public Brick.Attribute max;
        }
    }
}
