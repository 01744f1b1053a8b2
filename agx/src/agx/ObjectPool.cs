/*
 * Keeps one shared pool per type T of reusable objects in a concurrent bag, and makes new objects
 * through a delegate built once from T's (IntPtr, bool) constructor. GetItem takes an object from
 * the bag, or constructs one when the bag is empty, and counts these as hits and misses.
 * ReturnToPool puts an object back only while the bag holds fewer than MaxPoolSize items.
 */
using System.Collections.Concurrent;
using System;

namespace agx {

public sealed class ObjectPool<T> where T : class, IPoolable
{
  static readonly ObjectPool<T> instance = new ObjectPool<T>();

  ConcurrentBag<T> m_bag = null;
  uint m_hits = 0, m_misses = 0;
  uint m_maxItems = 128;

  static System.Func<System.IntPtr, bool, T> m_constructor = null;

  static ObjectPool()
  {
    // Cache type specific constructor

    var type = typeof(T);
    var ctorargs = new System.Type[] { typeof(System.IntPtr), typeof(bool) };
    System.Reflection.ConstructorInfo constructor = type.GetConstructor(ctorargs);

    // Emits IL that loads both arguments and calls the constructor with newobj, so creating an
    // object needs no reflection each time; this requires T to have a public (IntPtr, bool)
    // constructor.
    var method = new System.Reflection.Emit.DynamicMethod("CreateInstance", type, ctorargs);
    var gen = method.GetILGenerator();
    gen.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
    gen.Emit(System.Reflection.Emit.OpCodes.Ldarg_1);
    gen.Emit(System.Reflection.Emit.OpCodes.Newobj, constructor);
    gen.Emit(System.Reflection.Emit.OpCodes.Ret);

    m_constructor = (System.Func<System.IntPtr, bool, T>)method.CreateDelegate(typeof(System.Func<System.IntPtr, bool, T>));
  }

  private ObjectPool()
  {
    m_bag = new ConcurrentBag<T>();
  }

  ~ObjectPool()
  {
    // Nothing to do here.
  }

  public void Clear()
  {
    ConcurrentBag<T> oldBag = new ConcurrentBag<T>();
    m_bag = oldBag;
  }

  public uint MaxPoolSize
  {
    get {
        return m_maxItems; }
    // Lowering the limit takes out and drops items until the count fits, so 200 pooled items with
    // a new limit of 128 lose 72.
    set {
        m_maxItems = value;

        // Cleanup if too many items
        while ((uint)m_bag.Count > m_maxItems)
            {
                T item; m_bag.TryTake(out item); item = null;
            }
    }
  }

  public void PreAllocate(int count)
  {
    // Fills the bag up to count items in total rather than adding count more, so a bag that
    // already holds count or more gets nothing.
    while (m_bag.Count < count)
    {
      T item = m_constructor(System.IntPtr.Zero, false);
      m_bag.Add(item);
    }
  }

  public void ClearStats()
  {
    m_hits = 0; m_misses = 0;
  }

  public void PrintStats()
  {
    System.Type type = typeof(T);
    System.Console.WriteLine("Pool stats for \"{2}\": Hits: {0}, Misses: {1}. In pool: {3}",
        m_hits, m_misses, type.ToString(), m_bag.Count);
  }

  public void ReturnToPool(T obj)
  {
    if ((uint)m_bag.Count < m_maxItems)
      m_bag.Add(obj);
  }

  public T GetItem()
  {
    T item;

    if (!m_bag.TryTake(out item))
    {
      item = m_constructor(System.IntPtr.Zero, false);

        m_misses++;
    }
    else
    {
      m_hits++;
    }

        return item as T;
  }

  public uint Hits { get { return m_hits; } }
  public uint Misses { get { return m_misses; } }

        public static ObjectPool<T> Instance
    {
      get
      {
        return instance;
      }
    }
}


}
