/*
 * Supplies the runtime side of Brick values: type tests, collection of embedded expressions, proxy
 * and origin chains, navigation through enclosing scopes, LINQ expression building for path access
 * and initializers, and creation of runtime instances. A root value caches the object it builds in
 * Val. A non-root value instead reads its object through the root's runtime object, following its
 * local path. CreateInstance picks a creation delegate on its first call: a lambda compiled from
 * LinqDataInitializer when Model.UseCompiledLinqInitializers is set, otherwise EvalCreateInstance.
 * EvalCreateInstance runs the reflected pre-constructor and initializer, then the virtual
 * evaluation hooks.
 */
using System;
using System.IO;
using System.Linq.Expressions;
using Brick;
using Brick.Generator;

using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using Reflect = System.Reflection;

using static System.Linq.Expressions.Expression;

namespace Brick
{
    public abstract partial class Value : Model, IValue, IEnumerable<Value>, IFormattable
    {    
        #region IValue
        /// <summary>
        /// Each of these tests is a plain `is` check on the runtime class, so an instance of a
        /// subclass also passes the test for its base class.
        /// </summary>
        public bool IsExpression { get { return this is ExpressionValue; } }
        public bool IsRef { get { return this is ValueRef; } }
        public bool IsLiteral { get { return this is Literal; } }
        public bool IsList { get { return this is ListValue; } }
        public bool IsMap { get { return this is MapValue; } }
        public bool IsEntity { get { return this is EntityValue; } }
        public bool IsNull { get { return this is Null; } }
        public bool IsUndefined { get { return this is Undefined; } }
        public bool IsEnumValue { get { return this is EnumValue; } }

        /// <summary>
        /// The first read builds the list and caches it in _expressions; later reads return that
        /// same list object without gathering again.
        /// </summary>
        public List<ExpressionValue> Expressions {
            get {
                if(_expressions != null) return _expressions;
                return _gatherExpressions();
            }
        }
        /// <summary>
        /// Assigns the cache before filling it, so the virtual walk adds directly into the cached
        /// list.
        /// </summary>
        private List<ExpressionValue> _gatherExpressions() {
            _expressions = new List<ExpressionValue>();
            _gatherExpressions(_expressions);
            return _expressions;
        }
        /// <summary>
        /// This base implementation contributes nothing; container subclasses override it to add
        /// their own expressions.
        /// </summary>
        internal virtual void _gatherExpressions(List<ExpressionValue> result) {
        }
        /// <summary>
        /// An ExpressionValue child is added whole and is not descended into; any other child is
        /// asked through its own virtual override, which recurses through nested containers.
        /// </summary>
        internal void _gatherExpressions(List<ExpressionValue> result, IEnumerable<Value> values) {
            foreach(var val in values) {
                var expr = val as ExpressionValue;
                if(expr != null)
                    result.Add(expr);
                else
                    val._gatherExpressions(result);
            }
        }
        public virtual bool HasExpressions { get { return false; } }

        /// <summary>
        /// The base indexers reject every read and write; indexable subclasses must override them.
        /// </summary>
        public virtual Value this[int index]
        {
            get {
                throw new BrickException(this, "Value is not indexable");
            }
            set {
                throw new BrickException(this, "Value is not indexable");
            }
        }

        public virtual Value this[string name]
        {
            get {
                throw new BrickException(this, "Value is not indexable");
            }
            set {
                throw new BrickException(this, "Value is not indexable");
            }
        }

        List<ExpressionValue> _expressions;

        /// <summary>
        /// Reads true if either the explicit flag or IsConst is set, so setting this to false does
        /// not make a const value non-const.
        /// </summary>
        public bool IsConstEvaluation
        {
            get { return _isConstEvaluation || IsConst; }
            set { _isConstEvaluation = value; }
        }

        public bool IsConst;

        /// <summary>
        /// Unwraps proxies first, then compares with == against the attribute's value when there is
        /// an attribute, and against the type's default value otherwise.
        /// </summary>
        public bool IsDefault {
            get {
                if(Type == null) return false; // Just in case this is called before the value is initialized 
                var unproxy = UnwrapProxy();
                if (Attribute != null)
                    return Attribute.Value == unproxy;
                else
                    return Type.DefaultValue == unproxy;
            }
        }

