using System;
using Brick.Format;
using Brick.Format.v4;
using Brick.Generator;
using FastExpressionCompiler;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Collections;
using System.Collections.Generic;
using Rock.Collections;


namespace Brick
{
    public class EntityValue : Value, IEnumerable<KeyValuePair<string, Value>>
    {
        internal override IModelParser GetParser() => new EntityValueParser();

        private List<ExpressionValue> _expressions;
        public List<ExpressionValue> SortedExpressions;

        #region Value nodes

        public EntityValue ResolvedOrigin => Origin?.Resolve() as EntityValue;

        public EntityValue() : this(Brick.Name.Empty) { }

        public EntityValue(Name name) : this(name, null) { }

        public EntityValue(Name name, EntityType type)
        : base(name)
        {
            Type = type;
            ElementNodes = new OrderedDictionary<string, Value>();
        }


        /// <summary>
        /// Type is always an EntityType.
        /// </summary>
        public new EntityType Type 
        { 
            get { return (EntityType)base.Type; }
            set { base.Type = value; }
        }

        /// <summary>
        /// Stores the Value children for locally defined attribute-values (value nodes).
        /// The keys are the IModelNode names for the corresponding Value Instances.
        /// </summary>
        public OrderedDictionary<string, Value> ElementNodes { get; }

        /// <summary>
        /// Produces an ordered list of all the locally defined EntityValue values,
        /// </summary>
        public IEnumerable<Value> LocalElements =>
            ElementNodes.Values.Where(v => v.IsDeclared);

        /// <summary>
        /// Indicates if this EntityValue has any child Values that
        /// need to be evaluated.
        /// </summary>
        public override bool HasExpressions => LocateAllElements.Any(v => v.HasExpressions);


        internal override void _gatherExpressions(List<ExpressionValue> result)
        {
            _gatherExpressions(result, ElementNodes.Values);
        }

        /// <summary>
        /// Locates all the elements from the origin chain.
        /// </summary>
        public IEnumerable<Value> LocateAllElements =>
            Type.Attributes.Values
                .Where(a => !a.IsStatic && !a.IsAlias)
                .Select(a => LocateElement(a))
                .Concat(
                    ElementNodes
                        .Where(e => e.Value.IsLocal)
                        .Select(e => e.Value)
                );

        internal IEnumerable<ExpressionValue> GatherExpressions()
        {
            // The result is cached on first use, so elements added afterwards do not appear until
            // _expressions is reset.
            if (_expressions != null)
            {
                return _expressions;
            }

            _expressions = new List<ExpressionValue>();
            foreach (var ev in LocateAllElements)
            {
                var eval = ev as ExpressionValue;
                if (eval != null)
                {
                    // Get is used rather than the located value so that an inherited expression
                    // becomes a local copy owned by this entity.
                    _expressions.Add(Get((string)ev.Name) as ExpressionValue);
                    continue;
                }
                var evEntityValue = ev as EntityValue;
                if (evEntityValue != null && !evEntityValue.GatherExpressions().IsEmpty())
                {
                    // Get is called only for its side effect: it makes a local copy of the child
                    // entity so that its expressions belong to this instance.
                    Get((string)ev.Name);
                }
            }
            return _expressions;
        }

        internal IEnumerable<ExpressionValue> AllExpressions
        {
            get
            {
                GatherExpressions();
                IEnumerable<ExpressionValue> vals = _expressions;
                // Append our local's child vals
                vals = vals.Concat(ElementNodes.Values.OfType<EntityValue>().SelectMany(ev => ev.AllExpressions));

                return vals;
            }
        }


        Value _getSubstitutionOrigin()
        {
            if (IsRoot)
            {
                return Origin;
            }
            return OriginOrDefault;
        }

