/*
 * Defines an easing descriptor with a style and five real-valued attributes (current value, start
 * and end time, start and end value), and registers it with the Brick model system so instances
 * can be built from a type description. Registration is lazy: reading ModelType registers the
 * type, then fills in its attribute list and compiled constructor hooks if that has not happened
 * yet. Instances come from _constructor, which allocates, resets fields to their model defaults,
 * runs _initialize and then OnInit once. Each property either returns its stored field or, when a
 * function is attached, evaluates that function with a sentinel guarding against circular reads.
 * No easing curve is computed in this code; it only holds the parameters.
 */
namespace Brick.Math {
using Brick;
using System.Diagnostics;

public partial class Easing : Object, IEasing, IObject {
    /// <summary>Enumeration of possible values</summary>
    public enum EasingStyle{
        ///<summary>Linear</summary>
        Linear = 0,
        ///<summary>LinearEaseIn</summary>
        LinearEaseIn = 1,
        ///<summary>LinearEaseOut</summary>
        LinearEaseOut = 2,
        ///<summary>LinearEaseInOut</summary>
        LinearEaseInOut = 3,
        ///<summary>BackEaseIn</summary>
        BackEaseIn = 4,
        ///<summary>BackEaseOut</summary>
        BackEaseOut = 5,
        ///<summary>BackEaseInOut</summary>
        BackEaseInOut = 6,
        ///<summary>BounceEaseIn</summary>
        BounceEaseIn = 7,
        ///<summary>BounceEaseOut</summary>
        BounceEaseOut = 8,
        ///<summary>BounceEaseInOut</summary>
        BounceEaseInOut = 9,
        ///<summary>CircleEaseIn</summary>
        CircleEaseIn = 10,
        ///<summary>CircleEaseOut</summary>
        CircleEaseOut = 11,
        ///<summary>CircleEaseInOut</summary>
        CircleEaseInOut = 12,
        ///<summary>CubicEaseIn</summary>
        CubicEaseIn = 13,
        ///<summary>CubicEaseOut</summary>
        CubicEaseOut = 14,
        ///<summary>CubicEaseInOut</summary>
        CubicEaseInOut = 15,
        ///<summary>ElasticEaseIn</summary>
        ElasticEaseIn = 16,
        ///<summary>ElasticEaseOut</summary>
        ElasticEaseOut = 17,
        ///<summary>ElasticEaseInOut</summary>
        ElasticEaseInOut = 18,
        ///<summary>ExpoEaseIn</summary>
        ExpoEaseIn = 19,
        ///<summary>ExpoEaseOut</summary>
        ExpoEaseOut = 20,
        ///<summary>ExpoEaseInOut</summary>
        ExpoEaseInOut = 21,
        ///<summary>QuadEaseIn</summary>
        QuadEaseIn = 22,
        ///<summary>QuadEaseOut</summary>
        QuadEaseOut = 23,
        ///<summary>QuadEaseInOut</summary>
        QuadEaseInOut = 24,
        ///<summary>QuartEaseIn</summary>
        QuartEaseIn = 25,
        ///<summary>QuartEaseOut</summary>
        QuartEaseOut = 26,
        ///<summary>QuartEaseInOut</summary>
        QuartEaseInOut = 27,
        ///<summary>QuintEaseIn</summary>
        QuintEaseIn = 28,
        ///<summary>QuintEaseOut</summary>
        QuintEaseOut = 29,
        ///<summary>QuintEaseInOut</summary>
        QuintEaseInOut = 30,
        ///<summary>SineEaseIn</summary>
        SineEaseIn = 31,
        ///<summary>SineEaseOut</summary>
        SineEaseOut = 32,
        ///<summary>SineEaseInOut</summary>
        SineEaseInOut = 33,
        ///<summary>StrongEaseIn</summary>
        StrongEaseIn = 34,
        ///<summary>StrongEaseOut</summary>
        StrongEaseOut = 35,
        ///<summary>StrongEaseInOut</summary>
        StrongEaseInOut = 36,
    }
    #region Model
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static Type _modelType;
    /// <summary>
    /// Fully qualified model path under which the type is registered and which _ModelPath reports
    /// for every instance.
    /// </summary>
    public static TypePath ModelPath = new TypePath(Path.Unsafe(@"Math.Easing"), null);
    /// <summary>
    /// Guard for registerModel; once true, later calls return at once, so the type is registered at
    /// most once per process.
    /// </summary>
    private static bool _isRegistered = false;
    /// <summary>
    /// The flag is set before RegisterCompiledType runs, so a re-entrant call during registration
    /// returns immediately instead of registering twice. The type is registered with its CLR class,
    /// its path and _initModel as the initializer callback, and the returned Type is kept for
    /// ModelType.
    /// </summary>
    internal static new void registerModel() { if (_isRegistered) return; _isRegistered = true; _modelType = _BrickModule.Instance.RegisterCompiledType("Easing", "Easing", typeof(Easing), ModelPath, _initModel); }
    /// <summary>
    /// Represents a model for Easing
    ///
    /// <para>Fully qualified model name is "Math.Easing"</para>
    /// </summary>
    ///
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static Type ModelType {
        get {
            // Ensures the type exists in the module before its load state is read; without this
            // _modelType would be null on first access.
            registerModel();
            // If registration left the type uninitialized, the attributes and constructor hooks
            // are filled in here, so ModelType never hands out an empty type. The cast throws if
            // the registered type is not an EntityType.
            if (_modelType.LoadState == LoadState.Uninitialized) {
                _initModel((EntityType)_modelType);
            }
            return _modelType;
        }
    }
    
