/*
 * Models ordered lists whose runtime form is ObjList<T> and turns their elements into that form.
 * ListValue keeps its elements as child nodes named by position and merges them with its Origin
 * chain's on every read. Resolving runs each element's InitResolve and gathers failures into one
 * error. Compiling builds a LINQ list initializer from the children's initializers, and _Eval
 * instead fills the list directly at evaluation time: literals are cast, references stored as lazy
 * functions and entity values constructed in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Rock.Collections;
using static Brick.Value;

namespace Brick
{
    // Represents a ordered list of data. The underlying data is modeled as a .Net Object, so it can hold lazy values
    public class ListType : CollectionType
    {
        /// <summary>
        /// First generic argument of the ObjList&lt;&gt; native form.
        /// </summary>
        public Type ElementType => GenericParameters[0];

        public ListType(Name name) : base(name, typeof(ObjList<>))
        {
        }
        
        public override Value CreateValue()
        {
            return new ListValue(this);
        }

        /// <summary>
        /// Literals must already hold a T, or the cast throws; an element that is no literal,
        /// reference or entity value throws.
        /// </summary>
        public static ObjList<T> _Eval<T>(EvalContext ctx, ListValue lv)
        {
            var list = new ObjList<T>();
            list._modelType = lv.Type;
            foreach (var valueItem in lv.Values)
            {
                if (valueItem is Literal lit)
                {
                    list.Add((T)lit.Val);
                }
                else if (valueItem is ValueRef vr)
                {
                    // HACK: We need to compile the expression before we can use it. Currently we lazily compile our expressions before evaluating them
                    EntityValue.EvalCompileLinqExpression(ctx, valueItem, typeof(T));
                    // The reference's dispatch is stored as a Func<object>, which ObjList wraps in
                    // a DynamicEntry and evaluates only when the element is read.
                    list.Add((Func<object>)valueItem.EvalDispatch);
                }
                else if (valueItem is EntityValue ev)
                {
                    // The entity is built in steps: pre-constructor, compiled initializer,
                    // registration of ev with this instance in ctx, then member initialization.
                    var ent = (Object)ev.Type.CompiledPreConstructor.Invoke(null, null);
                    ev.Type.CompiledInitializer.Invoke(ent, null);
                    ctx.AddDynamicValue(ev, ent);
                    ev.EvalInitInstance(ctx, ent);
                    list.Add((T)(object)ent);                  
                }
                else
                {
                    throw new Exception("TODO");
                }
            }
            return list;
        }
    }
    
    public class ListValue : CollectionValue
    {
        public new ListType Type
        {
            get => base.Type as ListType;
            set => base.Type = value;
        }
        public new ListValue Origin
        {
            get => base.Origin as ListValue;
            set => base.Origin = value;
        }

        public Type ElementType => Type.ElementType;

        public new IEnumerable<Value> Val => (IEnumerable<Value>)base.Val;

        /// <summary>
        /// Rebuilt on each access: own children first, then the Origin chain's; TryAdd keeps the
        /// first value for a key, so an own element "0" hides the origin's "0".
        /// </summary>
        public OrderedDictionary<string, Value> Elements => _gatherValues(new OrderedDictionary<string, Value>());
        public IEnumerable<Value> Values => Elements.Values;
        internal override void _gatherExpressions(List<ExpressionValue> result)
        {
            _gatherExpressions(result, Values);
        }

        public override bool HasExpressions => Values.Any(v => v.HasExpressions);

        private OrderedDictionary<string, Value> _gatherValues(OrderedDictionary<string, Value> values)
        {
            foreach (var (key, value) in ChildNodes.Where(p => p.Value is Value))
            {
                values.TryAdd(key, (Value)value);
            }
            Origin?._gatherValues(values);
            return values;
        }

        public Value Get(string name)
        {
            return Elements[name];
        }

        public IEnumerator<KeyValuePair<string, Value>> GetEnumerator() => Elements.GetEnumerator();
        
        public ListValue()
        {
        }

        // Create the node with a specific name. This is mostly used for debugging purposes
        public ListValue(Name name) : base(name,null)
        {
        }

        // Create the Node with a specific type. This is used so we can create nodes in our trees referencing types that have not been resolved yet.
        public ListValue(Type type) : base(type)
        {
        }

        public void Add(Value value)
        {
            value.Type.VerifyIsType(ElementType);
            // Names are positions in the merged Elements, so with two inherited elements the first
            // own addition is named "2".
            value.Name = Name.Unsafe(Elements.Count().ToString());
            AddChildNode(value);
            _propagateMutation();
        }

        public override void InitResolve()
        {
            Error resultErrors = new Error(this, "Could not init value");
            // Every element is resolved even after another fails, and all failures go into one
            // Error committed at the end.
            foreach (var value in Values.ToArray())
            {
                if (value is not null)
                {
                    try
                    {
                        value.InitResolve();
                    }
                    catch (Exception e)
                    {
                        resultErrors.Add(e);
                    }
                }
            }
            CommitError(resultErrors);  
        }

        internal override void InitCompile(CompilationContext ctx)
        {
            ValFn = null; // it should already be null, but just in case
            var oldLinqProp = ctx.LinqProp;
            // LinqProp is cleared while the children compile and put back afterwards.
            ctx.LinqProp = null;
            // Children compile first so their LinqDataInitializer and IsConstEvaluation are ready;
            // All makes an empty list constant.
            compileChildValues(ctx,Values);
            IsConstEvaluation = Values.All(v => v.IsConstEvaluation);
            var linqType = ctx.TargetType.NativeType;
            // Without a native target type, or for abstract or Any types, no initializer is built
            // and only the constness is recorded.
            if (linqType == null || Type.IsAbstract || Type.IsAny)
            {
                ctx.LinqProp = oldLinqProp;
                return;
            }

            LinqDataInitializer = Expression.ListInit(
                Expression.New(linqType),
                Values.Select(v =>
                {
                    var res = v.LinqDataInitializer;
                    // Non-constant expressions, references and undefined values become
                    // parameterless lambdas typed Func<object>, so ListInit picks the lazy Add
                    // overload instead of storing a value once.
                    if ((v is ExpressionValue || v is ValueRef || v is Undefined) && !v.IsConstEvaluation)
                    {
                        res = Expression.Convert(Expression.Lambda(res), typeof(Func<object>));
                    }
                    return res;
                })
            );
            ctx.LinqProp = oldLinqProp;
        }
    }
}