        internal void GatherLinqDataInitializers(CompilationContext ctx, List<Expression> blockExpressions)
        {
            EntityType ctxType = ctx.TargetType as EntityType;
            foreach (Value v in NonCompiledElements)
            {
                var valueAttribute = v.Attribute;
                Expression linqExpr = v.LinqDataInitializer;
                if (linqExpr == null)
                {
                    continue;
                }

                if (valueAttribute != null)
                {
                    // The declared attribute type is used because the type of an expression value
                    // comes from its binary operation, for example long where the attribute is
                    // int. A Convert bridges the gap.
                    var attrType = Type.ResolvedAttributeType(valueAttribute); // We're not using v.Type since when the value is an expression the expression's type is calculated as a binary op (int/long)
                    if (attrType is AnyType)
                    {
                        linqExpr = Expression.Convert(linqExpr, Core.AnyType.NativeType);
                    }
                    else if (attrType != v.Type)
                    {
                        linqExpr = Expression.Convert(linqExpr, attrType.RuntimeLimitType.NativeType);
                    }
                }

                // Expression values, references and Undefined are stored as parameterless lambdas,
                // so they are evaluated lazily, unless they were found to be constant.
                bool convertToFunctionExpression = (v is ExpressionValue || v is ValueRef || v is Undefined) && !v.IsConstEvaluation;

                // When the attribute belongs to the target type, the backing field is known at
                // compile time. It is named with a leading underscore and the decapitalised name,
                // with an "Fn" suffix for lambdas; for "Width" these are "_width" and "_widthFn".
                if (valueAttribute != null && ctxType.IsType(valueAttribute.Owner))
                {
                    string dataPropName;

                    if (convertToFunctionExpression)
                    {
                        dataPropName = "_" + BaseTemplate.decapitalize(v.Name.Str) + "Fn";
                        linqExpr = Expression.Lambda(linqExpr);
                    }
                    else
                    {
                        // A direct value clears the matching Fn field, so an inherited lazy value
                        // cannot take precedence over it.
                        dataPropName = "_" + BaseTemplate.decapitalize(v.Name.Str);

                        // Make sure we null out any previous Fn value
                        var propExpr = Expression.PropertyOrField(LinqThis, dataPropName + "Fn");
                        blockExpressions.Add(Expression.Assign(propExpr, Expression.Constant(null, propExpr.Type)));
                    }

                    // We can just directly set the property since we are creating the object
                    // PropertyOrField ignores case, so "_values" would bind to the read-only
                    // Object._Values: a field of the exact name is taken first.
                    var memberProp = LinqThis.Type.GetField(dataPropName) != null ? Expression.Field(LinqThis, dataPropName) : Expression.PropertyOrField(LinqThis, dataPropName);
                    var dataAssign = Expression.Assign(memberProp, linqExpr);
                    blockExpressions.Add(dataAssign);

                }
                else
                {
                    // Attributes the target type does not own are set by name at run time. The
                    // lambda returns object, and value types are boxed because the setter takes
                    // object.
                    if (convertToFunctionExpression)
                    {
                        linqExpr = Expression.Lambda(Expression.Convert(linqExpr, typeof(object)));
                    }
                    // Need to do late allocation and dynamic linking for it based on instance type
                    if (linqExpr.Type.IsValueType)
                    {
                        linqExpr = Expression.Convert(linqExpr, typeof(object));
                    }
                    var assignMethodExpr = Expression.Call(LinqThis, Brick.Object.LinqSetMethod,
                        Expression.Constant(v.Name.Str),
                        linqExpr);

                    blockExpressions.Add(assignMethodExpr);
                }
            }
        }

        #endregion

        internal void ExpandValues(bool recursive = true)
        {
            foreach (var (valKey, val) in this)
            {
                if (recursive)
                {
                    if (val is EntityValue ev)
                    {
                        ev.ExpandValues();
                    }
                }
            }
        }

        /// <summary>
        /// Expand all child values that have expressions to fully qualified values. This is needed for constructing
        /// linq expressions.
        /// 
        /// If a root entity value itself has an ExpressionValue then Rebind must be called after this to make sure
        /// the marker for its containing entity is correct.
        /// </summary>
        internal void ExpandExpressionValues(bool recursive = true)
        {
            foreach (var expVal in LocateAllElements)
            {
                if (expVal.HasExpressions)
                {
                    var sv = Get((string)expVal.Name);
                    expVal.lVerbose($"Expanded expression node");
                    if (recursive)
                    {
                        if (sv is EntityValue ev)
                        {
                            ev.ExpandExpressionValues();
                        }
                    }
                }
            }
        }

        internal override void Rebind(CompilationContext ctx)
        {
            if (Attribute != null && Attribute.Type.IsType(ctx.TargetType))
            {
            }
            else
            {
                var init = LinqDataInitializer;
            }
        }

        private void _addModelNodeInitialization(List<Expression> blockExpressions)
        {
            var modelValPropExpr = Expression.PropertyOrField(LinqThis, "_ModelValue");
            blockExpressions.Add(Expression.Assign(modelValPropExpr, Expression.Constant(this)));
        }

        /// <summary>
        /// Every LinqThis in the origin chain and in the default value's chain maps to this node's
        /// LinqThis, so inherited expressions can be rebound to the new instance.
        /// </summary>
        internal void _addOriginSubstitutions(Dictionary<Expression, Expression> sub)
        {
            foreach (Value origin in OriginChain)
            {
                sub[origin.LinqThis] = LinqThis;
            }

            sub[Type.DefaultValue.LinqThis] = LinqThis;

            foreach (Value origin in Type.DefaultValue.OriginChain)
            {
                sub[origin.LinqThis] = LinqThis;
            }
        }

        Dictionary<Expression, Expression> _getOriginSubstitutions()
        {
            var sub = new Dictionary<Expression, Expression>();
            _addOriginSubstitutions(sub);
            return sub;
        }