    /// <summary>
    /// Builds the type description in a fixed order: constructor hooks, then the six attributes,
    /// then the Loaded state. Numeric defaults set here (value 0, timeStart 0, valueStart 0,
    /// valueEnd 1) must stay in step with _preInitialize, which writes the same numbers into the
    /// instance fields.
    /// </summary>
    private static void _initModel(EntityType t) {
        t.lDebug(@"Register compiled model");
        {
            // Marks the type as loading while attributes are added, and only the last step sets
            // Loaded; a reader checking for Uninitialized will therefore not start a second
            // initialization during this one.
            t.LoadState = LoadState.Loading;
            t.Doc = @"";
            {
                // The hooks are found by name through reflection, so renaming _constructor,
                // _preConstructor, _preInitialize or _initialize without updating these strings
                // leaves the hook null. Static flags are used for the two constructors and
                // instance flags for the two initializers.
                t.CompiledConstructor = typeof(Easing).GetMethod(@"_constructor",System.Reflection.BindingFlags.Static |System.Reflection.BindingFlags.NonPublic |System.Reflection.BindingFlags.Public);
                t.CompiledPreConstructor = typeof(Easing).GetMethod(@"_preConstructor",System.Reflection.BindingFlags.Static |System.Reflection.BindingFlags.NonPublic |System.Reflection.BindingFlags.Public);
                t.CompiledPreInitializer = typeof(Easing).GetMethod(@"_preInitialize",System.Reflection.BindingFlags.Instance |System.Reflection.BindingFlags.NonPublic |System.Reflection.BindingFlags.Public);
                t.CompiledInitializer = typeof(Easing).GetMethod(@"_initialize",System.Reflection.BindingFlags.Instance |System.Reflection.BindingFlags.NonPublic |System.Reflection.BindingFlags.Public);
                // The type's default value is produced by calling _constructor, both as a delegate
                // and as a parameterless expression call on the same MethodInfo found above.
                t.DefaultValue.ValFn = _constructor;
                t.DefaultValue.Scope = t.Scope;
                t.DefaultValue.LinqDataInitializer = System.Linq.Expressions.Expression.Call(t.CompiledConstructor);
            };
            {
                var attr = new Attribute();
                attr.Name = Name.Unsafe(@"style");
                // The style attribute's type comes from _EasingStyle.ModelType, which builds the
                // enum type on first read.
                attr.Type = Brick.Math.Easing._EasingStyle.ModelType;
                
                // Each attribute is also kept in _ModelAttributes so the property setters can name
                // it when they raise an update event.
                _ModelAttributes.style = attr;
                t.AddAttribute(attr);
            };
            {
                var attr = new Attribute();
                attr.Name = Name.Unsafe(@"value");
                attr.Type = _Real.ModelType;
                
                var value = _Real.ModelType.CreateValue();
                value.Val = 0;
                value.Name = Name.Unsafe(@"value");
                attr.Value = value;
                _ModelAttributes.value = attr;
                t.AddAttribute(attr);
            };
            {
                var attr = new Attribute();
                attr.Name = Name.Unsafe(@"timeStart");
                attr.Type = _Real.ModelType;
                
                var value = _Real.ModelType.CreateValue();
                value.Val = 0;
                value.Name = Name.Unsafe(@"timeStart");
                attr.Value = value;
                _ModelAttributes.timeStart = attr;
                t.AddAttribute(attr);
            };
            {
                // timeEnd, like style, gets no default value; _preInitialize matches this by
                // attaching the throwing undefined function, so reading TimeEnd before it is set
                // throws.
                var attr = new Attribute();
                attr.Name = Name.Unsafe(@"timeEnd");
                attr.Type = _Real.ModelType;
                
                _ModelAttributes.timeEnd = attr;
                t.AddAttribute(attr);
            };
            {
                var attr = new Attribute();
                attr.Name = Name.Unsafe(@"valueStart");
                attr.Type = _Real.ModelType;
                
                var value = _Real.ModelType.CreateValue();
                value.Val = 0;
                value.Name = Name.Unsafe(@"valueStart");
                attr.Value = value;
                _ModelAttributes.valueStart = attr;
                t.AddAttribute(attr);
            };
            {
                var attr = new Attribute();
                attr.Name = Name.Unsafe(@"valueEnd");
                attr.Type = _Real.ModelType;
                
                var value = _Real.ModelType.CreateValue();
                // valueEnd is the only attribute with a default of 1 rather than 0, so an
                // untouched instance describes a range from 0 to 1.
                value.Val = 1;
                value.Name = Name.Unsafe(@"valueEnd");
                attr.Value = value;
                _ModelAttributes.valueEnd = attr;
                t.AddAttribute(attr);
            };
            t.LoadState = LoadState.Loaded;
        };
    }
    
