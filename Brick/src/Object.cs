/*
 * Gives model objects a string-keyed attribute interface for scripting and dynamic binding. A read
 * checks a per-instance dictionary of dynamic members first and then falls back to the CLR
 * property with the capitalized name. A write stores either a value or a function that is
 * evaluated lazily. Function-valued attributes run again on every read, and a guard turns re-entry
 * into a chain of CircularEvaluationException. The value and item enumerations walk the model's
 * declared elements and read each one through _Get, so they can trigger evaluation.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Brick
{
    // These are methods dynamically accessed from the scripting language
    public partial class Object
    {
        /// <summary>
        /// Created on the first write; holds plain values or DynamicEntry wrappers and takes
        /// priority over properties on read.
        /// </summary>
        private Dictionary<string, object>? _dynamicMembers;

        /// <summary>
        /// The parameter types select the string overloads, not _Get(Path) or the Func overload of
        /// _Set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        internal static readonly MethodInfo LinqGetMethod = typeof(Object).GetMethod("_Get", [typeof(string)])!;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        internal static readonly MethodInfo LinqSetMethod = typeof(Object).GetMethod("_Set", [typeof(string), typeof(object)])!;
        
        public object? this[string name]
        {
            get => _Get(name);
            // A null assignment is passed on and stored as null.
            set => _Set(name, value!);
        }
        
        /// <summary>
        /// Get an attribute dynamically
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public object? _Get(string name)
        {

            if (_dynamicMembers == null || !_dynamicMembers.TryGetValue(name, out var value))
            {
                // Reads derive the property name with capitalize, while _Set uses
                // Value.CsPropName.
                var propertyName = Brick.Generator.BaseTemplate.capitalize(name);
                var prop = this.GetType().GetProperty(propertyName);

                if (prop != null)
                {
                    // this uses reflection so any actual time CircularEvaluationException is thrown it will be InnerException'ed
                    try
                    {
                        return prop.GetValue(this);
                    }
                    catch (TargetInvocationException e)
                    {
                        throw e.InnerException!;
                    }
                }
                else
                {
                    // Names with neither a dynamic entry nor a property fail here instead of
                    // returning null.
                    throw new InvalidAttributeException(_ModelValue!, name);
                }
            }
            else if (value is DynamicEntry dynEntry)
            {
                // ## Loop detection
                // While the value function runs, it is replaced by one that throws; if the evaluation
                // reaches this attribute again, a CircularEvaluationException is raised.
                var assignedValueFn = dynEntry.ValFn;
                // The original value function is restored once evaluation ends, whether or not it
                // throws.
                dynEntry.ValFn = () =>
                {
                    throw new CircularEvaluationException(_ModelValue![name], null);
                };

                try
                {
                    // Val only records the latest result; the function runs again on every read.
                    dynEntry.Val = assignedValueFn();
                }
                catch (CircularEvaluationException ce)
                {
                    // we only should throw if the attribute in question started the cycle
                    var mvalue = _ModelValue![name];

                    // Example with a reading b and b reading a: the inner read of a hits the
                    // throwing function and rethrows its exception unchanged, b wraps it as its
                    // own, and a wraps that, giving the chain a, b, a.
                    throw ce.Value == mvalue ? ce : new CircularEvaluationException(mvalue, ce);
                }
                finally
                {
                    dynEntry.ValFn = assignedValueFn;
                }
                
                return dynEntry.Val;
            }

            return value;
        }
        
        /// <summary>
        /// Each namespace component is read as an attribute and must hold an Object, otherwise the
        /// cast throws; the final name is then read from that object.
        /// </summary>
        public object? _Get(Path path)
        {
            Object m = this;
            foreach (var ns in path.Namespace.Components)
            {
                m = ((Object?)m._Get(ns))!;
            }
            return m._Get((string)path.Name);
        }

        public void _Set(string name, object value)
        {
            if (value is Func<object?> valueFn)
            {
                // Delegates become lazy entries by re-entering _Set with the wrapper.
                _Set(name, new DynamicEntry(valueFn));
                return;
            }

            var propertyName = Value.CsPropName(name);
            var prop = GetType().GetProperty(propertyName);

            if (prop != null)
            {
                try
                {
                    prop.SetValue(this, value);
                }
                catch (TargetInvocationException ce)
                {
                    throw ce.InnerException!;
                }
            }

            // The value is recorded even when a property was set, so later reads return it from
            // the dictionary before consulting the property.
            _dynamicMembers ??= new Dictionary<string, object>();

            _dynamicMembers[name] = value!;
        }

        /// <summary>
        /// Calls that pass a Func bind here directly.
        /// </summary>
        public void _Set(string name, Func<object?> valFn)
        {
            _Set(name, new DynamicEntry(valFn));
        }

        /// <summary>
        /// Holds either a fixed value or a value function; _Get reaches the value only by calling
        /// ValFn.
        /// </summary>
        public class DynamicEntry
        {
            public object?    Val;
            public Func<object?>? ValFn;

            public DynamicEntry(object? val)
            {
                Val = val;
                ValFn = null;
            }

            public DynamicEntry(Func<object?> valFn)
            {
                if (valFn == null) throw new ArgumentNullException();
                ValFn = valFn;
                Val = null;
            }
        }

        public IEnumerable<object?> _RecursiveValues
        {
            get
            {
                // The result holds only Object values, including this object itself, in set order.
                var visited = new HashSet<Object>();
                _gatherRecursiveValues(visited);
                return visited;
            }
        }

        private   void _gatherRecursiveValues(HashSet<Object> visited)
        {
            // The visited check stops cycles between objects.
            if (visited.Contains(this))
                return;

            visited.Add(this);
            
            var edges = from ch in _Values where ch is Object c select (Object)ch;
            foreach (var e in edges)
            {
                e._gatherRecursiveValues(visited);
            }
 
        }

        public IEnumerable<object?> _Values
        {
            get
            {
                if (_ModelValue == null)
                    yield break;
                foreach (var val in _ModelValue.LocateAllElements)
                {
                    // Generated classes can expose _<name>IsUndefined; when it is true, the
                    // attribute is left out of the enumeration.
                    PropertyInfo? pi = GetType().GetProperty("_" + (string)val.Name + "IsUndefined");

                    if (pi != null && (bool)(pi.GetValue(this)!) == true)
                        continue;
                    // So are model-file attributes declared with only a type: their value is
                    // Undefined and nothing sets them on the instance.
                    if (pi == null && val is Undefined && (_dynamicMembers == null || !_dynamicMembers.ContainsKey((string)val.Name)))
                        continue;

                    // Reading goes through _Get, so lazy attributes are evaluated here and may
                    // throw.
                    yield return _Get((string)val.Name);
                }
            }
        }

        public IEnumerable<KeyValuePair<string, object?>> _Items
        {
            get
            {
                if (_ModelValue == null)
                    yield break;
                foreach (Value val in _ModelValue.LocateAllElements)
                {
                    // Unlike _Values, undefined elements are not skipped here.
                    yield return new KeyValuePair<string, object?>(val.Name, _Get((string)val.Name));
                }

            }
        }

        /// <summary>
        /// Always reports success, so a missing name surfaces as InvalidAttributeException from
        /// _Get rather than as a binder error.
        /// </summary>
        public override bool TryGetMember(GetMemberBinder binder, out object? result)
        {
            result = _Get(binder.Name);
            return true;
        }

        public override bool TrySetMember(SetMemberBinder binder, object? value)
        {
            // Likewise always succeeds, because _Set accepts any name.
            _Set(binder.Name, value!);
            return true;
        }
    }
}