        /// <summary>
        /// When this value is itself the attribute's value or the type default, it counts as
        /// declaring something only if it is not a proxy; any other value declares something
        /// exactly when it is not the default.
        /// </summary>
        public bool HasDeclarations {
            get {
                bool selfIsDefault = Attribute?.Value == this || Type?.DefaultValue == this;
                if(selfIsDefault) return !IsProxy;
                else return !IsDefault;            }
        }

        bool _isConstEvaluation;

        public bool IsProxy;

        /// <summary>
        /// A proxy with no Origin still counts as declared.
        /// </summary>
        public bool IsDeclared { get { return !IsProxy || Origin == null; } }

        /// <summary>
        /// Goes through the Origin setter, so the origin's Attribute and LinqDataInitializer are
        /// copied onto this value as well.
        /// </summary>
        internal void SetProxy(Value origin) {
            this.Origin = origin;
            this.IsProxy = true;
        }
        #endregion
        #region Iterable interface

        /// <summary>
        /// Throws on every call, so a foreach over a Value fails at run time even though the class
        /// implements IEnumerable&lt;Value&gt;.
        /// </summary>
        public IEnumerator<Value> GetEnumerator()
        {
            throw new BrickException(this, "Value is not enumerable");
        }

        IEnumerator GetEnumerator1()
        {
            return GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator1();
        }

        #endregion
        #region Evaluation

        /// <summary>
        /// The base value resolves to itself; subclasses may override this.
        /// </summary>
        public virtual Value Resolve() { return this; }

        public virtual void Evaluate(object _this) { }

        internal virtual Expression CompileInstanceConstructor() { return null; }

        #endregion
        #region Code generation & origin, linq, etc functions

        /// <summary>
        /// Follows Origin recursively while the value is a proxy that has an origin; returns the
        /// first value in the chain that is not a proxy or has no origin.
        /// </summary>
        public Value UnwrapProxy()
        {
            if (IsProxy && Origin != null)
                return Origin.UnwrapProxy();
            else
                return this;
        }

        /// <summary>
        /// Falls back to the type's default value when there is no origin. The default value
        /// itself, with no origin, yields null instead of itself, so chains built on this property
        /// end there.
        /// </summary>
        public Value OriginOrDefault
        {
            get {
                var o = Origin;
                if (o == null) {
                    if (this == Type.DefaultValue) return null;
                    o = Type.DefaultValue;                    
                }
                return o;
            }
        }

        ParameterExpression _linqThis;

        /// <summary>
        /// Computed once and cached. A non-root value borrows the parameter of its origin, or of
        /// its type default. The root type default creates the parameter, named after the value.
        /// Any other root shares the type default's parameter, so every root instance of a type
        /// uses the same ParameterExpression.
        /// </summary>
        public ParameterExpression LinqThis {
            get {
                if (_linqThis != null)
                    return _linqThis;
                if(!IsRoot)
                {
                    _linqThis = OriginOrDefault.LinqThis;                    
                    return _linqThis;
                }
                else if (this == Type.DefaultValue) {
                    _linqThis = Type.RuntimeLimitType.CreateLinqVariable(Name);
                    return _linqThis;
                }                
                else {
                    _linqThis = Type.DefaultValue.LinqThis;
                    return _linqThis;
                }
            }
            internal set {
                _linqThis = value;
            }
        }

        public Expression LinqDataInitializer;
        public Expression LinqDataLambda;
        /// <summary>
        /// A const value returns its initializer unchanged. Otherwise the initializer is boxed to
        /// object and wrapped in a parameterless lambda, so evaluation is deferred until the lambda
        /// is invoked.
        /// </summary>
        public Expression LinqDataInitializerFn {
            get {
                if(LinqDataInitializer == null) return null;
                if(IsConst) return LinqDataInitializer;
                return Lambda(Convert(LinqDataInitializer, typeof(object)), new ParameterExpression[] {});
            }
        }

        public System.Delegate LinqCompiledInitializer;

