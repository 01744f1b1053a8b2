/*
 * Presents a native list of ParticleSystemRef entries as a .NET collection. Each operation
 * forwards to agxSWIGPINVOKE with the handle held in swigCPtr, then rethrows any exception the
 * native side left pending. The indexer and the nested enumerator read elements as non-owning
 * wrappers through getitem, while CopyTo fills arrays with owning wrappers from getitemcopy. The
 * enumerator records Count when it is created and stops advancing once the size differs. Disposal,
 * explicit or from the finalizer, releases the native object at most once, by unreference for
 * referenced classes or by the native delete otherwise, and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace agx {

public class ParticleSystemRefSetVector : CSBase, System.IDisposable, System.Collections.ICollection, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<ParticleSystemRef>
{
	/// <summary>
	/// Native address paired with this wrapper; Dispose resets it to IntPtr.Zero, so a second
	/// release finds nothing to free.
	/// </summary>
	private HandleRef swigCPtr;
	/// <summary>
	/// True while this wrapper is responsible for releasing the native object; it is cleared before
	/// the release call, so the release runs at most once.
	/// </summary>
	protected bool swigCMemOwn;
	/// <summary>
	/// Created lazily by the SyncRoot getter.
	/// </summary>
	private object _syncRoot;

	/// <summary>
	/// cMemoryOwn decides whether Dispose later releases cPtr; passing false leaves the native
	/// object alive after this wrapper goes away.
	/// </summary>
	public ParticleSystemRefSetVector ( IntPtr cPtr, bool cMemoryOwn) : base (false)
	{
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef ( this, cPtr );
	}

	/// <summary>
	/// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
	/// method dereferencing null.
	/// </summary>
	public static HandleRef getCPtr ( ParticleSystemRefSetVector obj)
	{
		if (obj ==  null )
			return new HandleRef(null, IntPtr.Zero);
		else
			return obj.swigCPtr ;
	}

	/// <summary>
	/// Rebinds to another native address without releasing the old one or changing swigCMemOwn.
	/// </summary>
	protected void ReconfigureSwigPointer ( IntPtr cPtr)
	{
		swigCPtr = new HandleRef ( this, cPtr );
	}

	/// <summary>
	/// Hashes the native address so that it agrees with Equals: two wrappers of one native object
	/// hash alike.
	/// </summary>
	public override int GetHashCode ()
	{
		return swigCPtr.  Handle. GetHashCode ();
	}

	/// <summary>
	/// Two wrappers of this type are equal when they hold the same native address, even if they are
	/// distinct managed objects; any other argument goes to the base Equals.
	/// </summary>
	public override bool Equals ( object rhs )
	{
		ParticleSystemRefSetVector rhsCast = rhs as ParticleSystemRefSetVector;
		if (rhsCast !=  null )
			return (swigCPtr.  Handle == rhsCast.  swigCPtr .
  Handle );
		else
			return base. Equals ( rhs );
	}

	/// <summary>
	/// The object casts keep the comparison from calling this operator recursively; two nulls are
	/// equal, and a null left side never equals a non-null right side.
	/// </summary>
	public static bool operator == ( ParticleSystemRefSetVector o1, ParticleSystemRefSetVector o2 )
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

	public static bool operator !=  ( ParticleSystemRefSetVector o1,  ParticleSystemRefSetVector o2 )
	{
		return !(o1 == o2);
	}

	/// <summary>
	/// Runs only if Dispose() was never called, because Dispose() suppresses finalization.
	/// </summary>
	~ParticleSystemRefSetVector ()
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
		// The lock serializes concurrent Dispose calls on this wrapper, so the ownership test and
		// its reset happen together.
		lock(this)   {
			// Referenced classes drop a reference rather than being deleted; an
			// AccessViolationException from unreference is swallowed so the handle is still zeroed
			// below.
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
				// Deletion happens only when this wrapper owns the object and still holds a
				// non-zero address.
				if (swigCMemOwn && (swigCPtr.  Handle != IntPtr.Zero)) {
		
					swigCMemOwn  = false;
					agxSWIGPINVOKE. delete_ParticleSystemRefSetVector ( swigCPtr );
				}
			}
			// Runs for non-owning wrappers too, so any later call on this object passes a null
			// pointer.
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		}
	}

	/// <summary>
	/// Starts from an empty owned list and appends in enumeration order; an element that is not a
	/// ParticleSystemRef makes the foreach cast throw InvalidCastException.
	/// </summary>
	public
  ParticleSystemRefSetVector (System.Collections.ICollection c) : this () {
		if (c ==  null )
			throw new System.ArgumentNullException("c");
		foreach (ParticleSystemRef element in c) {
			this .Add(element);
		}
	}

	/// <summary>
	/// The cast throws InvalidCastException unless array is a ParticleSystemRef[]; the whole list
	/// is copied starting at index.
	/// </summary>
	void System.Collections.ICollection.
   CopyTo (System.Array array, int index) {
		CopyTo((ParticleSystemRef[])array, index);
	}

	object System.Collections.ICollection.SyncRoot
	{
		get {
			// CompareExchange stores the new object only if the field is still null, so threads
			// that race here all receive the same lock object.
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
	/// The getter wraps the stored element with ownership false, so disposing the result does not
	/// release it; the setter passes the value's native handle, which is zero for null.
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
	/// Narrows the native unsigned size to int.
	/// </summary>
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
	/// Every argument is checked before any slot is written, so a rejected call leaves array
	/// unchanged. Example: with Count 4, index 1 and count 3 gives 1+3=4, which is allowed, while
	/// count 4 gives 5 &gt; 4 and throws. Each slot receives an owning wrapper from getitemcopy.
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

	System.Collections.Generic.IEnumerator<ParticleSystemRef> System.Collections.Generic.IEnumerable<ParticleSystemRef>.GetEnumerator() {
		return new ParticleSystemRefSetVectorEnumerator(this );
	}

	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
		return new ParticleSystemRefSetVectorEnumerator(this );
	}

	public ParticleSystemRefSetVectorEnumerator GetEnumerator() {
		return new ParticleSystemRefSetVectorEnumerator(this );
	}

  // Type-safe ParticleSystemRefSetVector enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class
   ParticleSystemRefSetVectorEnumerator :
    System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<ParticleSystemRef> {

    /// <summary>
    /// currentSize is the size at creation; MoveNext compares against it to notice inserts and
    /// removals.
    /// </summary>
    public ParticleSystemRefSetVectorEnumerator (ParticleSystemRefSetVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count ;
    }

    // Type-safe iterator Current
    public ParticleSystemRef Current {
      get  {
        // Checked in order: not yet started, then past the snapshot size, then currentObject
        // cleared by a MoveNext that returned false.
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (ParticleSystemRef)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.
     Current {
      get  {
        return Current;
      }
    }

    /// <summary>
    /// Advances only while the next index is in range and the size still equals the snapshot.
    /// Example: with snapshot 3, an Add raises Count to 4, so moveOkay is false even at index 0 and
    /// Current then throws.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// The snapshot is not refreshed, so a size change since construction makes Reset throw after
    /// rewinding.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }

    private ParticleSystemRefSetVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;
  }


  public  void Clear () {
    // Every native call in this class is followed by this pending-exception check, so a failure
    // recorded by the native side is rethrown as a managed exception before the method returns.
    agxSWIGPINVOKE. ParticleSystemRefSetVector_Clear ( swigCPtr );
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
  }

  public  void Add ( ParticleSystemRef x ) {
    // getCPtr turns a null x into a zero handle.
    agxSWIGPINVOKE. ParticleSystemRefSetVector_Add ( swigCPtr ,  ParticleSystemRef.  getCPtr ( x ) );
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
  }

  /// <summary>
  /// Private; callers read the size through Count.
  /// </summary>
  private  uint size () {
    uint ret = agxSWIGPINVOKE. ParticleSystemRefSetVector_size ( swigCPtr ) ;
     if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
    return ret;
  }

  private  void reserve ( uint n ) {
    agxSWIGPINVOKE. ParticleSystemRefSetVector_reserve ( swigCPtr ,  n );
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
  }

  /// <summary>
  /// The new native list is owned by this wrapper and is released on Dispose.
  /// </summary>
  public   ParticleSystemRefSetVector () : this ( agxSWIGPINVOKE. new_ParticleSystemRefSetVector__SWIG_0 () ,  true ) {
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
  }

  /// <summary>
  /// A null other is passed as a zero handle; the resulting list is owned by this wrapper.
  /// </summary>
  public   ParticleSystemRefSetVector ( ParticleSystemRefSetVector
   other ) : this ( agxSWIGPINVOKE. new_ParticleSystemRefSetVector__SWIG_1 ( getCPtr ( other ) ) ,  true ) {
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
  }

  public   ParticleSystemRefSetVector ( int capacity ) : this ( agxSWIGPINVOKE. new_ParticleSystemRefSetVector__SWIG_2 ( capacity ) ,  true ) {
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
  }

  /// <summary>
  /// Ownership true: the wrapper releases what the native call returned, unlike getitem, whose
  /// wrapper leaves the stored element alone.
  /// </summary>
  private  ParticleSystemRef getitemcopy ( int index ) {
    ParticleSystemRef ret = new ParticleSystemRef (agxSWIGPINVOKE. ParticleSystemRefSetVector_getitemcopy ( swigCPtr ,  index ) ,  true );
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
    return ret;
  }

  private  ParticleSystemRef getitem ( int index ) {
    ParticleSystemRef ret = new ParticleSystemRef (agxSWIGPINVOKE. ParticleSystemRefSetVector_getitem ( swigCPtr ,  index ) ,  false );
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
    return ret;
  }

  private  void setitem ( int index ,  ParticleSystemRef val ) {
    agxSWIGPINVOKE. ParticleSystemRefSetVector_setitem ( swigCPtr ,  index ,  ParticleSystemRef.  getCPtr ( val ) );
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
  }

  /// <summary>
  /// x is passed by native handle, with a zero handle for null.
  /// </summary>
  public  void Insert ( int arg0 ,  ParticleSystemRef x ) {
    agxSWIGPINVOKE. ParticleSystemRefSetVector_Insert ( swigCPtr ,  arg0 ,  ParticleSystemRef.  getCPtr ( x ) );
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
  }

  public  void RemoveAt ( int index ) {
    agxSWIGPINVOKE. ParticleSystemRefSetVector_RemoveAt ( swigCPtr ,  index );
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
  }

  public  void Reverse () {
    agxSWIGPINVOKE. ParticleSystemRefSetVector_Reverse__SWIG_0 ( swigCPtr );
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
  }

  /// <summary>
  /// Works on count elements starting at index; the whole-list overload above takes no range.
  /// </summary>
  public  void Reverse ( int index ,  int count ) {
    agxSWIGPINVOKE. ParticleSystemRefSetVector_Reverse__SWIG_1 ( swigCPtr ,  index ,  count );
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
  }

  public  void SetRange ( int index ,  ParticleSystemRefSetVector
   values ) {
    // values is passed by its native handle, so a null values becomes a zero handle.
    agxSWIGPINVOKE. ParticleSystemRefSetVector_SetRange ( swigCPtr ,  index ,  ParticleSystemRefSetVector.  getCPtr ( values ) );
    if (agxSWIGPINVOKE .  SWIGPendingException . 
  Pending ) throw agxSWIGPINVOKE .  SWIGPendingException . 
  Retrieve ();
  }

}

}