    /// <summary>
    /// Called once per instance from _TriggerOnInit; empty here, so initialization adds no
    /// behaviour beyond the base class.
    /// </summary>
    public override void OnInit(){
    }
    
    /// <summary>Constructor for Easing.</summary>
    
    
    public Easing(_OnlyAllocate a) : base(a) {}
    /// <summary>
    /// Plain constructor; it does not reset fields to model defaults or attach undefined functions,
    /// which only _preConstructor and _constructor do.
    /// </summary>
    public Easing() {}
    /// <summary>
    /// Name-based access to attributes, passed straight to the base class indexer.
    /// </summary>
    public object this [string name]
    {
        get { return base[name]; }
        set { base[name] = value; }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override Type _ModelType {
        get { return ModelType; }
    }
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override TypePath _ModelPath {
        get { return ModelPath; }
    }
    /// <summary>
    /// Builds an instance through the model type; the `as` cast yields null if CreateInstance
    /// returns something that is not an Easing.
    /// </summary>
    public static Easing Create() {
        return ModelType.CreateInstance() as Easing;
    }
    
    /// <summary>
    /// Holds one Attribute descriptor per model attribute; the fields are filled by _initModel and
    /// stay null until the model has been initialized.
    /// </summary>
    public class ModelAttributes {
        public Attribute style;
        public Attribute value;
        public Attribute timeStart;
        public Attribute timeEnd;
        public Attribute valueStart;
        public Attribute valueEnd;
    }
    /// <summary>
    /// Shared by all instances and by the setters; before _initModel runs, its fields are null, so
    /// update events then carry a null attribute.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static ModelAttributes _ModelAttributes = new ModelAttributes();
    