        public Attribute Attribute;

        public Value Owner;

        public bool IsLocal;

        /// <summary>
        /// For the root type default, yields its own LinqThis and then the LinqThis of each value
        /// along its origin chain. Any other value delegates to its type default's chain.
        /// </summary>
        internal IEnumerable<ParameterExpression> LinqThisChain
        {
            get {
                Value it = this;

                if(it.IsRoot && this == it.Type.DefaultValue) {
                    yield return it.LinqThis;

                    it = it.Origin;
                    while (it != null) {
                        yield return it.LinqThis;
                        it = it.Origin;
                    }
                }
                else
                    foreach(var tx in it.Type.DefaultValue.LinqThisChain)
                        yield return tx;
            }
        }

        /* Linq expression that returns a valid value for LinqDataInitializer as the specified return type */
        public Expression LinqDataInitializerAsType(System.Type targetType)
        {
            // A lambda initializer is returned as is when its return type already matches;
            // otherwise it is invoked and the result converted. For example, a lambda returning
            // object with int as the target becomes Convert(Invoke(lambda), int). A non-lambda
            // initializer is converted only when its static type differs.
            if(LinqDataInitializer == null) return null;
            var lambda = LinqDataInitializer as LambdaExpression;
            if(lambda != null) {
                if(lambda.ReturnType == targetType) return lambda;
                else return Convert(Invoke(lambda), targetType);
            }
            else if(LinqDataInitializer.Type == targetType) return LinqDataInitializer;
            else {
                return Convert(LinqDataInitializer, targetType);            
            }
        }

        public Expression LinqAstAccessor(Expression ex)
        {
            // The root is captured as a constant, so its Val is read when the block runs, not when
            // it is built; the result is cast to the static type of the root's this parameter.
            var accessUnwrappedRoot = Convert(Property(Constant(Root), "Val"), Root.LinqThis.Type);
            // Declares the root's this parameter as a block local and assigns it before ex runs,
            // so ex can refer to that parameter without it being passed in.
            return Block(  new ParameterExpression [] {Root.LinqThis}, 
                                    Assign(Root.LinqThis, accessUnwrappedRoot),
                                    ex);
        }

        /// <summary>
        /// Gives the C# property name used when an element is read directly as a native property in
        /// LinqPathAccessor.
        /// </summary>
        public static string CsPropName(string name)
        {
            return BaseTemplate.capitalize(name);
        }

        public static string CsDataPropName(string name)
        {
            // The data backing name is an underscore followed by the decapitalized name;
            // CsDataFnPropName appends "Fn" to that.
            return "_" + BaseTemplate.decapitalize(name);
        }

        public static string CsDataFnPropName(string name)
        {
            return CsDataPropName(name) + "Fn";
        }

        public Expression LinqPathAccessor(Path path, Type targetType = null)
        {
            return LinqPathAccessor(path, LinqThis, targetType);
        }

        /// <summary>
        /// Walks the path one component at a time starting from this entity. A direct property
        /// access is used only when the element's attribute belongs to the current runtime limit
        /// type and the expression's static type is that native type or a subclass of it. Otherwise
        /// the element is read through Object.LinqGetMethod by name and cast to the element's
        /// native type. Every value the walk passes through, this value included, must be an
        /// EntityValue while components remain.
        /// </summary>
        public Expression LinqPathAccessor(Path path, Expression _this, Type targetType = null)
        {
            var crt = this as EntityValue;
            var expr = _this;
            foreach(var component in path.Components) {
                var elem = crt.LocateElement(component);
                if (elem.Attribute != null && crt.Type.RuntimeLimitType.IsType(elem.Attribute.Owner)
                    &&(expr.Type == crt.Type.RuntimeLimitType.NativeType || expr.Type.IsSubclassOf(crt.Type.RuntimeLimitType.NativeType) )) {
                    expr = Expression.PropertyOrField(expr, CsPropName(component));
                }
                else {
                    expr = Expression.Call(expr, Object.LinqGetMethod, 
                                        Expression.Constant(component));
                    expr = Expression.Convert(expr, elem.Type.RuntimeLimitType.NativeType);
                }
                // Resolves the element, so the next component is looked up in the resolved target.
                crt = elem.Resolve() as EntityValue;
            }
            // The optional final conversion uses the target type's native type, not the Brick type
            // itself.
            if (targetType != null)
                expr = Expression.Convert(expr, targetType.RuntimeLimitType.NativeType);
            return expr;
        }