        /// <summary>
        /// ValFn being set means this node was already compiled, so a second call returns early.
        /// Children are compiled first so that their LinqDataInitializer exists before
        /// GatherLinqDataInitializers reads it.
        /// </summary>
        internal override void InitCompile(CompilationContext ctx)
        {
            if (ValFn != null)
            {
                return;
            }

            var v = Stopwatch.StartNew();
            compileChildValues(ctx, NonCompiledLocalElements);
            this.AddMetric(new TimeMetric("compile-children", v.Elapsed));

            var originConstEvalOk = true;
            if (OriginOrDefault != null)
            {
                originConstEvalOk = OriginOrDefault.IsConstEvaluation;
            }
            // The node counts as constant only when its origin or default is constant and every
            // local element is constant too.
            IsConstEvaluation = originConstEvalOk && 
                ElementNodes.Values.All(v => v.IsConstEvaluation);

            ctx.TargetType = Type.RuntimeLimitType;
            var linqType = ctx.TargetType?.NativeType;

            // Abstract types and types without a native runtime type get no initializer. Concrete
            // subtypes build their own from the same child values.
            if (linqType == null || Type.IsAbstract)
            {
                // Skip construction of this instance since it's just
                // a type that has not been concretized into an already allocated
                // runtime type. Any concrete sub types will duplicate our
                // init op since the child values are part of the parser's Level instance
                // (i.e multiple runtime types can be defined for a given self contained moel)
                return;
            }

            var blockExpressions = new List<Expression>();

            // Create new instance, or copy origin - we'll apply whatever attribute overrides in the next step(s)
            var linqInstanceConstructionExpr = LinqThis;
            Expression linqConstructExpr;
            // Construction order matters. A compiled origin is read from the scope's path, a
            // pre-constructor is called if the type has one, and otherwise the type is allocated
            // with OnlyAllocate so that no default elements are added twice.
            if (HasCompiledOrigin)
            {
                linqConstructExpr = Expression.Convert((Scope as Value).LinqPathAccessor((Path)Name), linqInstanceConstructionExpr.Type);
            }
            else if (Type.CompiledPreConstructor != null)
            {
                linqConstructExpr = Expression.Call(null, Type.CompiledPreConstructor);
            }
            else
            {
                // if this is the root node then we mus pass in a Boolean to indicate we should not add any defaults elements (since that would dupplicate 
                // many of the documents entites and attributes)
                const bool rootIsContainer = true;
                var args = rootIsContainer ? new ConstantExpression[] { Expression.Constant(Brick.Object.OnlyAllocate) } : System.Array.Empty<ConstantExpression>();
                linqConstructExpr = Expression.New(Type.AllocationConstructor, args);
                if (linqConstructExpr.Type != linqInstanceConstructionExpr.Type)
                {
                    linqConstructExpr = Expression.Convert(linqConstructExpr, linqInstanceConstructionExpr.Type);
                }
            }

            var createInstanceAssignment = Expression.Assign(linqInstanceConstructionExpr, linqConstructExpr);
            blockExpressions.Add(createInstanceAssignment);


            // The first entry of LinqThisChain already holds the new instance, and each remaining
            // alias variable is pointed at it as well.
            foreach (var p in LinqThisChain.Skip(1))
            {
                blockExpressions.Add(Expression.Assign(p, linqInstanceConstructionExpr));
            }
            // this._ModelValue = modelValue
            _addModelNodeInitialization(blockExpressions);

            // The compiled initializer runs before the attribute values are assigned, so the
            // model's own values overwrite whatever it sets.
            if (Type.CompiledInitializer != null)
            {
                blockExpressions.Add(Expression.Call(LinqThis, Type.CompiledInitializer));
            }

            // Add initalization values
            v.Restart();
            GatherLinqDataInitializers(ctx, blockExpressions);
            this.AddMetric(new TimeMetric("gather-child-initializers", v.Elapsed));

            // Only the root fires the init trigger, and only after every child value has been
            // assigned.
            if (IsRoot)
            {
                blockExpressions.Add(Expression.Call(LinqThis, Brick.Object.LinqTriggerInitMethod));
            }
            // Python's onInit handlers run for a value whose type or origin chain holds a model
            // that Python registered. The module beside a model file is imported when the file is
            // scanned, before its models compile, so the registrations are known here.
            if (Type.OriginChainWithSelf.Concat(OriginChainWithSelf).Any(m => m.HasPythonInitializer))
            {
                blockExpressions.Add(Expression.Call(LinqThis, Brick.Object.LinqPyInitMethod));
            }

            // Return the new val (this)
            blockExpressions.Add(linqInstanceConstructionExpr);

            

            // The block declares LinqThisChain as its variables and returns the instance, which is
            // the last expression added.
            LinqDataInitializer = Expression.Block(LinqThisChain, blockExpressions);

            if (DebugExportLinqExpressions)
            {
                exportLinqExpressionDebugTree(LinqDataInitializer, "linq-expression-debug");
            }
        }

        internal Expression _CompileInstanceConstructorUsingMemberBindings()
        {
            var memberBindings = new System.Collections.Generic.List<MemberBinding>(Type.Attributes.Count());

            foreach (Value v in LocateAllElements)
            {
                var linqExpr = v.LinqDataInitializer;
                if (linqExpr != null)
                {
                    var propName = CsPropName((string)v.Name);
                    memberBindings.Add(Expression.Bind(Type.InitializerType.GetProperty(propName), linqExpr));
                }
            }

            // Create our instance type initializer
            var typeInitExpr = Expression.MemberInit(Expression.New(Type.InitializerType), memberBindings.ToArray());


            return typeInitExpr;
        }

        public override Node FindNode(Path path)
        {
            // Empty Path is returns 'this'
            if (path.IsEmpty)
            {
                return this;
            }

            // Reading a path under a root that has not been loaded triggers the load first.
            if (IsRoot && !IsLoaded)
            {
                // Path access of root defaults triggers load
                Load();
            }

            var (headElementName, tail) = path.SplitRoot();
            var childElement = TryGet((string)headElementName);
            // A method is tried only when no element has the name and this is the last component
            // of the path, so elements take precedence over methods.
            if (childElement is null && tail.IsEmpty)
            {
                Method method = Type.GetMethod(headElementName);
                if (method != null)
                {
                    return method;
                }
            }

            if (childElement is null)
            {
                return null;
            }

            return childElement.FindNode(tail);
        }


