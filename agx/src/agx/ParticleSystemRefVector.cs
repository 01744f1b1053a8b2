/*
 * Presents a native list of ParticleSystemRef entries as a .NET collection with List-like
 * operations: capacity control, range add, get, insert, remove and reverse, and a static Repeat.
 * Each member forwards to agxSWIGPINVOKE with the handle in swigCPtr, then rethrows any pending
 * native exception. The indexer and the enumerator read through getitem as non-owning wrappers,
 * while CopyTo takes owning wrappers from getitemcopy. The enumerator is a struct that snapshots
 * Count and uses a valid flag to guard Current. Dispose and the finalizer release the native list
 * at most once and then zero the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class ParticleSystemRefVector : CSBase, System.IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<ParticleSystemRef>
{
	/// <summary>
	/// Native address for every call; Dispose resets it to IntPtr.Zero.
	/// </summary>
	private HandleRef swigCPtr;
	/// <summary>
	/// Cleared just before the native release so that a repeated Dispose does nothing.
	/// </summary>
	protected bool swigCMemOwn;
	private object _syncRoot;

	/// <summary>
	/// Wraps an existing native list; cMemoryOwn chooses whether Dispose releases it.
	/// </summary>
	public ParticleSystemRefVector ( IntPtr cPtr, bool cMemoryOwn) : base (false)
	{
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef ( this, cPtr );
	}

	/// <summary>
	/// A null wrapper becomes a zero handle for the native side.
	/// </summary>
	public static HandleRef getCPtr ( ParticleSystemRefVector obj)
	{
		if (obj ==  null )
			return new HandleRef(null, IntPtr.Zero);
		else
			return obj.swigCPtr ;
	}

	/// <summary>
	/// Replaces the address without releasing the previous one or touching swigCMemOwn.
	/// </summary>
	protected void ReconfigureSwigPointer ( IntPtr cPtr)
	{
		swigCPtr = new HandleRef ( this, cPtr );
	}

	/// <summary>
	/// Consistent with Equals: wrappers of one native address share a hash.
	/// </summary>
	public override int GetHashCode ()
	{
		return swigCPtr.  Handle. GetHashCode ();
	}

	/// <summary>
	/// Equality is by native address, so two wrappers created around one pointer compare equal;
	/// non-list arguments fall to the base Equals.
	/// </summary>
	public override bool Equals ( object rhs )
	{
		ParticleSystemRefVector rhsCast = rhs as ParticleSystemRefVector;
		if (rhsCast !=  null )
			return (swigCPtr.  Handle == rhsCast.  swigCPtr .
  Handle );
		else
			return base. Equals ( rhs );
	}

	/// <summary>
	/// Casting to object keeps null checks from re-entering this operator.
	/// </summary>
	public static bool operator == ( ParticleSystemRefVector o1, ParticleSystemRefVector o2 )
	{
		if ((object) o1 ==  null )
			{
			return (object) o2 ==  null ;
		}
		else
		{
			return o1. Equals ( o2 );
		}
	}

	public static bool operator !=  ( ParticleSystemRefVector o1,  ParticleSystemRefVector o2 )
	{
		return !(o1 == o2);
	}

	/// <summary>
	/// Finalizer route, taken only when Dispose() was not called.
	/// </summary>
	~ParticleSystemRefVector ()
	{
		Dispose ( false );
	}

	public  void Dispose ()
	{
		Dispose ( true );
		System.GC. SuppressFinalize ( this );
	}

	protected virtual
  void Dispose (bool disposing )
	{
		// The lock pairs the ownership test with its reset, so concurrent disposals release once.
		lock(this)   {
			// Referenced classes are unreferenced instead of deleted; an AccessViolationException
			// there is swallowed so the handle is still zeroed.
			if ( isReferencedClass () ){
				if (swigCMemOwn && (swigCPtr.  Handle != IntPtr.Zero)) {
		
					swigCMemOwn  = false;
					
					try {
						unreference ();
					}
					catch (AccessViolationException)
					{
					}
				}
			} else {
				if (swigCMemOwn && (swigCPtr.  Handle != IntPtr.Zero)) {
		
					swigCMemOwn  = false;
					agxSWIGPINVOKE. delete_ParticleSystemRefVector ( swigCPtr );
				}
			}
			// Zeroed even for non-owning wrappers, so later calls pass a null pointer.
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		}
	}

	/// <summary>
	/// Fills a fresh owned list by appending in enumeration order; a non-ParticleSystemRef element
	/// throws InvalidCastException in the foreach.
	/// </summary>
	public
  ParticleSystemRefVector (System.Collections.ICollection c) : this () {
		if (c ==  null )
			throw new System.ArgumentNullException("c");
		foreach (ParticleSystemRef element in c) {
			this .Add(element);
		}
	}

	/// <summary>
	/// Only a ParticleSystemRef[] is accepted; any other array type throws InvalidCastException at
	/// the cast.
	/// </summary>
	void System.Collections.ICollection.
   CopyTo (System.Array array, int index) {
		CopyTo((ParticleSystemRef[])array, index);
	}

	object System.Collections.ICollection.SyncRoot
	{
		get {
			// Only the first CompareExchange to see null stores its object, so every caller gets
			// one shared lock object.
			if (this ._syncRoot == null) System.Threading. Interlocked.CompareExchange (ref this ._syncRoot, new object (), null);
			return this ._syncRoot;
		}
	}

	public bool IsFixedSize {
		get {
			return false;
		}
	}

	public bool IsReadOnly {
		get {
			return false;
		}
	}

	/// <summary>
	/// Reads wrap the stored element without ownership (getitem passes false); writes hand setitem
	/// the value's native handle.
	/// </summary>
	public ParticleSystemRef this [int index]  {
		get {
			return getitem(index);
		}
		set {
			setitem(index, value);
		}
	}

	/// <summary>
	/// The setter rejects a value below the current size; comparing int with uint promotes both to
	/// long, so a negative value throws too. Example: with 3 elements, 2 throws and 5 calls
	/// reserve(5).
	/// </summary>
	public int Capacity {
		get {
			return (int)capacity();
		}
		set {
			if (value < size())
				throw new System.ArgumentOutOfRangeException("Capacity");
			this .reserve((uint)value);
		}
	}

	public int Count {
		get {
			return (int)size();
		}
	}

	public bool IsSynchronized {
		get {
			return false;
		}
	}

	public void CopyTo ( ParticleSystemRef[]
   array )
	{
		CopyTo(0, array, 0, this .Count);
	}

	public void CopyTo ( ParticleSystemRef[]
   array, int arrayIndex )
	{
		CopyTo(0, array, arrayIndex, this .Count);
	}

	/// <summary>
	/// Arguments are all validated before the loop, so a rejected call writes nothing. Example:
	/// Count 5, index 2, count 3 gives 5, allowed; count 4 gives 6 &gt; 5 and throws. Slots get
	/// owning wrappers from getitemcopy.
	/// </summary>
	public void CopyTo ( int index, ParticleSystemRef[]
   array, int arrayIndex, int count )
	{
		if (array ==  null )
			throw new System.ArgumentNullException("array");
		if (index < 0)
			throw new System.ArgumentOutOfRangeException("index", "Value is less than zero");
		if (arrayIndex < 0)
			throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
		if (count < 0)
			throw new System.ArgumentOutOfRangeException("count", "Value is less than zero");
		if (array.Rank > 1)
			throw new System.ArgumentException("Multi dimensional array.", "array");
		if (index+count > this .Count || arrayIndex+count > array .Length)
			throw new System.ArgumentException("Number of elements to copy is too large.");
		for (int i=0; i<count; i++)
			array.SetValue(getitemcopy(index+i), arrayIndex+i);
	}

	/// <summary>
	/// Casting the struct to an interface boxes it, so the caller advances the boxed copy.
	/// </summary>
	System.Collections.Generic.IEnumerator<ParticleSystemRef> System.Collections.Generic.IEnumerable<ParticleSystemRef>.GetEnumerator() {
		return (System.Collections.Generic.IEnumerator<ParticleSystemRef>)new ParticleSystemRefVectorEnumerator(this );
	}

	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
		return (System.Collections.IEnumerator)new ParticleSystemRefVectorEnumerator(this );
	}

	/// <summary>
	/// Returned unboxed for foreach; copies of the struct keep separate positions.
	/// </summary>
	public ParticleSystemRefVectorEnumerator GetEnumerator() {
		return new ParticleSystemRefVectorEnumerator(this );
	}

  // Type-safe ParticleSystemRefVector enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public
   struct ParticleSystemRefVectorEnumerator :
    System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<ParticleSystemRef> {
    /// <summary>
    /// Each struct copy holds its own index, flags and size snapshot; valid records whether
    /// currentObject belongs to the current index.
    /// </summary>
    public ParticleSystemRefVectorEnumerator (ParticleSystemRefVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      valid = false;
      currentSize = collectionRef.Count ;
    }

    // Type-safe iterator Current
    public ParticleSystemRef Current {
      get {
        // Checked in order: not yet started, past the snapshot size, then invalidated by a
        // MoveNext that returned false.
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (valid == false)
          throw new System.InvalidOperationException("Collection modified.");
        return (ParticleSystemRef)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.
     Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only while the next index is in range and Count still equals the snapshot. Example:
    /// snapshot 2 and a RemoveAt drops Count to 1, so moveOkay is false and valid is cleared.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
        valid = true;
      } else {
        valid = false;
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds first, then throws if the size differs from the snapshot, which is never refreshed.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      valid = false;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// currentObject keeps its last wrapper, but valid false stops Current from returning it.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        valid = false;
    }
    private ParticleSystemRefVector collectionRef;
    private int currentIndex;
    private ParticleSystemRef currentObject;
    private bool valid;
    private int currentSize;
  }


  public  void Clear () {
    // Every native call here is followed by the pending-exception check, which rethrows a
    // native-side failure as a managed exception.
    agxSWIGPINVOKE. ParticleSystemRefVector_Clear ( swigCPtr );
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
  }

  public  void Add ( ParticleSystemRef x ) {
    // getCPtr turns a null x into a zero handle.
    agxSWIGPINVOKE. ParticleSystemRefVector_Add ( swigCPtr ,  ParticleSystemRef.  getCPtr ( x ) );
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
  }

  /// <summary>
  /// Private sources for Count and Capacity; both narrow or compare the native unsigned value.
  /// </summary>
  private  uint size () {
    uint ret = agxSWIGPINVOKE. ParticleSystemRefVector_size ( swigCPtr ) ;
     if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
    return ret;
  }

  private  uint capacity () {
    uint ret = agxSWIGPINVOKE. ParticleSystemRefVector_capacity ( swigCPtr ) ;
     if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
    return ret;
  }

  private  void reserve ( uint n ) {
    agxSWIGPINVOKE. ParticleSystemRefVector_reserve ( swigCPtr ,  n );
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
  }

  /// <summary>
  /// The empty native list created here is owned and released on Dispose.
  /// </summary>
  public   ParticleSystemRefVector () : this ( agxSWIGPINVOKE. new_ParticleSystemRefVector__SWIG_0 () ,  true ) {
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
  }

  /// <summary>
  /// The list built from other is owned by this wrapper; a null other passes a zero handle.
  /// </summary>
  public   ParticleSystemRefVector ( ParticleSystemRefVector
   other ) : this ( agxSWIGPINVOKE. new_ParticleSystemRefVector__SWIG_1 ( getCPtr ( other ) ) ,  true ) {
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
  }

  public   ParticleSystemRefVector ( int capacity ) : this ( agxSWIGPINVOKE. new_ParticleSystemRefVector__SWIG_2 ( capacity ) ,  true ) {
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
  }

  /// <summary>
  /// Ownership true, in contrast with getitem below, so the caller's wrapper releases what this
  /// call returned.
  /// </summary>
  private  ParticleSystemRef getitemcopy ( int index ) {
    ParticleSystemRef ret = new ParticleSystemRef (agxSWIGPINVOKE. ParticleSystemRefVector_getitemcopy ( swigCPtr ,  index ) ,  true );
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
    return ret;
  }

  private  ParticleSystemRef getitem ( int index ) {
    ParticleSystemRef ret = new ParticleSystemRef (agxSWIGPINVOKE. ParticleSystemRefVector_getitem ( swigCPtr ,  index ) ,  false );
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
    return ret;
  }

  private  void setitem ( int index ,  ParticleSystemRef val ) {
    agxSWIGPINVOKE. ParticleSystemRefVector_setitem ( swigCPtr ,  index ,  ParticleSystemRef.  getCPtr ( val ) );
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
  }

  public  void AddRange ( ParticleSystemRefVector
   values ) {
    // getCPtr gives a zero handle for a null values.
    agxSWIGPINVOKE. ParticleSystemRefVector_AddRange ( swigCPtr ,  ParticleSystemRefVector.  getCPtr ( values ) );
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
  }

  public  ParticleSystemRefVector GetRange ( int index ,  int count ) {
    IntPtr cPtr = agxSWIGPINVOKE. ParticleSystemRefVector_GetRange ( swigCPtr ,  index ,  count );
    // The result is owned by its wrapper, so disposing it releases the native range; a zero
    // pointer gives null.
    ParticleSystemRefVector ret = (cPtr == IntPtr.Zero) ? null : new ParticleSystemRefVector (cPtr, true);
    // The pending check runs after ret is built, so when it throws, a non-null ret is left for its
    // finalizer to release.
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
    return ret;
  }

  /// <summary>
  /// x goes over by native handle; a null x becomes a zero handle.
  /// </summary>
  public  void Insert ( int index ,  ParticleSystemRef x ) {
    agxSWIGPINVOKE. ParticleSystemRefVector_Insert ( swigCPtr ,  index ,  ParticleSystemRef.  getCPtr ( x ) );
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
  }

  public  void InsertRange ( int index ,  ParticleSystemRefVector
   values ) {
    agxSWIGPINVOKE. ParticleSystemRefVector_InsertRange ( swigCPtr ,  index ,  ParticleSystemRefVector.  getCPtr ( values ) );
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
  }

  public  void RemoveAt ( int index ) {
    agxSWIGPINVOKE. ParticleSystemRefVector_RemoveAt ( swigCPtr ,  index );
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
  }

  public  void RemoveRange ( int index ,  int count ) {
    agxSWIGPINVOKE. ParticleSystemRefVector_RemoveRange ( swigCPtr ,  index ,  count );
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
  }

  public static  ParticleSystemRefVector Repeat ( ParticleSystemRef value ,  int count ) {
    // Static, so it needs no existing list.
    IntPtr cPtr = agxSWIGPINVOKE. ParticleSystemRefVector_Repeat ( ParticleSystemRef.  getCPtr ( value ) ,  count );
    // As with GetRange, the returned list is owned by its wrapper; a zero pointer yields null.
    ParticleSystemRefVector ret = (cPtr == IntPtr.Zero) ? null : new ParticleSystemRefVector (cPtr, true);
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
    return ret;
  }

  public  void Reverse () {
    agxSWIGPINVOKE. ParticleSystemRefVector_Reverse__SWIG_0 ( swigCPtr );
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
  }

  /// <summary>
  /// Limited to count elements starting at index, unlike the parameterless overload.
  /// </summary>
  public  void Reverse ( int index ,  int count ) {
    agxSWIGPINVOKE. ParticleSystemRefVector_Reverse__SWIG_1 ( swigCPtr ,  index ,  count );
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
  }

  public  void SetRange ( int index ,  ParticleSystemRefVector
   values ) {
    // Passes the handle of values; a null values becomes a zero handle.
    agxSWIGPINVOKE. ParticleSystemRefVector_SetRange ( swigCPtr ,  index ,  ParticleSystemRefVector.  getCPtr ( values ) );
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
  }

}

}