    /// <summary>
    /// Reads follow one of two paths. With no function attached the stored field is returned. With
    /// a function, it is evaluated on every read, its result is written to _style and returned, so
    /// the field only remembers the latest result.
    /// </summary>
    public Brick.Math.Easing.EasingStyle Style{
        get {
            if (_styleFn == null) {
                return _style;
            }
            // The function is swapped for the circular-evaluation sentinel while it runs, so a
            // read of Style from inside its own function reaches the sentinel instead of recursing
            // into mfn without end.
            var mfn = _styleFn;
            _styleFn = _circularEvaluationSentinel<Brick.Math.Easing.EasingStyle>;
            try {
                _style = mfn();
            }
            catch(CircularEvaluationException cex) {
                // Rethrows with this attribute's model value attached; the inner exception is
                // chained only when it carries a value of its own, otherwise the chain starts
                // here.
                throw new CircularEvaluationException(_styleModel, (cex.Value != null) ? cex : null);
            }
            finally {
                // Restores the original function even when evaluation throws, so a failed read
                // does not leave the sentinel in place for later reads.
                _styleFn = mfn;
            }; 
            return _style;
        }
        // Setting a value detaches any function, so later reads return this stored value until a
        // new function is attached.
        set{
            _styleFn = null;
            _style = value;
            // The update event is raised after the field is written, so handlers reading Style see
            // the new value.
            _triggerUpdateEvent(_ModelAttributes?.style);
        }
    }
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Brick.Math.Easing.EasingStyle _style;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public System.Func<Brick.Math.Easing.EasingStyle> _styleFn;
    