        internal List<T> GatherValues<T>() where T : Value
        {
            var result = new List<T>();
            gatherValues(result, this);
            return result;
        }

        private void gatherValues<T>(List<T> result, Value root) where T : Value
        {
            foreach (var v in LocateAllElements)
            {
                if (v is T vt)
                {
                    result.Add(vt);
                }
                if (v is EntityValue ev)
                {
                    ev.gatherValues(result, root);
                }
            }
        }

        private void gatherLocalValues<T>(List<T> result) where T : Value
        {
            foreach (var v in ElementNodes.Values)
            {
                if (v is T vt)
                {
                    result.Add(vt);
                }
                if (v is EntityValue ev)
                {
                    ev.gatherLocalValues(result);
                }
            }
        }

        internal void InitGatherSortedExpressions()
        {
            var expressions = this.AllExpressions;

            // BindRoot everything
            foreach (var expr in expressions)
            {
                var ctx = new ValueEvaluationContext(expr);
                expr.Rebind(ctx.LocalBindRoot);
            }

            SortedExpressions = ExpressionValue.SortExpressions(expressions);
            var dbgStr = ExpressionValue.PrintSortedExpressions(SortedExpressions);
        }

        // Helper to generate linq dispatch for expression value. The val expression binds to any internal references
        // while any preceding parameter p is the this value of the underlying value's root (scope of children that can be referened as this)
        private LambdaExpression evalWrapLinqExpression(System.Linq.Expressions.Expression ex)
        {
            return Expression.Lambda(ex, Expression.Parameter(Root.Type.RuntimeLimitType.NativeType));
        }

        private struct ValueEvaluationContext
        {
            public Value Value;
            public Value RootDeclaration => Value.RootOrigin;
            public EntityValue OriginalBindRoot => (EntityValue)RootDeclaration.Root;
            public Path RelativePath => RootDeclaration.PathFrom(OriginalBindRoot);
            /// <summary>
            /// The value is climbed once per component of its declaration's path from that
            /// declaration's root. For a declaration at a.b this goes up two scopes.
            /// </summary>
            public EntityValue LocalBindRoot
            {
                get
                {
                    Value root = Value;
                    for (int p = 0; p < RelativePath.NumComponents; p++)
                    {
                        root = root.Scope as Value;
                    }
                    return root as EntityValue;
                }
            }
            public Path LocalBindRootPath => LocalBindRoot.PathFrom(Value.Root);

            public Expression LocalBindRootAccessor
            {
                get
                {
                    var r = ((EntityValue)Value.Root);
                    Expression acc = r.LinqThis;
                    EntityValue it = r;

                    foreach (string component in LocalBindRootPath)
                    {
                        it = (EntityValue)it.Get(component);
                        acc = Expression.PropertyOrField(acc, BaseTemplate.capitalize(component));
                        // A Convert is added only when the actual entity type differs from the
                        // declared attribute type, so members of the subtype can be reached.
                        if (it.Type != it.Attribute.Type)
                        {
                            acc = Expression.Convert(acc, it.Type.NativeType);
                        }
                    }

                    return acc;
                }
            }
            public Expression LocalBindRootAssignment => Expression.Assign(LocalBindRoot.LinqThis, LocalBindRootAccessor);
            public ValueEvaluationContext(Value v)
            {
                Value = v;
            }
        }

        internal static void EvalCompileLinqExpression(Value.EvalContext ctx, Value val, System.Type targetType = null)
        {

            // If the attribute's owner has no native type, the result is typed as object.
            if (targetType == null)
            {
                var ownerType = val.Attribute?.Owner.NativeType;
                targetType = ownerType != null ? val.Attribute.Type.NativeType : typeof(object);
            }

            // for type verification
            val.EvalDispatch = null;

            if (val.EvalDispatch == null)
            {
                val.InitCompile(null);
                    
                var rootvThisCtx = Expression.Constant(ctx.ThisMap[val.Root]);
                var this_Param = val.Root.LinqThis;
                var thisInterfaceCast = Expression.Assign(this_Param, Expression.Convert(rootvThisCtx, this_Param.Type));
                var linqDispatchExpr = Expression.Lambda(Expression.Block(new[] { this_Param }, thisInterfaceCast, Expression.Convert(val.LinqDataInitializer, targetType)));
                // With ifFastFailedReturnNull false, a failed fast compile falls back to the
                // standard compiler, so the null check below only catches a compile that still
                // produced nothing.
                val.EvalDispatch = linqDispatchExpr.CompileFast(ifFastFailedReturnNull: false);

                if (val.EvalDispatch == null)
                {
                    throw new BrickException(val, "Failed to compile expression");
                }
            }
        }

        #region IEnumerable<Value>

        public IEnumerable<Value> NonCompiledElements
        {
            get
            {
                return LocateAllElements.Where(v => !v.Root.HasCompiledConstructor);
            }
        }

        public IEnumerable<Value> NonCompiledLocalElements
        {
            get
            {
                return LocalElements.Where(v => !v.Root.HasCompiledConstructor);
            }
        }