        public Expression LinqPathAccessorFromLocation(Value source)
        {
            // A value accessed from itself needs no path, only its this parameter.
            if (this == source) return LinqThis;

            // The path is built from the nearest shared scope, so the accessor starts from that
            // scope's this parameter rather than from source's.
            var ca = NearestCommonScope(this, source);
            var path = this.PathFrom(ca);
            
            return ca.LinqPathAccessor(path);

        }

        public EntityValue LocalBindRoot
        {
            get
            {
                // The depth is the number of path components between the root origin and that
                // origin's root. Climbing the same number of scopes from this value lands on the
                // matching enclosing value. For example, a root origin at a.b gives depth 2, so
                // the walk climbs two scopes. The result is null if the value reached is not an
                // EntityValue.
                var depth = this.RootOrigin.PathFrom(this.RootOrigin.Root).NumComponents;
                var crt = this;
                for (int i = 0; i < depth; i++)
                    crt = crt.Scope as Value;
                return crt as EntityValue;
            }
        }

        private static bool sameValue(Value v1, Value v2)
        {            
            // Two values match when they are the same object or when either is the model of the
            // other.
            return v1 == v2 || v1.IsModel(v2) || v2.IsModel(v1);   
        }

        /// <summary>
        /// Both values must sit under the same outermost entity, otherwise this throws. The deeper
        /// value first climbs by the depth difference. Both then climb one scope at a time until
        /// they meet. For example, with paths of 4 and 2 components, the deeper value climbs 2
        /// scopes first, then both climb together.
        /// </summary>
        public static Value NearestCommonScope(Value v1, Value v2)
        {
            var (ev1, p1) = v1.Location();
            var (ev2, p2) = v2.Location();

            if (ev1 != ev2)
                throw new BrickException(v1, "Does not have a common parent scope with " + v2.Path.Str);
            Value r1 = v1, r2 = v2;
            // Only r1 and r2 are swapped, not p1 and p2; the loop below uses the absolute
            // difference, so the swap does not affect the count.
            if (p2.NumComponents > p1.NumComponents) { 
                var z = r2;
                r2 = r1;
                r1 = z;
            }

            for (int i = 0; i < System.Math.Abs(p1.NumComponents - p2.NumComponents); i++) {
                r1 = r1.Scope as Value;
            }

            while (r1 != r2) {
                r1 = r1.Scope as Value;
                r2 = r2.Scope as Value;
            }

            return r1;
        }

        public static bool DebugExportLinqExpressions = false;

        /// <summary>
        /// A type's default value reports the type's own path rather than its path as a value.
        /// </summary>
        public override Path Path {
            get {
                if (this == Type?.DefaultValue) return Type.Path;
                return base.Path;
            }
        }

        public Value Origin {
            get {return (Value)base.Origin;}
            // Setting a non-null origin overwrites this value's Attribute and LinqDataInitializer
            // with the origin's; setting null leaves them unchanged.
            set {
                base.Origin = value;
                if(value != null) {
                    Attribute = value.Attribute;
                    LinqDataInitializer = value.LinqDataInitializer;
                }
            }
        }

        /// <summary>
        /// Lazily yields start and then each successive Origin until null; OriginChain starts at
        /// Origin and so leaves out this value.
        /// </summary>
        IEnumerable<Value> _originChain(Value start)
        {
            Value it = start;
            while(it != null) {
                yield return it;
                it = it.Origin;
            }
        }
        public IEnumerable<Value> OriginChain {
            get {
                return _originChain(this.Origin);
            }
        }
        public IEnumerable<Value> OriginChainWithSelf {
            get {
                return _originChain(this);
            }
        }

