using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Linq;

namespace Brick
{
    // We use a List<object> to store internally, because object is the only type that can hold both DynamicEntries and elements of type T.
    // We can store all kinds of crazy stuff in the list, but we only return back to the user the types that they would expect.
    // This means that when they `Add` an item, we wrap it in a DynamicEntry if it is lazy, otherwise we add it as something of type T
    // When they index in, we unravel DynamicEntries before giving it to them.
    public class ObjList<T> : Object, ICollection<T>, System.Collections.Generic.IList<T>, IReadOnlyList<T>
    {
        private List<object> _data;

        internal Type _modelType;

        public ObjList()
        {
            this._data = new List<object>();
        }

        // Initialize to a specific set of values, useful for initializing default values in prototypes
        public ObjList(IEnumerable<T> collection)
        {
            this._data = new List<object>(collection.Count());
            foreach (var elem in collection)
            {
                _data.Add(_wrap(elem));
            }
        }

        // Initialize with a capacity to avoid excess copying later
        public ObjList(int capacity)
        {
            this._data = new List<object>(capacity);
        }

        // Override base, because Modelle's in a array are not themselves Dynamic
        public override void _TriggerOnInit()
        {
            if (_ModelType is EntityType entTyp)
            {
                if (!entTyp.IsArrayPrimitive)
                {
                    // DynamicEntry elements are skipped because they hold lazy values that are not
                    // yet model objects. Every other element is assumed to derive from Object, so
                    // the cast fails on anything else.
                    foreach (var obj in _data.Where(_v => _v is not Object.DynamicEntry))
                    {
                        ((Object)obj)._TriggerOnInit();
                    }
                }
            }
            this.OnInit();
        }

        public override void OnInit()
        {
            // Note: there is no default set of OnInit calls, they are auto generated and have "Super.OnInit()" calls inside of them 
        }

        // Unwrap our given elements to make them appear to be of the right type.
        private T _unwrap(object value)
        {
             if (value is Object.DynamicEntry dyn)
             {
                 // We update the dyn to be non circular while we are evaluating, so that it can be evaluated safely
                 var oldEvalFn = dyn.ValFn;
                 // While this entry is being evaluated, a second read of it throws instead of
                 // recursing. That turns a self-reference into a CircularEvaluationException.
                 dyn.ValFn = () => throw new CircularEvaluationException(_ModelValue);
                 // Here we invoke the old eval function, but we need to wrap in a try catch so that we know the dynamic value of the list itself can not depend on the circular eval
                 // The old function is restored whether or not the evaluation throws.
                 try { dyn.Val = oldEvalFn(); } catch(CircularEvaluationException e) { var entVal = _ModelValue; throw e.Value == entVal ? e : new CircularEvaluationException(entVal,e); }
                 finally { dyn.ValFn = oldEvalFn; }
                 // The result is stored in Val, but ValFn is put back, so every unwrap runs the
                 // function again.
                 return (T)dyn.Val;
             }
             else
             {
                return (T)value;
             }
        }

        // Wrap the given elements in Dynamics in the case that they are lazy
        private object _wrap(T value)
        {
            if (value is Func<object> func)
            {
                return new Object.DynamicEntry(func);
            }
            else
            {
                return value;
            }
        }

        public int Count => _data.Count;

        public bool IsReadOnly => false;

        // Add a predicate search function so that we can find the index of a object that is in the list, but we don't know what its value will be.
        public int FindIndex(Predicate<T> p)
        {
            return _data.FindIndex(val => p(_unwrap(val)));
        }


        public void Add(T item)
        {
            // Unlike the indexer setter, this stores the item without wrapping, so a lazy T is
            // kept as a raw Func.
            _data.Add(item);
        }

        public void Add(Func<object> item)
        {
            // Lazy entries added here are evaluated every time the element is read.
            _data.Add(new DynamicEntry(item));
        }

        public void AddRange(IEnumerable<T> values)
        {
            // Items are stored as they are, with no DynamicEntry wrapping.
            _data.AddRange(values.Select(v => (object)v));
        }

        public void Clear()
        {
            _data.Clear();
        }

        public bool Contains(T item)
        {
            foreach(object element in _data)
            {
                if(EqualityComparer<T>.Default.Equals(_unwrap(element), item))
                    return true;
            }
            return false;
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            for (int i = 0; i < _data.Count; i++)
            {
                array[arrayIndex + i] = _unwrap(_data[i]);
            }
        }

        public bool Remove(T item)
        {
            return false; 
        }

        public T this[int index]
        {
            get => _unwrap(_data[index]);
            set => _data[index] = _wrap(value);
        }

        public int IndexOf(T item)
        {
            // This compares against the stored objects without unwrapping them, so it never
            // matches an element held in a DynamicEntry.
            return _data.IndexOf(item);
        }

        public void Insert(int index, T item)
        {
        }

        public void RemoveAt(int index)
        {
            _data.RemoveAt(index);
        }

        public IEnumerator<T> GetEnumerator()
        {
            foreach(object value in _data)
            {
                yield return _unwrap(value);    
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public override Type _ModelType => _modelType;
    }
}