        public override void EvalInitInstance(Value.EvalContext ctx, Object _val)
        {
            foreach (Value v in NonCompiledElements)
            {
                System.Type valueAttrType = v.Attribute?.Owner.NativeType;

                switch (v)
                {
                    case Undefined u:
                        throw new BrickException(this, "TODO");

                    case Null n:
                        _val._Set(v.Name, null);
                        break;

                    case Literal l:
                        _val._Set(v.Name, l.Val);
                        break;

                    case ExpressionValue exprv:
                        {
                            // Dispatch expr eval through the evaluation context
                            EvalCompileLinqExpression(ctx, v);

                            if (valueAttrType != null)
                            {
                                var fld = valueAttrType.GetField(CsDataFnPropName(v.Name));
                                try
                                {
                                    fld.SetValue(_val, v.EvalDispatch);
                                }
                                catch (System.Reflection.TargetInvocationException tex)
                                {
                                    throw tex.InnerException;
                                }
                            }
                            else
                            {
                                _val._Set(v.Name, (System.Func<object>)v.EvalDispatch);
                            }
                        }
                        break;

                    case ValueRef vref:
                        {
                            EvalCompileLinqExpression(ctx, v);
                            if (valueAttrType != null)
                            {
                                var fld = valueAttrType.GetField(CsDataFnPropName(v.Name));
                                try
                                {
                                    fld.SetValue(_val, v.EvalDispatch);
                                }
                                catch (System.Reflection.TargetInvocationException tex)
                                {
                                    throw tex.InnerException;
                                }
                            }
                            else
                            {
                                throw new BrickException(this, "TODO");
                            }
                        }
                        break;

                    case ListValue lv:
                        {
                            var loaderMethod = lv.Type.InstanceLoader;
                            var ins = loaderMethod.Invoke(null, new object[] { ctx, lv });
                            _val._Set((string)v.Name, ins);
                        }
                        break;

                    case MapValue mv:
                        {
                            var loaderMethod = mv.Type.InstanceLoader;

                            var ins = loaderMethod.Invoke(null, new object[] { ctx, mv });
                            _val._Set((string)v.Name, ins);
                        }
                        break;

                    case EntityValue ev:
                        {
                            Object obj;
                            // Without a compiled origin, a new object is built: pre-constructor,
                            // then the model link, then the initializer. With a compiled origin,
                            // the object already present on the parent is reused.
                            if (!ev.HasCompiledOrigin)
                            {
                                obj = (Object)(ev.Type.CompiledPreConstructor != null
                                    ? ev.Type.CompiledPreConstructor.Invoke(null, null)
                                    : ev.Type.AllocationConstructor.Invoke(new object[] { Brick.Object.OnlyAllocate }));
                                obj._ModelValue = ev;
                                ev.Type.CompiledInitializer?.Invoke(obj, null);
                                ctx.AddDynamicValue(ev, obj);
                                _val._Set((string)v.Name, obj);

                                // If the c# object still has a name but we're assigning a new key from the emu model then update that in the native obj
                                if (v.Type.CompiledNameProp != null)
                                {
                                    var objName = (string)v.Type.CompiledNameProp.GetValue(obj);
                                    // The name is filled in only when the native object leaves it
                                    // empty, so a name it already has is kept.
                                    if (string.IsNullOrEmpty(objName))
                                    {
                                        obj._Set("name", v.Name.Str);
                                    }
                                }
                            }
                            else
                            {
                                obj = (Object)_val._Get((string)v.Name);
                                obj._ModelValue = ev;
                            }

                            ev.EvalInitInstance(ctx, obj);
                        }
                        break;

                    case EnumValue ea:
                        _val._Set((string)v.Name, ea.Label.Index);
                        break;

                    default:
                        throw new BrickException(this, "Unknown value type: " + v.GetType().Name);
                }
            }
        }


        //
        // Backend Generation
        //

        public override void BuildRuntimeAst()
        {
            var ctx = new CompilationContext
            {
                Root = this,
                InstanceRoot = this,
                InstanceThis = LinqThis,
                TargetType = Type,
                LinqProp = LinqThis
            };

            if (Type.IsGenericBase || Type == Core.EnumBaseType)
            {
                lVerbose("Skip initialization");
                return;
            }

            lVerbose($"BuildRuntimeAst");

            // Check for skipping the remaining steps of init (i.e. for local-only evals to produce the BrickModelDefinition)
            if (Brick.Model.DisableDynamicModuleAssemblyLoading)
            {
                return;
            }

            InitCompile(ctx);
        }

        public override void Evaluate(object _this)
        {
            // Evaluation goes from the origin, or from the type default if there is no origin, to
            // the local children, so local values are applied last. The default value skips itself
            // to avoid recursing.
            if (Origin == null)
            {
                if (this != Type.DefaultValue)
                {
                    Type.DefaultValue.Evaluate(_this);
                }
            }

            Origin?.Evaluate(_this);

            var container = new Error(this, "Could not init value");
            // The elements are copied to an array first because evaluating them can add nodes.
            // Errors are collected so that every child still runs, and all are reported together.
            foreach (var v in ElementNodes.Values.ToArray())
            {
                if (v != null)
                {
                    try
                    {
                        v.Evaluate(_this);
                    }
                    catch (Brick.Format.AstException nex)
                    {
                        container.Add(nex);
                    }
                    catch (BrickException bex)
                    {
                        bex.Node = v;
                        container.Add(bex);
                    }
                    catch (Exception ex)
                    {
                        container.Add(ex);
                    }
                }
            }

            CommitError(container);
        }