        /// <summary>
        /// True when this value or any value in its origin chain already holds a compiled
        /// initializer.
        /// </summary>
        public bool HasCompiledOrigin {
            get {
                return OriginChainWithSelf.Any((v) => { return v.LinqCompiledInitializer != null; });
            }
        }

        /// <summary>
        /// Returns the last value of the origin chain, or this value itself when it has no origin.
        /// </summary>
        public Value RootOrigin {
            get {
                var o = this;
                while(o.Origin != null) 
                    o = o.Origin;
                return o;
            }
        }

        /// <summary>
        /// Climbs the scope chain, prepending each enclosing value's name. For example, c inside b
        /// inside a yields a.b.c and a. The entity is null if the outermost value is not an
        /// EntityValue.
        /// </summary>
        public (EntityValue, Path) Location()
        {
            var crt = this;
            var path = new Path(this.Name);
            Value next;
            while((next = crt.Scope as Value) != null)
            {
                crt  = next;
                path = next.Name + path;
            }
            return (crt as EntityValue, path);
        }

        public Path LocalPath
        {
            get
            {
                return this.PathFrom(this.Root);
            }
        }

        public Path LocalPathWithRoot
        {
            get
            {
                // The root's name is prepended to the path measured from the root.
                return this.Root.Name + this.LocalPath;
            }
        }

        #endregion

        /// <summary>
        /// Yields this value first, then each enclosing Value, ending with the root.
        /// </summary>
        public IEnumerable<Value> ScopeIterator
        {
            get {
                var crt = this;
                Value next;
                while((next = crt.Scope as Value) != null)
                {
                    yield return crt;
                    crt = next;
                }
                yield return crt;
            }
        }

        public Value Root
        {
            get {
                var crt = this;
                while(true) {
                    var sc = crt.Scope as Value;
                    if(sc == null) break;
                    crt = sc;
                }
                return crt;
            }
        }

        /// <summary>
        /// A value is a root when its Scope is not a Value, including when it has no scope at all.
        /// </summary>
        public bool IsRoot { get { return !(Scope is Value); } }

        public bool HasCompiledConstructor
        {
            // Only a type's default value can report a compiled constructor.
            get { return this == Type.DefaultValue && Type.CompiledConstructor != null; }
        }

        #region general references & dependencies

        public List<ValueRef> References { get; private set; }

        public void AddReference(ValueRef vr)
        {
            // References stays null until the first reference is added.
            if (References == null) References = new List<ValueRef>();
            References.Add(vr);
        }

        #endregion

        public Value() : this(Name.Empty) {}

        // wraps a primitive value into a Value node
        public Value(Name name) : base (name)
        {
            // Marks the node as loaded at once, since a value built this way has nothing left to
            // load.
            GenericBase = this;
            LoadState = LoadState.Loaded;
        }

        public Value(Type type)
        {
            GenericBase = this;
            Type = type;
            LoadState = LoadState.Loaded;
        }

        /// <summary>
        /// The base ignores the indent level; the IFormattable overloads below also ignore format
        /// and provider.
        /// </summary>
        internal virtual string ToString(int level) { return base.ToString(); }

        public override string ToString()
        {
            return this.ToString(0);
        }

        #region IFormattable

        public string ToString(string format)
        {
            return this.ToString();
        }

        public string ToString(string format, IFormatProvider provider)
        {
            return this.ToString();
        }

        #endregion

        public IEnumerable<Value> GetValuesWithType(Type type, bool recursive = false, bool includeSelf = false, bool onlyLocal = false)
        {
            var result = new List<Value>();

            // Adds itself only when asked and when its type matches; the virtual hook then adds
            // matching children, and the base hook adds none.
            if (includeSelf && this.Type.IsType(type))
                result.Add(this);

            getValuesWithType(result, type, recursive, onlyLocal);

            return result;
        }

        internal virtual void getValuesWithType(List<Value> result, Type type, bool recursive, bool onlyLocal)
        {
        }
                
