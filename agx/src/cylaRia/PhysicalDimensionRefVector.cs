/*
 * Wraps two native objects behind handles: a growable vector of PhysicalDimensionRef elements,
 * exposed as a .NET collection with list-style range operations, and a PowerGenerator that
 * forwards lookup-table, power and storage calls. Each wrapper keeps a HandleRef to its native
 * object and an ownership flag. Every method passes that handle to a cylaRiaSWIGPINVOKE entry
 * point and then rethrows any exception the native side left pending. Disposal releases the native
 * object only while the wrapper still owns it, either by dropping a reference or by deleting it,
 * and then zeroes the handle. The vector's enumerator reads elements through the indexer and stops
 * once the element count differs from the count it saw when it was created.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace cylaRia
{

  public class PhysicalDimensionRefVector : agx.CSBase, IDisposable, ICollection, IEnumerable, IEnumerable<PhysicalDimensionRef>
  {
    /// <summary>
    /// Handle to the native vector. Dispose zeroes it, and after that every call passes a null
    /// pointer.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True while this wrapper is responsible for releasing the native vector. It is cleared before
    /// the release, so a second Dispose does nothing.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Created lazily by ICollection.SyncRoot.
    /// </summary>
    private object _syncRoot;

    /// <summary>
    /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose releases it. The
    /// public constructors below pass true for the vectors they create.
    /// </summary>
    public PhysicalDimensionRefVector( IntPtr cPtr, bool cMemoryOwn ) : base( false )
    {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef( this, cPtr );
    }

    /// <summary>
    /// Returns the handle for native calls. A null wrapper maps to a zero handle instead of
    /// throwing, so a null argument reaches the native side as a null pointer.
    /// </summary>
    public static HandleRef getCPtr( PhysicalDimensionRefVector obj )
    {
      return ( (object)obj == null ) ? new HandleRef( null, IntPtr.Zero ) : obj.swigCPtr;
    }

    /// <summary>
    /// Replaces the handle without changing the ownership flag and without releasing the old native
    /// object.
    /// </summary>
    protected void ReconfigureSwigPointer( IntPtr cPtr )
    {
      swigCPtr = new HandleRef( this, cPtr );
    }

    public override int GetHashCode()
    {
      return swigCPtr.Handle.GetHashCode();
    }

    /// <summary>
    /// Equality is by native address: two wrappers around the same pointer compare equal and hash
    /// alike, even if only one of them owns it. An argument that is not a vector falls back to
    /// base.Equals.
    /// </summary>
    public override bool Equals( object rhs )
    {
      PhysicalDimensionRefVector other = rhs as PhysicalDimensionRefVector;
      if ( (object)other == null )
        return base.Equals( rhs );
      return swigCPtr.Handle == other.swigCPtr.Handle;
    }

    /// <summary>
    /// The casts to object keep these checks from recursing into this operator. Null equals only
    /// null; otherwise Equals compares the handles.
    /// </summary>
    public static bool operator ==( PhysicalDimensionRefVector o1, PhysicalDimensionRefVector o2 )
    {
      if ( (object)o1 == null )
        return (object)o2 == null;
      return o1.Equals( o2 );
    }

    public static bool operator !=( PhysicalDimensionRefVector o1, PhysicalDimensionRefVector o2 )
    {
      return !( o1 == o2 );
    }

    /// <summary>
    /// Dispose(bool) never reads the disposing flag, so the finalizer and an explicit Dispose
    /// release the native vector in the same way.
    /// </summary>
    ~PhysicalDimensionRefVector()
    {
      Dispose( false );
    }

    public void Dispose()
    {
      Dispose( true );
      GC.SuppressFinalize( this );
    }

    /// <summary>
    /// Runs under a lock on this, so concurrent Dispose calls cannot both release the vector. A
    /// referenced object is unreferenced and any other is deleted, in both cases only when the
    /// wrapper owns it and the handle is nonzero.
    /// </summary>
    protected virtual void Dispose( bool disposing )
    {
      lock ( this ) {
        if ( isReferencedClass() ) {
          if ( swigCMemOwn && swigCPtr.Handle != IntPtr.Zero ) {
            swigCMemOwn = false;
            try {
              unreference();
            }
            catch ( AccessViolationException ) {
            }
          }
        }
        else if ( swigCMemOwn && swigCPtr.Handle != IntPtr.Zero ) {
          swigCMemOwn = false;
          cylaRiaSWIGPINVOKE.delete_PhysicalDimensionRefVector( swigCPtr );
        }
        // Zeroing the handle makes every disposed wrapper hash alike and compare equal to the
        // others.
        swigCPtr = new HandleRef( null, IntPtr.Zero );
      }
    }

    /// <summary>
    /// Chains to the parameterless constructor, so the empty native vector already exists before
    /// the null check. Elements are added in enumeration order, and an element that is not a
    /// PhysicalDimensionRef throws InvalidCastException from the foreach cast.
    /// </summary>
    public PhysicalDimensionRefVector( ICollection c ) : this()
    {
      if ( c == null )
        throw new ArgumentNullException( "c" );
      foreach ( PhysicalDimensionRef element in c )
        Add( element );
    }

    void ICollection.CopyTo( Array array, int index )
    {
      // The cast requires a PhysicalDimensionRef[]; any other array type throws
      // InvalidCastException before anything is copied.
      CopyTo( (PhysicalDimensionRef[])array, index );
    }

    object ICollection.SyncRoot
    {
      get
      {
        // CompareExchange installs the new object only if none exists yet, so callers racing on
        // first use all get the same lock object.
        if ( _syncRoot == null )
          System.Threading.Interlocked.CompareExchange<object>( ref _syncRoot, new object(), null );
        return _syncRoot;
      }
    }

    public bool IsFixedSize { get { return false; } }

    public bool IsReadOnly { get { return false; } }

    /// <summary>
    /// A read returns a wrapper built with ownership false, which points at the element held in the
    /// vector. A write passes the new element's handle to the native setter. Errors from either
    /// call surface through the pending-exception check.
    /// </summary>
    public PhysicalDimensionRef this[ int index ]
    {
      get { return getitem( index ); }
      set { setitem( index, value ); }
    }

    public int Capacity
    {
      get { return (int)capacity(); }
      set
      {
        // size() is a uint, so the comparison is done in long and a negative value also throws.
        // For example, with 5 elements, Capacity = 3 throws and Capacity = 8 calls reserve(8).
        if ( value < size() )
          throw new ArgumentOutOfRangeException( "Capacity" );
        reserve( (uint)value );
      }
    }

    public int Count { get { return (int)size(); } }

    public bool IsSynchronized { get { return false; } }

    public void CopyTo( PhysicalDimensionRef[] array )
    {
      CopyTo( 0, array, 0, Count );
    }

    public void CopyTo( PhysicalDimensionRef[] array, int arrayIndex )
    {
      CopyTo( 0, array, arrayIndex, Count );
    }

    /// <summary>
    /// Example: with Count 4, index 2 and count 3 give 2 + 3 = 5 &gt; 4, so the call throws. Index
    /// 1 and count 3 into a 3-slot array at arrayIndex 0 copies elements 1 to 3.
    /// </summary>
    public void CopyTo( int index, PhysicalDimensionRef[] array, int arrayIndex, int count )
    {
      if ( array == null )
        throw new ArgumentNullException( "array" );
      if ( index < 0 )
        throw new ArgumentOutOfRangeException( "index", "Value is less than zero" );
      if ( arrayIndex < 0 )
        throw new ArgumentOutOfRangeException( "arrayIndex", "Value is less than zero" );
      if ( count < 0 )
        throw new ArgumentOutOfRangeException( "count", "Value is less than zero" );
      if ( array.Rank > 1 )
        throw new ArgumentException( "Multi dimensional array.", "array" );
      if ( index + count > Count || arrayIndex + count > array.Length )
        throw new ArgumentException( "Number of elements to copy is too large." );

      // getitemcopy gives each array slot a wrapper built with ownership true, unlike the
      // non-owning wrapper the indexer returns.
      for ( int i = 0; i < count; ++i )
        array.SetValue( getitemcopy( index + i ), arrayIndex + i );
    }

    IEnumerator<PhysicalDimensionRef> IEnumerable<PhysicalDimensionRef>.GetEnumerator()
    {
      return new PhysicalDimensionRefVectorEnumerator( this );
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return new PhysicalDimensionRefVectorEnumerator( this );
    }

    /// <summary>
    /// This overload returns the struct type, so foreach on a typed variable avoids boxing. Both
    /// interface versions build the same enumerator.
    /// </summary>
    public PhysicalDimensionRefVectorEnumerator GetEnumerator()
    {
      return new PhysicalDimensionRefVectorEnumerator( this );
    }

    public void Clear()
    {
      cylaRiaSWIGPINVOKE.PhysicalDimensionRefVector_Clear( swigCPtr );
      // Native calls report errors by leaving a pending exception instead of throwing. Each
      // wrapper method checks for it right after the call and rethrows it in managed code.
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add( PhysicalDimensionRef x )
    {
      cylaRiaSWIGPINVOKE.PhysicalDimensionRefVector_Add( swigCPtr, PhysicalDimensionRef.getCPtr( x ) );
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    private uint size()
    {
      uint result = cylaRiaSWIGPINVOKE.PhysicalDimensionRefVector_size( swigCPtr );
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return result;
    }

    private uint capacity()
    {
      uint result = cylaRiaSWIGPINVOKE.PhysicalDimensionRefVector_capacity( swigCPtr );
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return result;
    }

    private void reserve( uint n )
    {
      cylaRiaSWIGPINVOKE.PhysicalDimensionRefVector_reserve( swigCPtr, n );
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Creates an empty native vector, and this wrapper owns it.
    /// </summary>
    public PhysicalDimensionRefVector() : this( cylaRiaSWIGPINVOKE.new_PhysicalDimensionRefVector__SWIG_0(), true )
    {
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new owned native vector from other's handle. A null other passes a zero handle.
    /// </summary>
    public PhysicalDimensionRefVector( PhysicalDimensionRefVector other ) : this( cylaRiaSWIGPINVOKE.new_PhysicalDimensionRefVector__SWIG_1( getCPtr( other ) ), true )
    {
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public PhysicalDimensionRefVector( int capacity ) : this( cylaRiaSWIGPINVOKE.new_PhysicalDimensionRefVector__SWIG_2( capacity ), true )
    {
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    private PhysicalDimensionRef getitemcopy( int index )
    {
      // Ownership true means the returned wrapper is responsible for the native object this call
      // hands back.
      PhysicalDimensionRef item = new PhysicalDimensionRef( cylaRiaSWIGPINVOKE.PhysicalDimensionRefVector_getitemcopy( swigCPtr, index ), true );
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return item;
    }

    private PhysicalDimensionRef getitem( int index )
    {
      // Ownership false means the wrapper refers to the element inside the vector and does not
      // release it.
      PhysicalDimensionRef item = new PhysicalDimensionRef( cylaRiaSWIGPINVOKE.PhysicalDimensionRefVector_getitem( swigCPtr, index ), false );
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return item;
    }

    private void setitem( int index, PhysicalDimensionRef val )
    {
      cylaRiaSWIGPINVOKE.PhysicalDimensionRefVector_setitem( swigCPtr, index, PhysicalDimensionRef.getCPtr( val ) );
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange( PhysicalDimensionRefVector values )
    {
      cylaRiaSWIGPINVOKE.PhysicalDimensionRefVector_AddRange( swigCPtr, getCPtr( values ) );
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public PhysicalDimensionRefVector GetRange( int index, int count )
    {
      IntPtr ptr = cylaRiaSWIGPINVOKE.PhysicalDimensionRefVector_GetRange( swigCPtr, index, count );
      // The range is a new native vector, and this wrapper owns it because it is built
      // with true.
      PhysicalDimensionRefVector range = ptr == IntPtr.Zero ? null : new PhysicalDimensionRefVector( ptr, true );
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return range;
    }

    public void Insert( int index, PhysicalDimensionRef x )
    {
      cylaRiaSWIGPINVOKE.PhysicalDimensionRefVector_Insert( swigCPtr, index, PhysicalDimensionRef.getCPtr( x ) );
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange( int index, PhysicalDimensionRefVector values )
    {
      cylaRiaSWIGPINVOKE.PhysicalDimensionRefVector_InsertRange( swigCPtr, index, getCPtr( values ) );
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt( int index )
    {
      cylaRiaSWIGPINVOKE.PhysicalDimensionRefVector_RemoveAt( swigCPtr, index );
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange( int index, int count )
    {
      cylaRiaSWIGPINVOKE.PhysicalDimensionRefVector_RemoveRange( swigCPtr, index, count );
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public static PhysicalDimensionRefVector Repeat( PhysicalDimensionRef value, int count )
    {
      IntPtr ptr = cylaRiaSWIGPINVOKE.PhysicalDimensionRefVector_Repeat( PhysicalDimensionRef.getCPtr( value ), count );
      // As with GetRange, the returned wrapper is built with true and so owns the native
      // vector.
      PhysicalDimensionRefVector repeated = ptr == IntPtr.Zero ? null : new PhysicalDimensionRefVector( ptr, true );
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return repeated;
    }

    public void Reverse()
    {
      cylaRiaSWIGPINVOKE.PhysicalDimensionRefVector_Reverse__SWIG_0( swigCPtr );
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse( int index, int count )
    {
      cylaRiaSWIGPINVOKE.PhysicalDimensionRefVector_Reverse__SWIG_1( swigCPtr, index, count );
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange( int index, PhysicalDimensionRefVector values )
    {
      cylaRiaSWIGPINVOKE.PhysicalDimensionRefVector_SetRange( swigCPtr, index, getCPtr( values ) );
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// A mutable struct, so a copy made after MoveNext keeps its own index, and advancing the copy
    /// does not move the original.
    /// </summary>
    public struct PhysicalDimensionRefVectorEnumerator : IEnumerator, IEnumerator<PhysicalDimensionRef>, IDisposable
    {
      private PhysicalDimensionRefVector collectionRef;
      private int currentIndex;
      private PhysicalDimensionRef currentObject;
      private bool valid;
      private int currentSize;

      public PhysicalDimensionRefVectorEnumerator( PhysicalDimensionRefVector collection )
      {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        valid = false;
        // This count snapshot is what MoveNext and Reset compare the live Count against when they
        // check for modification.
        currentSize = collectionRef.Count;
      }

      public PhysicalDimensionRef Current
      {
        get
        {
          // The index is -1 before the first MoveNext, so reading Current at that point throws.
          if ( currentIndex == -1 )
            throw new InvalidOperationException( "Enumeration not started." );
          if ( currentIndex > currentSize - 1 )
            throw new InvalidOperationException( "Enumeration finished." );
          if ( !valid )
            throw new InvalidOperationException( "Collection modified." );
          return currentObject;
        }
      }

      object IEnumerator.Current
      {
        get { return Current; }
      }

      public bool MoveNext()
      {
        int size = collectionRef.Count;
        // Example: with 3 elements, the first three calls move to indices 0, 1 and 2. The fourth
        // finds 2 + 1 < 3 false and returns false. If an element was added meanwhile, the size 4
        // differs from the snapshot 3, and the call also returns false.
        bool moveOkay = ( currentIndex + 1 < size ) && ( size == currentSize );
        if ( moveOkay ) {
          currentIndex++;
          // The element is fetched through the indexer, so it is a non-owning wrapper read once
          // per step.
          currentObject = collectionRef[ currentIndex ];
          valid = true;
        }
        else
          valid = false;
        return moveOkay;
      }

      /// <summary>
      /// Rewinds before checking, so the enumerator is back at -1 even when the check throws.
      /// </summary>
      public void Reset()
      {
        currentIndex = -1;
        valid = false;
        if ( collectionRef.Count != currentSize )
          throw new InvalidOperationException( "Collection modified." );
      }

      /// <summary>
      /// Only rewinds, since the enumerator holds no native resource of its own.
      /// </summary>
      public void Dispose()
      {
        currentIndex = -1;
        valid = false;
      }
    }
  }

  /// <summary>
  /// The base agx.Referenced holds the upcast native pointer, while this class keeps the derived
  /// pointer for its own calls.
  /// </summary>
  public class PowerGenerator : agx.Referenced
  {
    /// <summary>
    /// Pointer to the derived native object. The base keeps the upcast pointer, which need not be
    /// the same address.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// PowerGenerator_SWIGUpcast converts cPtr to the form the base stores, and this class keeps
    /// the original.
    /// </summary>
    public PowerGenerator( IntPtr cPtr, bool cMemoryOwn ) : base( cylaRiaSWIGPINVOKE.PowerGenerator_SWIGUpcast( cPtr ), cMemoryOwn )
    {
      swigCPtr = new HandleRef( this, cPtr );
    }

    public static HandleRef getCPtr( PowerGenerator obj )
    {
      return ( (object)obj == null ) ? new HandleRef( null, IntPtr.Zero ) : obj.swigCPtr;
    }

    /// <summary>
    /// The two pointers must stay in step, so the base is reconfigured with the upcast form of the
    /// same address.
    /// </summary>
    protected void ReconfigureSwigPointer( IntPtr cPtr )
    {
      swigCPtr = new HandleRef( this, cPtr );
      base.ReconfigureSwigPointer( cylaRiaSWIGPINVOKE.PowerGenerator_SWIGUpcast( cPtr ) );
    }

    /// <summary>
    /// Clears its own handle under the lock, then hands off to base.Dispose, which handles the
    /// upcast pointer.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      lock ( this ) {
        if ( isReferencedClass() ) {
          if ( swigCMemOwn && swigCPtr.Handle != IntPtr.Zero ) {
            swigCMemOwn = false;
            try {
              unreference();
            }
            catch ( AccessViolationException ) {
            }
          }
        }
        else if ( swigCMemOwn && swigCPtr.Handle != IntPtr.Zero ) {
          swigCMemOwn = false;
          throw new MethodAccessException( "C++ destructor does not have public access" );
        }
        swigCPtr = new HandleRef( null, IntPtr.Zero );
        base.Dispose( disposing );
      }
    }

    /// <summary>
    /// Passes the table's handle, so a null table passes a zero handle.
    /// </summary>
    public void setPowerTimeIntegralLookupTable( PowerTimeIntegralLookupTable table )
    {
      cylaRiaSWIGPINVOKE.PowerGenerator_setPowerTimeIntegralLookupTable( swigCPtr, PowerTimeIntegralLookupTable.getCPtr( table ) );
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns null when the native call gives a zero pointer. Otherwise it returns a wrapper built
    /// with ownership false, which does not release the table.
    /// </summary>
    public PowerTimeIntegralLookupTable getPowerTimeIntegralLookupTable()
    {
      IntPtr ptr = cylaRiaSWIGPINVOKE.PowerGenerator_getPowerTimeIntegralLookupTable( swigCPtr );
      PowerTimeIntegralLookupTable table = ptr == IntPtr.Zero ? null : new PowerTimeIntegralLookupTable( ptr, false );
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return table;
    }

    public virtual double getCurrentPowerTimeIntegral()
    {
      double result = cylaRiaSWIGPINVOKE.PowerGenerator_getCurrentPowerTimeIntegral( swigCPtr );
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return result;
    }

    public virtual void applyPower()
    {
      cylaRiaSWIGPINVOKE.PowerGenerator_applyPower( swigCPtr );
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual double variableLookupFunction()
    {
      double result = cylaRiaSWIGPINVOKE.PowerGenerator_variableLookupFunction( swigCPtr );
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return result;
    }

    public virtual double resultScalerFunction()
    {
      double result = cylaRiaSWIGPINVOKE.PowerGenerator_resultScalerFunction( swigCPtr );
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return result;
    }

    public void clear()
    {
      cylaRiaSWIGPINVOKE.PowerGenerator_clear( swigCPtr );
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Writes through the stream's handle and returns the native success flag. restore reads back
    /// through the stream in the same way.
    /// </summary>
    public virtual bool store( agxStream.StorageStream str )
    {
      bool result = cylaRiaSWIGPINVOKE.PowerGenerator_store( swigCPtr, agxStream.StorageStream.getCPtr( str ) );
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return result;
    }

    public virtual bool restore( agxStream.StorageStream str )
    {
      bool result = cylaRiaSWIGPINVOKE.PowerGenerator_restore( swigCPtr, agxStream.StorageStream.getCPtr( str ) );
      if ( cylaRiaSWIGPINVOKE.SWIGPendingException.Pending )
        throw cylaRiaSWIGPINVOKE.SWIGPendingException.Retrieve();
      return result;
    }
  }
}