        public override void InitResolve()
        {
            if (Type.IsGenericBase || Type == Core.EnumBaseType)
            {
                lVerbose("Skip initialization");
                return;
            }

            lVerbose($"InitResolve");
            var container = new Error(this, "");
            foreach (var v in ElementNodes.Values.ToArray())
            {
                if (v != null)
                {
                    try
                    {
                        v.InitResolve();
                    }
                    catch (Brick.Format.AstException nex)
                    {
                        container.Add(nex);
                    }
                    catch (BrickException bex)
                    {
                        bex.Node = v;
                        container.Add(bex);
                    }
                    catch (Exception ex)
                    {
                        container.Add(ex);
                    }
                }
            }

            CommitError(container);
        }

        public override void InitAllocate()
        {
            base.InitAllocate();

            if (Val is Object o)
            {
                o._initAllocate(this);
            }
        }
        #endregion

        #region Query

        /// <summary>
        /// Retrieves or creates a new element value according to the specified
        /// name. 
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public Value Get(string name)
        {
            return _get(name);
        }

        /// <summary>
        /// Retrieves or creates a new element value according to the specified
        /// attribute.
        /// </summary>
        /// <param name="attribute"></param>
        /// <returns></returns>
        public Value Get(Attribute attribute)
        {
            return Get((string)attribute.Name);
        }

        /// <summary>
        /// Retrieves an element based on the name, or returns null if
        /// no element with the name is defined. An element is defined to exist
        /// if it is defined as a local value or as a attribute element.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public Value TryGet(string name)
        {
            return _get(name, throwOnMissingAttribute: false);
        }

        /// <summary>
        /// A local entry is returned as is. Otherwise a local copy of the inherited value is
        /// created, proxied to its source and stored through Set, so every later call returns the
        /// same instance.
        /// </summary>
        private Value _get(string name, bool throwOnMissingAttribute = true)
        {
            if (ElementNodes.TryGetValue(name, out var element))
            {
                return element;
            }

            // NOTE: We DO want even explicity nulled out values to be found by attribute since we want to be
            // able to resolve the null value in child scopes based on origin - empty values defined in value parent nodes
            // should be ignored (ElementNodes interface).
            var a = Type.GetAttribute(name);
            if (a == null)
            {
                if (throwOnMissingAttribute)
                {
                    throw new InvalidAttributeException(this, name);
                }
                return null;
            }

            // If the attribute is an alias, then we can just return the
            // value at the target path.
            if (a.IsAlias)
            {
                var (entity, aliasName) = ResolveAlias(a);
                var val = entity.Get((string)aliasName);

                // Set it locally too as a caching optimization.
                ElementNodes[name] = val;

                return val;
            }

            // A local copy is made from the value found through the origin chain or the type
            // default, so the new value can be overridden without changing the inherited node.
            var localOrInherited = LocateElement(a);
            lDebug($"Creating implicit local value {a.Name} (type: {localOrInherited.Type.TypePath})");

            var attrType = Type.ResolvedAttributeType(a);
            Value cloned;
            switch (localOrInherited)
            {
                // We use the attribute type here since the null/undef will apply assignment error checking
                // when non-null assigned
                case Null _:
                    cloned = new Null(attrType);
                    break;

                case Undefined _:
                    cloned = new Undefined(attrType);
                    break;

                // Promote inherited expressions to a new instance
                case ExpressionValue exprv:
                    cloned = new ExpressionValue()
                    {
                        Type = exprv.Type,
                        Binding = exprv.Binding,
                    };
                    break;
                case ModelRef mObjRef:
                    cloned = new ModelRef()
                    {
                        Type = mObjRef.Type,
                        Target = mObjRef.Target,
                        Binding = mObjRef.Binding,
                    };
                    break;
                case ValueRef vRef:
                    cloned = new ValueRef()
                    {
                        Type = vRef.Type,
                        Target = vRef.Target,
                    };
                    cloned.Scope = this;
                    ((ValueRef)cloned).Rebind((vRef.UnwrapProxy().Root as EntityValue));
                    cloned.Scope = null;
                    break;

                default:
                    // Insert the val instance that will be use for overriding the inherited node - note that we do not have
                    // to set the origin, the origin is implicitly set to the val we're copying since trimmed valuesa are
                    // always members of the origin chain.
                    cloned = localOrInherited.Type.CreateValue();
                    // Need to initialize the val in the case of Literals. Otherwise we dfault to IUndefined initialization since we don't know it
                    // the new instance at this time will be initialized later (which is true when we're constructing the overide val during a
                    // child scope initialization phase - providing the literal here opts in to immediate initialization.
                    if (cloned is Literal || cloned is EnumValue)
                    {
                        cloned.Val = localOrInherited.Val;
                    }

                    // If the original val is a proxy then we need to resolve the proxy to the original value's origin -
                    var domain = localOrInherited.Resolve();
                    if (!(domain is Null || domain is Undefined))
                    {
                        // We need any assignments of the return value to read from the domain of the proxy source rather than the invocation source -
                        // note that we do the same thing below since we don't wrap the expressions in nested expressions for assignment
                        localOrInherited = domain;
                    }
                    else
                    {

                        lWarn($"Unable to configure origin for implicit element node: {name} -> {localOrInherited} (resolved: {domain})");
                    }
                    break;
            }

            cloned.SetProxy(localOrInherited);

            Set(name, cloned);

            return cloned;
        }