        /// <summary>
        /// Null values yield null. Otherwise this reads the root's runtime object and steps through
        /// each component of the local path. IDictionary objects are indexed by component name;
        /// anything else must be a Brick Object read through _Get. For example, path a.b becomes
        /// root.Val["a"]["b"] for nested dictionaries.
        /// </summary>
        private object _getRuntimeValue()
        {
            if(this is Null) return null;
            var path = PathFrom(Root);
            var val = Root.Val;
            foreach(var component in path.Components)
            {
                var dict = val as System.Collections.IDictionary;
                if(dict != null)
                    val = dict[component];
                else
                    val = ((Object)val)._Get(component);
            }
            return val;
        }

        private object _val;
        public Func<object> ValFn;

        /// <summary>
        /// A cached object is returned first. A Type answers with its default value's object. A
        /// root creates its instance once and caches it. A non-root value is re-read through the
        /// root on every access and is never cached here.
        /// </summary>
        public object Val {
            get {
                if (this._val != null) return _val;
                if (this as Type != null) // Types default value is an instance of themselves
                    return ((Type)this).DefaultValue.Val;
                else if (IsRoot)
                    _val = CreateInstance();
                else
                    return _getRuntimeValue();
                return _val;
            }
            set {
                // A non-null value is rejected unless it can be cast to the type's native type;
                // enum types and types without a native type skip the check.
                if (value != null
                    && !Type.IsEnum
                    && Type.NativeType != null
                    && !value.GetType().IsCastableTo(Type.NativeType))
                {
                    throw new BrickException(this, "Incompatible type, expected `" + Type.NativeType.Name + "`, got `" + value.GetType().FullName + "`");
                }
                _val = value;
                // Clearing ValFn makes the next CreateInstance pick its creation delegate again.
                ValFn = null;
            }
        }

        /* Convenience method that creates an C# instance, works for Native types and
           More complex entities as well */
        public object CreateInstance()
        {
            return CreateInstance<object>();
        }

        public T CreateInstance<T>() 
        {   
            lVerbose("CreateInstance");
            
            // The creation delegate is chosen once and kept in ValFn until Val is set again.
            if(ValFn == null)
            {
                if(Model.UseCompiledLinqInitializers) CompileConstructor();
                else ValFn = EvalCreateInstance;
            }
            
            var sw = Stopwatch.StartNew();

            var rval = ValFn();         
            // Only Brick Object results receive the creation time metric.
            if(rval is Object)
                ((Object)rval).AddMetric(new TimeMetric("create", sw.Elapsed));
            
            // A null result never passes the type test, so it always throws.
            if(rval is T)
                return (T)rval;
            
            throw new BrickException(this, "Incompatible type " + typeof(T).FullName + ", expected " + (rval != null ? rval.GetType().FullName : null) + "");
        }

        public object EvalCreateInstance()
        {
            // Only entity values can be created this way: the cast to EntityValue fails for any
            // other value. The order matters: the reflected pre-constructor allocates, the model
            // value is attached, the compiled initializer runs, and then non-compiled evaluation
            // and the init trigger follow.
            Object inst = (Object)Type.CompiledPreConstructor.Invoke(null, null);
            inst._ModelValue = (EntityValue)this;
            Type.CompiledInitializer.Invoke(inst, null);

            var ctx = new EvalContext(this, inst);
            EvalInitInstance(ctx, inst);
            inst._TriggerOnInit();
            return inst;
        }

        public virtual void EvalInitInstance(EvalContext ctx, Object val)
        { }

        public void InitializeInstance(Object instance)
        {            
            throw new BrickException(this, "TODO: InitializeInstance");
        }

        public System.Delegate EvalDispatch;

        /// <summary>
        /// Carries the instances created during evaluation and maps each participating value to the
        /// object that acts as its this.
        /// </summary>
        public class EvalContext
        {
            public List<Object> NonCompiledValues;
            public Dictionary<Value, Object> ThisMap;
            public Object _This;

            public EvalContext(Value root, Object instance)
            {
                NonCompiledValues = new List<Object>();
                ThisMap = new Dictionary<Value, Object>();
                AddDynamicValue(root, instance);
            }

            public void AddDynamicValue(Value val, Object instance)
            {
                NonCompiledValues.Add(instance);
                // Starts from the value itself for a root, or from its type default otherwise, and
                // maps each origin until reaching one whose type has a compiled constructor.
                for (var it = val.IsRoot ? val : val.Type.DefaultValue; it != null && it.Type.CompiledConstructor == null; it = it.Origin)
                    ThisMap[it] = instance;
            }
        }

