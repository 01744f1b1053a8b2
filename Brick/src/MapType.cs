/*
 * Models string-keyed maps whose runtime form is an OrderedDictionary and converts their elements
 * into it. MapValue stores each element as a child node named by its key, and Elements merges
 * those with the Origin chain's on every read, keeping insertion order. Set refuses a key that is
 * already present and otherwise goes through Add. Resolving gathers element failures into one
 * error; compiling emits a LINQ initializer that calls Add(key, value) per element, while _Eval
 * builds the dictionary directly from literal elements.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Rock.Collections;
using static Brick.Value;

namespace Brick
{
    public class MapType : CollectionType
    {
        /// <summary>
        /// Generic arguments in the order of OrderedDictionary&lt;,&gt;: key first, then value.
        /// </summary>
        public Type KeyType => GenericParameters[0];
        public Type ValueType => GenericParameters[1];
        public MapType(Name name) : base(name, typeof(OrderedDictionary<,>))
        {
        }
        
        public override Value CreateValue()
        {
            return new MapValue(this);
        }

        public static OrderedDictionary<KeyT, ValT> _Eval<KeyT, ValT>(EvalContext ctx, MapValue mv)
        {
            var res = new OrderedDictionary<KeyT, ValT>();
            foreach (var (name, valueItem) in mv.Elements)
            {
                // Element names are strings, so this cast only succeeds when KeyT is string or
                // object.
                KeyT key = (KeyT)(object)name;
                // Only literal values are handled here; any other element throws.
                if (valueItem is Literal lit)
                {
                    res[key] = (ValT)lit.Val;

                }
                else
                {
                    throw new Exception("TODO");
                }
            }
            return res;
        }
    }
    public class MapValue : CollectionValue, IEnumerable<KeyValuePair<string, Value>>
    {
        public new MapType Type
        {
            get => base.Type as MapType;
            set => base.Type = value;
        }
        public new MapValue Origin
        {
            get => base.Origin as MapValue;
            set => base.Origin = value;
        }
        
        public Type KeyType => Type.KeyType;
        public Type ValueType => Type.ValueType;
        public new IEnumerable<KeyValuePair<string, Value>> Val => (IEnumerable<KeyValuePair<string, Value>>)base.Val;

        public MapValue()
        {
        }

        // Create the node with a specific name. This is mostly used for debugging purposes
        public MapValue(Name name) : base(name, null)
        {
        }

        // Create the Node with a specific type. This is used so we can create nodes in our trees referencing types that have not been resolved yet.
        public MapValue(Type type) : base(type)
        {
        }

        /// <summary>
        /// Throws if the key already names a child value; the indexer setter goes through here, so
        /// assigning an existing key fails too.
        /// </summary>
        public void Set(string key, Value value)
        {
            var valueExists = GetChildNode<Value>(key);
            if (valueExists != null)
            {
                throw new Exception("TODO");
            }
            Add(key, value);
        }

        public void Add(string key, Value value)
        {
            value.Type.VerifyIsType(ValueType);
            // The child's name doubles as its map key, which is what Elements and the compiled Add
            // calls read back.
            value.Name = (Name)key;   
            AddChildNode(value);
            _propagateMutation();
        }

        public override Value this[string name] 
        { 
            get => Get(name);
            set => Set(name, value);
        }

        /// <summary>
        /// Rebuilt on each access: own entries first, then the Origin chain's; TryAdd lets an own
        /// key hide the same key further up the chain.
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

        /// <summary>
        /// Enumerates the merged view, so foreach over a MapValue also sees inherited keys.
        /// </summary>
        public IEnumerator<KeyValuePair<string, Value>> GetEnumerator() => Elements.GetEnumerator();

        // Before we check for an entities' constructor. We "resolve" all of the entities member variables.
        // This allows for references to be made to variables as names and then have those be resolved when in UserEntityType.CheckType
        public override void InitResolve()
        {
            // Every element is resolved even if an earlier one fails, with all failures committed
            // as one Error.
            Error resultErrors = new Error(this, "Could not init value");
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
            // The previous LinqProp is restored on both the early return and after the
            // initializer is built.
            ctx.LinqProp = null;
            compileChildValues(ctx, Values);
            // Constant only when every element is; an empty map counts as constant.
            IsConstEvaluation = Values.All(v => v.IsConstEvaluation);
            var linqType = ctx.TargetType.NativeType;
            // No initializer is built without a native target type, or for abstract or Any types.
            if (linqType == null || Type.IsAbstract || Type.IsAny)
            {
                ctx.LinqProp = oldLinqProp;
                return;
            }
            var addMethod = linqType.GetMethod("Add");
            // For entries a and b this builds new T { {"a", va}, {"b", vb} }, with each value's
            // initializer converted to the native value type.
            LinqDataInitializer = Expression.ListInit(
                Expression.New(linqType),
                from value in Values
                select Expression.ElementInit(addMethod, Expression.Constant(value.Name.Str), value.LinqDataInitializerAsType(ValueType.NativeType)));
            ctx.LinqProp = oldLinqProp;
        }

        public override object ToDict()
        {
            // Each element is converted recursively; the result pairs the type path, null when
            // Type is null, with the ordered fields.
            var fields = Elements.Select(pair => new KeyValuePair<string, object>(pair.Key, pair.Value.ToDict())).ToOrderedDictionary();
            return new { TypePath = this.Type?.TypePath, Fields = fields };
        }
    }
}