        #endregion

        public override Value this[string name]
        {
            get
            {
                return Get(name);
            }
            set
            {
                Set(name, value);
            }
        }

        public IEnumerator<KeyValuePair<string, Value>> GetEnumerator()
        {
            foreach (var a in Type.AttributesNonStatic)
            {
                 yield return new KeyValuePair<string, Value>(a.Name, Get(a));
            }
            foreach (var i in ElementNodes.Where(e => e.Value.IsLocal))
            {
                yield return i;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public Value Get(Path path)
        {
            var (headElementName, tail) = path.SplitRoot();
            var n = Get((string)headElementName);
            if (tail.IsEmpty)
            {
                return n;
            }
            var ev = n as EntityValue;
            if (ev == null)
            {
                throw new BrickException(this, "Expected entity (TODO: Map, List, etc) Path traversal not possible");
            }
            else
            {
                return ev.Get(tail);
            }
        }

        private Value getLocalOrInherited(Attribute a)
        {
            var v = this;
            // The walk stops once the origin's type no longer includes the attribute's owner, so
            // an unrelated ancestor can never supply the value.
            while (v != null && v.Type.IsType(a.Owner))
            {
                if (v.ElementNodes.GetValueOrDefault(a.Name, null) is Value av)
                {
                    return av;
                }
                v = v.ResolvedOrigin;
            }
            return null;
        }

        public (List<KeyValuePair<string, Value>> declaredCopy, List<KeyValuePair<string, Value>> defaults) SplitAssigned()
        {
            var declaredCopy = new List<KeyValuePair<string, Value>>();
            var defaults = new List<KeyValuePair<string, Value>>();

            foreach (var val in LocateAllElements)
            {
                var a = val.Attribute;

                if (val != null)
                {
                    declaredCopy.Add(new KeyValuePair<string, Value>(a != null ? (string)a.Name : (string)val.Name, val));
                }
                else if (a.Value != null)
                {
                    defaults.Add(new KeyValuePair<string, Value>(a.Name, a.Type.DefaultValue));
                }
            }

            return (declaredCopy, defaults);
        }

        /// <summary>
        /// Locates an element value based on the origin chain.
        /// </summary>
        public Value LocateElement(Attribute a)
        {
            return LocateElement((string)a.Name);
        }

        public Value LocateElement(string name)
        {
            // A local entry always wins, unwrapped so callers see the proxied source value rather
            // than the local wrapper.
            var n = ElementNodes.GetValueOrDefault(name, null);
            if (n != null)
            {
                return n.UnwrapProxy();
            }

            var a = Type.GetAttribute(name);
            // Inheritance follows the origin only while the origin's type still declares the
            // attribute; an attribute added by a subtype is skipped over to the type default
            // instead.
            if (ResolvedOrigin != null)
            {
                if (a == null || ResolvedOrigin.Type.IsType(a.Owner))
                {

                    return ResolvedOrigin.LocateElement(name);
                }
            }
            // The type's default value is the end of the lookup chain. A missing non-static
            // attribute is filled here with an Undefined of the resolved attribute type, so later
            // lookups find a stored node and do not recurse again.
            if (this == Type.DefaultValue)
            {
                if (a != null && !a.IsStatic)
                {
                    var t = Type.ResolvedAttributeType(a);
                    var tnode = new Undefined(t);
                    Set(name, tnode);
                    return tnode;
                }
                return null;
            }
            // If no origin supplies the attribute, the lookup falls back to the type's default
            // value, which ends the recursion at the branch above.
            return Type.DefaultValue.LocateElement(name);

        }

        internal override void getValuesWithType(List<Value> result, Type type, bool recursive, bool onlyLocal)
        {
            foreach (var v in LocateAllElements)
            {
                var vs = v;
                if (!vs.IsLocal && onlyLocal)
                {
                    continue;
                }
                // The value is fetched again with Get, so the result holds local copies rather
                // than inherited nodes.
                if (vs.Type.IsType(type) && !vs.IsUndefined)
                {
                    // We need to re-query for the value instance since the result of "LocateAllElements" is the initialized
                    // value of an attribute which is not guaranteed to be a concrete copy of the value - since the value can be
                    // attained by origin inheritance.

                    vs = Get((string)vs.Name);
                    result.Add(vs);
                }

                if (recursive && v is EntityValue sev)
                {
                    var ev = Get((string)vs.Name) as EntityValue;
                    ev.getValuesWithType(result, type, recursive, onlyLocal);
                }
            }
        }

        #region Set

        public void SetLocal(Name name, Value value)
        {
            lDebug($"Set local value {name} (type: {value.Type?.TypePath})");
            value.IsLocal = true;

            var a = this.Type.GetAttribute(name);
            // A local value must not share a name with an attribute.
            if (a != null)
            {
                throw new BrickException(this, "Can not add a local value with the same name as an existing attribute");
            }

            value.Name = name;
            configureName(value);
            AddChildNode(value);
            this.ElementNodes[name] = value;
        }

        private void configureName(Value value)
        {
            var nameAttr = value.Type?.NameAttribute;
            // If this value instance is an entity type value and has a name attribute, and it's
            // not set, then set it implicitly
            if (value is EntityValue ev && nameAttr != null && !ev.Get("name").IsUndefined && string.IsNullOrEmpty(ev.Get("name").Val as string))
            {
                lVerbose($"Setting implcit name of {value.Name}");
                ev.Get("name").Set(value.Name.Str);
            }
        }

        private void configureOrigin(Value value)
        {
            if (value.Origin != null)
            {
                // Origin is already set, do not change it.
                return;
            }
            if (Origin == null)
            {
                // We don't have an origin, and the new value doesn't
                // have an implicit one. Return.
                return;
            }
            // An expression cannot have an origin - there is no val to 
            // inherit from.
            if (value is ExpressionValue || value is ValueRef)
            {
                return;
            }
            value.Origin = LocateOrigin(value.Name);
        }

        /// <summary>
        /// Locates the parent value for a given value name, based
        /// on our own origin. Null if it does not exist in any of
        /// our origin's origins.
        /// </summary>
        public Value LocateOrigin(string element)
        {
            Value v = ResolvedOrigin?.LocateElement(element);
            if (v == null)
            {
                return null;
            }
            if (v.IsNull || v.IsUndefined)
            {
                return null;
            }
            return v;
        }

        internal (EntityValue aliasRoot, Name name) ResolveAlias(Attribute aliasAttribute)
        {
            var (path, name) = aliasAttribute.AliasTarget.Target.SplitNamespace();
            var n = Get(path);
            return (n as EntityValue, name);
        }

        public void Set(string name, Value value)
        {
            lVerbose($"Set attribute value {name} (type: {value?.Type?.TypePath})");
            var a = Type.VerifyGetAttribute(name);
            if (a.IsStatic)
            {
                throw new BrickException(this, "Can not set static attributes on value instance");
            }
            
            // Assigning the alias's own value is stored locally, which is the caching path taken
            // by _get. Any other value is redirected to the alias target.
            if (a.IsAlias && value?.UnwrapProxy() != a.Value)
            {
                var (entity, aliasName) = ResolveAlias(a);
                lDebug($"Redirecting alias assignment to {entity.Path + aliasName}");
                entity.Set((string)aliasName, value);
                return;
            }

            // Only a Null or Undefined placeholder may be replaced. Any other existing value makes
            // this throw, so a second Set of the same name fails.
            if (ElementNodes.TryGetValue(name, out var existingValue))
            {
                if (existingValue is Null || existingValue is Undefined)
                {
                    // The null or undef marker is now being replaced, so remove it from the child nodes collection
                    RemoveChildNode(name);
                }
                else
                {
                    throw new BrickException(this, "TODO: Support replacing child elements");
                }
            }

            // A null argument is stored as a Null of the attribute's declared type. It skips the
            // type check and is not added as a child node.
            if (value != null)
            {
                // Check type compatibility
                var t = Type.ResolvedAttributeType(a);
                t.VerifyAssignmentType(value.Type, true, a);

                // Store the value
                value.Name = (Name)name;
                value.Attribute = a;
                configureName(value);
                AddChildNode(value);
            }
            else
            {
                value = new Null(a.Type);
            }

            ElementNodes[name] = value;

            // Non-proxied values simply rebind and force all dependent nodes that are proxied to rebind as well so we can
            // copy in the changes.
            // Proxied values are deferred and last to update in the order so or linear sequence of mutations can be made
            // and finish before any proxy updates are made - this is needed to prevent multiple proxy values from rebinding
            // prematurely according to overlapping changesets.
            if (!value.IsProxy)
            {
                _propagateMutation();
            }
        }

        public void Set(Path path, Value value)
        {
            var (headElementName, tail) = path.SplitRoot();
            if (tail.IsEmpty)
            {
                // This value is local to us (has no parent name)
                Set((string)headElementName, value);
            }
            else
            {
                // Intermediate entities along the path are created locally as needed. A path whose
                // intermediate step is not an entity fails on the cast.
                var childVal = getOrCreateLocalValue(headElementName);
                (childVal as EntityValue).Set(tail, value);
            }
        }

        private Value getOrCreateLocalValue(string name)
        {
            if (ElementNodes.TryGetValue(name, out var v))
            {
                return v;
            }

            // If we don't have a local val yet then look up the attribute...
            var a = Type.VerifyGetAttribute(name);

            // and instantiate an anonymous value of the attribute's type.
            lDebug($"Creating implicit local value {a.Name} (type: {a.Type.TypePath})");
            v = a.Type.CreateValue();
            this.Set((string)a.Name, v);
            return v;
        }

        #endregion

        public override void Validate()
        {
            foreach (var a in Type.AttributesNonStatic)
            {
                // Each non-static attribute must resolve somewhere along the origin or default
                // chain, or validation throws.
                var v = LocateElement(a.Name);
                if (v == null)
                {
                    throw new BrickException(this, $"No value defined for attribute {a.Name}");
                }
                v.Validate();
            }
        }

        public override void RegisterDependencies(System.Collections.Generic.HashSet<Model> deps)
        {
            deps.Add(Origin?.Root ?? Type);
            foreach (var v in LocalElements)
            {
                v.RegisterDependencies(deps);
            }
        }
    }
}