        public void CompileConstructor()
        {
            CompileConstructor(typeof(object));
        }

        /// <summary>
        /// Requires LinqDataInitializer. A null target type skips the conversion, but the compiled
        /// lambda must still be a Func&lt;object&gt; for the cast to succeed. The compile time is
        /// stored in LoadProfiling and also attached as a metric.
        /// </summary>
        public void CompileConstructor(System.Type targetType)
        {
            lDebug("CompileConstructor");
            if(LinqDataInitializer == null)
                throw new BrickException(this, "LinqDataInitializer is null");
            
            Expression instanceInit = LinqDataInitializer;
            if(instanceInit.Type != targetType && targetType != null) {
                instanceInit = Expression.Convert(instanceInit, targetType);
            }
            var lambda = Lambda(instanceInit, new ParameterExpression [] {});

            var sw = Stopwatch.StartNew();
            ValFn = (Func<object>)lambda.Compile();
            LoadProfiling.CompileTime = new TimeMetric("compile", sw.Elapsed);
            AddMetric(LoadProfiling.CompileTime);
        }        

        #region Special

        public T Get<T>()
        {
            // A plain cast, so a mismatch throws InvalidCastException and a null Val with a value
            // type T throws as well; AssertGet reports both cases as BrickException instead.
            return (T)this.Val;
        }

        public T AssertGet<T>()
        {
            if(Val == null) throw new BrickException(this, "Runtime value is null");
            // Each Val read of a non-root value walks the root path again, so this method can
            // perform the walk several times.
            var val = Val;
            if (val is T)
                return (T)val;
            else
                throw new BrickException(this, "Invalid runtime value type, expected " + typeof(T).Name + ", got: " + Val.GetType().FullName);
        }

        /// <summary>
        /// Unlike the Val setter, this skips the type check and leaves ValFn in place.
        /// </summary>
        internal void Set(object val)
        {
            _val = val;
            _propagateMutation();
        }

        protected void _propagateMutation()
        {
            // Only a proxy needs propagation. Writing into it clears IsProxy on it and on every
            // enclosing Value, so they all count as declared.
            if(!IsProxy) return;
            Node _this = this;
            while(_this is Value)
            {
                ((Value)_this).IsProxy = false;
                _this = _this.Scope;
            }
            // A value aliased through its attribute is marked as mutated too, recursively.
            if(Attribute?.AliasTarget?.TargetNode is Value)            
                ((Value)Attribute.AliasTarget.TargetNode)._propagateMutation();
        }

        #endregion

        #region Compilation

        internal virtual void InitCompile(CompilationContext ctx)
        {
        }

        internal virtual void Rebind(CompilationContext ctx)
        {
        }

        /// <summary>
        /// Allocates only when no object exists yet; for a non-root value, Val is first read
        /// through the root.
        /// </summary>
        public virtual void InitAllocate()
        {
            if(Val == null)
                Val = Type.CreateRuntimeInstance();
        }

        #region old

        internal void exportLinqExpressionDebugTree(Expression ex, string directory = "linq-expression-debug")
        {
            // Names the file after this value's path under the given directory and creates any
            // missing folders first.
            var outPath = System.IO.Path.Combine(directory, this.Path.Str + ".txt");
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(outPath));
            System.IO.File.WriteAllText(outPath, ex.GetDebugView());
            Console.WriteLine("Wrote linq debug view to file " + outPath);
        }

        internal void compileChildValues(CompilationContext ctx, IEnumerable<Value> children)
        {
            foreach(var child in children)
            {
                // Each child gets a fresh context that shares the root and instance references but
                // targets the child's own type.
                var ctx2 = new CompilationContext {
                    Root = ctx.Root,
                    TargetType = child.Type,
                    InstanceThis = ctx.InstanceThis,
                    InstanceRoot = ctx.InstanceRoot,
                };
                child.InitCompile(ctx2);
            }
        }

        #endregion

        #endregion
    }
}