    /// <summary>
    /// Looks up this attribute's entry in the instance's model value by name; null when the
    /// instance has no model value or no such element.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _styleModel {
        get{
            return _ModelValue?.LocateElement(Name.Unsafe("style"));
        }
    }
    /// <summary>
    /// Counts a missing model entry as default, so an instance without a model value reports every
    /// attribute as default.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _styleIsDefault {
        get{
            return (_styleModel == null || _styleModel.IsDefault);
        }
    }
    /// <summary>
    /// Delegate equality compares the target method, so this is true only while _styleFn still
    /// points at _undefinedFn_style as set by _preInitialize; setting Style or attaching another
    /// function makes it false.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _styleIsUndefined {
        get{
            return _styleFn == _undefinedFn_style;
        }
    }
    
    /// <summary>
    /// Same evaluation scheme as Style. For example, if _valueFn returns TimeStart + 1 and
    /// TimeStart is 2, each read of Value computes 3, stores it in _value and returns it.
    /// </summary>
    public double Value{
        get {
            if (_valueFn == null) {
                return _value;
            }
            var mfn = _valueFn;
            _valueFn = _circularEvaluationSentinel<double>;
            try {
                _value = mfn();
            }
            catch(CircularEvaluationException cex) {
                throw new CircularEvaluationException(_valueModel, (cex.Value != null) ? cex : null);
            }
            finally {
                _valueFn = mfn;
            }; 
            return _value;
        }
        set{
            _valueFn = null;
            _value = value;
            _triggerUpdateEvent(_ModelAttributes?.value);
        }
    }
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double _value;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public System.Func<double> _valueFn;
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _valueModel {
        get{
            return _ModelValue?.LocateElement(Name.Unsafe("value"));
        }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _valueIsDefault {
        get{
            return (_valueModel == null || _valueModel.IsDefault);
        }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _valueIsUndefined {
        get{
            return _valueFn == _undefinedFn_value;
        }
    }
    
    /// <summary>
    /// Same evaluation scheme as Style; default 0 from _preInitialize.
    /// </summary>
    public double TimeStart{
        get {
            if (_timeStartFn == null) {
                return _timeStart;
            }
            var mfn = _timeStartFn;
            _timeStartFn = _circularEvaluationSentinel<double>;
            try {
                _timeStart = mfn();
            }
            catch(CircularEvaluationException cex) {
                throw new CircularEvaluationException(_timeStartModel, (cex.Value != null) ? cex : null);
            }
            finally {
                _timeStartFn = mfn;
            }; 
            return _timeStart;
        }
        set{
            _timeStartFn = null;
            _timeStart = value;
            _triggerUpdateEvent(_ModelAttributes?.timeStart);
        }
    }
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double _timeStart;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public System.Func<double> _timeStartFn;
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _timeStartModel {
        get{
            return _ModelValue?.LocateElement(Name.Unsafe("timeStart"));
        }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _timeStartIsDefault {
        get{
            return (_timeStartModel == null || _timeStartModel.IsDefault);
        }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _timeStartIsUndefined {
        get{
            return _timeStartFn == _undefinedFn_timeStart;
        }
    }
    
    /// <summary>
    /// Same evaluation scheme as Style; a fresh instance has the undefined function attached, so
    /// reading this before a set throws "Math.Easing.timeEnd is undefined".
    /// </summary>
    public double TimeEnd{
        get {
            if (_timeEndFn == null) {
                return _timeEnd;
            }
            var mfn = _timeEndFn;
            _timeEndFn = _circularEvaluationSentinel<double>;
            try {
                _timeEnd = mfn();
            }
            catch(CircularEvaluationException cex) {
                throw new CircularEvaluationException(_timeEndModel, (cex.Value != null) ? cex : null);
            }
            finally {
                _timeEndFn = mfn;
            }; 
            return _timeEnd;
        }
        set{
            _timeEndFn = null;
            _timeEnd = value;
            _triggerUpdateEvent(_ModelAttributes?.timeEnd);
        }
    }
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double _timeEnd;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public System.Func<double> _timeEndFn;
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _timeEndModel {
        get{
            return _ModelValue?.LocateElement(Name.Unsafe("timeEnd"));
        }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _timeEndIsDefault {
        get{
            return (_timeEndModel == null || _timeEndModel.IsDefault);
        }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _timeEndIsUndefined {
        get{
            return _timeEndFn == _undefinedFn_timeEnd;
        }
    }
    
    /// <summary>
    /// Same evaluation scheme as Style; default 0 from _preInitialize.
    /// </summary>
    public double ValueStart{
        get {
            if (_valueStartFn == null) {
                return _valueStart;
            }
            var mfn = _valueStartFn;
            _valueStartFn = _circularEvaluationSentinel<double>;
            try {
                _valueStart = mfn();
            }
            catch(CircularEvaluationException cex) {
                throw new CircularEvaluationException(_valueStartModel, (cex.Value != null) ? cex : null);
            }
            finally {
                _valueStartFn = mfn;
            }; 
            return _valueStart;
        }
        set{
            _valueStartFn = null;
            _valueStart = value;
            _triggerUpdateEvent(_ModelAttributes?.valueStart);
        }
    }
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double _valueStart;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public System.Func<double> _valueStartFn;
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _valueStartModel {
        get{
            return _ModelValue?.LocateElement(Name.Unsafe("valueStart"));
        }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _valueStartIsDefault {
        get{
            return (_valueStartModel == null || _valueStartModel.IsDefault);
        }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _valueStartIsUndefined {
        get{
            return _valueStartFn == _undefinedFn_valueStart;
        }
    }
    
    /// <summary>
    /// Same evaluation scheme as Style; default 1 from _preInitialize.
    /// </summary>
    public double ValueEnd{
        get {
            if (_valueEndFn == null) {
                return _valueEnd;
            }
            var mfn = _valueEndFn;
            _valueEndFn = _circularEvaluationSentinel<double>;
            try {
                _valueEnd = mfn();
            }
            catch(CircularEvaluationException cex) {
                throw new CircularEvaluationException(_valueEndModel, (cex.Value != null) ? cex : null);
            }
            finally {
                _valueEndFn = mfn;
            }; 
            return _valueEnd;
        }
        set{
            _valueEndFn = null;
            _valueEnd = value;
            _triggerUpdateEvent(_ModelAttributes?.valueEnd);
        }
    }
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public double _valueEnd;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public System.Func<double> _valueEndFn;
    
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Value _valueEndModel {
        get{
            return _ModelValue?.LocateElement(Name.Unsafe("valueEnd"));
        }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _valueEndIsDefault {
        get{
            return (_valueEndModel == null || _valueEndModel.IsDefault);
        }
    }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool _valueEndIsUndefined {
        get{
            return _valueEndFn == _undefinedFn_valueEnd;
        }
    }
    
    /// <summary>
    /// Describes EasingStyle to the model system as an enum type, built on first read of ModelType
    /// and registered separately by registerModel.
    /// </summary>
    public static class _EasingStyle {
        private static Type _modelType;
        public static TypePath ModelPath = new TypePath("Math.Easing.EasingStyle");
        private static bool _isRegistered = false;
        /// <summary>
        /// Lazy build keyed on null: the first read creates the enum type and every later read
        /// returns that same instance.
        /// </summary>
        public static Type ModelType {
            get {
                if (_modelType == null) {
                    _modelType = _registerModel();
                }
                return _modelType;
            }
        }
        
        /// <summary>
        /// Cases are added in the order of EasingStyle's numeric values, so position n names value
        /// n, from Linear at 0 to StrongEaseInOut at 36, 37 cases in all; adding a style means
        /// adding it to both lists in the same place.
        /// </summary>
        private static Type _registerModel() {
            var _enum = new EnumType(@"EasingStyle");
            _enum.AddEnumCase(@"Linear");
            _enum.AddEnumCase(@"LinearEaseIn");
            _enum.AddEnumCase(@"LinearEaseOut");
            _enum.AddEnumCase(@"LinearEaseInOut");
            _enum.AddEnumCase(@"BackEaseIn");
            _enum.AddEnumCase(@"BackEaseOut");
            _enum.AddEnumCase(@"BackEaseInOut");
            _enum.AddEnumCase(@"BounceEaseIn");
            _enum.AddEnumCase(@"BounceEaseOut");
            _enum.AddEnumCase(@"BounceEaseInOut");
            _enum.AddEnumCase(@"CircleEaseIn");
            _enum.AddEnumCase(@"CircleEaseOut");
            _enum.AddEnumCase(@"CircleEaseInOut");
            _enum.AddEnumCase(@"CubicEaseIn");
            _enum.AddEnumCase(@"CubicEaseOut");
            _enum.AddEnumCase(@"CubicEaseInOut");
            _enum.AddEnumCase(@"ElasticEaseIn");
            _enum.AddEnumCase(@"ElasticEaseOut");
            _enum.AddEnumCase(@"ElasticEaseInOut");
            _enum.AddEnumCase(@"ExpoEaseIn");
            _enum.AddEnumCase(@"ExpoEaseOut");
            _enum.AddEnumCase(@"ExpoEaseInOut");
            _enum.AddEnumCase(@"QuadEaseIn");
            _enum.AddEnumCase(@"QuadEaseOut");
            _enum.AddEnumCase(@"QuadEaseInOut");
            _enum.AddEnumCase(@"QuartEaseIn");
            _enum.AddEnumCase(@"QuartEaseOut");
            _enum.AddEnumCase(@"QuartEaseInOut");
            _enum.AddEnumCase(@"QuintEaseIn");
            _enum.AddEnumCase(@"QuintEaseOut");
            _enum.AddEnumCase(@"QuintEaseInOut");
            _enum.AddEnumCase(@"SineEaseIn");
            _enum.AddEnumCase(@"SineEaseOut");
            _enum.AddEnumCase(@"SineEaseInOut");
            _enum.AddEnumCase(@"StrongEaseIn");
            _enum.AddEnumCase(@"StrongEaseOut");
            _enum.AddEnumCase(@"StrongEaseInOut");
            return _enum;
        }
        
        /// <summary>
        /// Runs at most once because of _isRegistered. It marks the enum type Loaded, places it
        /// under the "Easing" namespace node and maps its model path to the CLR enum in
        /// ModelRegistry.
        /// </summary>
        internal static void registerModel() {
            if (_isRegistered) return;
            _isRegistered = true;
            // ModelType keeps an instance built by an earlier read, so Easing's style attribute and the namespace share it.
            ModelType.LoadState = LoadState.Loaded;
            var ns = _BrickModule.Instance.GetOrCreateNamespace(Path.Unsafe("Easing"));
            ns.AddChildNode(_modelType);
            ModelRegistry.RegisterModel(new TypeRegistration { Path = ModelPath.Path, Class = typeof(Easing.EasingStyle) });
        }
    }
    #endregion Model
    
    /// <summary>
    /// Allocates without running normal construction, gives the instance the type's default model
    /// value, then resets its fields. The result has no _initialize call and no OnInit yet.
    /// </summary>
    public static Easing _preConstructor() {
        Easing tmp = new Easing(Object.OnlyAllocate) { _ModelValue = (EntityValue)ModelType.DefaultValue };
        tmp._preInitialize();
        return tmp;
    }
    /// <summary>
    /// Full construction order: allocate and reset, then _initialize, then OnInit; later steps rely
    /// on the fields set by the earlier ones.
    /// </summary>
    public static Easing _constructor() {
        Easing tmp = _preConstructor();
        tmp._initialize();
        tmp._TriggerOnInit();
        return tmp;
    }
    /// <summary>
    /// Adds nothing to the base allocator.
    /// </summary>
    public void _defaultAllocator() {
        base._defaultAllocator();
    }
    /// <summary>
    /// Resets every attribute field to its model default. A null function means reads return the
    /// stored field; style and timeEnd instead get their undefined functions, because the model
    /// gives them no default.
    /// </summary>
    public void _preInitialize() {
        base._preInitialize();
        _styleFn = _undefinedFn_style;
        _value = 0;
        _valueFn = null;
        _timeStart = 0;
        _timeStartFn = null;
        _timeEndFn = _undefinedFn_timeEnd;
        _valueStart = 0;
        _valueStartFn = null;
        // Matches the model's valueEnd default of 1.
        _valueEnd = 1;
        _valueEndFn = null;
    }
    /// <summary>
    /// Adds nothing to the base initialization.
    /// </summary>
    public void _initialize() {
        base._initialize();
    }
    
    /// <summary>
    /// Attached to attributes with no default; each throws a plain Exception naming the attribute,
    /// and the matching *IsUndefined property identifies it by delegate equality.
    /// </summary>
    public static EasingStyle _undefinedFn_style() {
        throw new System.Exception("Math.Easing.style is undefined");
    }
    
    public static double _undefinedFn_value() {
        throw new System.Exception("Math.Easing.value is undefined");
    }
    
    public static double _undefinedFn_timeStart() {
        throw new System.Exception("Math.Easing.timeStart is undefined");
    }
    
    public static double _undefinedFn_timeEnd() {
        throw new System.Exception("Math.Easing.timeEnd is undefined");
    }
    
    public static double _undefinedFn_valueStart() {
        throw new System.Exception("Math.Easing.valueStart is undefined");
    }
    
    public static double _undefinedFn_valueEnd() {
        throw new System.Exception("Math.Easing.valueEnd is undefined");
    }
    
    /// <summary>
    /// The _initialized flag makes this run once per instance even if several paths call it.
    /// Dynamic children get their init before this instance's OnInit runs.
    /// </summary>
    public override void _TriggerOnInit() {
        if (_initialized) {
            return;
        }
        _initialized = true;
        base._TriggerDynamicChildrenOnInit();
        OnInit();
    }
    
}
} // Math
