/*
 * Wraps a native vector of Vec4 values so managed code can use it as an IList<Vec4>. Each
 * operation passes swigCPtr to an agxSWIGPINVOKE entry point, then rethrows any exception the
 * native side left pending. Ownership is tracked by swigCMemOwn. Dispose, called directly or from
 * the finalizer, releases the native vector at most once and then zeroes the handle. Enumeration
 * records the element count when it starts and stops once that count changes. CopyTo validates its
 * arguments in managed code before copying item by item.
 */
namespace agx {
	using global::System;
	using global::System.Runtime.InteropServices;

	public class Vec4Vector : CSBase, global::System.Collections.IEnumerable, global::System.Collections.Generic.IList<Vec4>, global::System.Collections.ICollection {
		/// <summary>
		/// Handle to the native vector; Dispose replaces it with a zero handle, which later calls
		/// then pass to native code.
		/// </summary>
		private HandleRef swigCPtr;
		/// <summary>
		/// True while this wrapper must release the native vector; it is cleared before release, so
		/// a second Dispose skips it.
		/// </summary>
		protected bool swigCMemOwn;
		/// <summary>
		/// Created lazily by the SyncRoot getter.
		/// </summary>
		private object _syncRoot;

		/// <summary>
		/// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose releases it;
		/// the base is given false and ownership lives in this class's own field.
		/// </summary>
		public Vec4Vector(IntPtr cPtr, bool cMemoryOwn) : base(false)  {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// Lets callers pass a possibly null wrapper to native calls: null maps to a zero handle
		/// instead of throwing.
		/// </summary>
		public static HandleRef getCPtr(Vec4Vector obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		protected void ReconfigureSwigPointer(IntPtr cPtr) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		/// <summary>
		/// Hashes the native address, which keeps it consistent with Equals, since Equals compares
		/// addresses.
		/// </summary>
		public override int GetHashCode() {
			return swigCPtr.Handle.GetHashCode();
		}

		/// <summary>
		/// Two distinct managed wrappers around the same native vector are equal; arguments of
		/// other types fall back to base.Equals.
		/// </summary>
		public override bool Equals(object rhs) {
			Vec4Vector lhs = rhs as Vec4Vector;
			if (lhs != null)
				return swigCPtr.Handle == lhs.swigCPtr.Handle;
			return base.Equals(rhs);
		}

		/// <summary>
		/// Checks null by reference first, so Equals is never called on a null left operand; two
		/// nulls compare equal.
		/// </summary>
		public static bool operator ==(Vec4Vector o1, Vec4Vector o2) {
			if (object.ReferenceEquals(o1, null))
				return object.ReferenceEquals(o2, null);
			return o1.Equals(o2);
		}

		public static bool operator !=(Vec4Vector o1, Vec4Vector o2) {
			return !(o1 == o2);
		}

		~Vec4Vector() {
			Dispose(false);
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Runs under a lock on this object so that Dispose and the finalizer cannot both release.
		/// Owned, non-zero handles are unreferenced if reference-counted and deleted otherwise; the
		/// handle is then zeroed.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			lock (this) {
				if (isReferencedClass() ) {
					if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
						swigCMemOwn = false;
						try {
							// An access violation from native code is swallowed so disposal
							// continues and the handle still gets zeroed.
							unreference();
						} catch (AccessViolationException) {}
					}
				} else if (swigCMemOwn && (swigCPtr.Handle != IntPtr.Zero)) {
					swigCMemOwn = false;
					agxSWIGPINVOKE.delete_Vec4Vector(swigCPtr);
				}
				
				swigCPtr = new HandleRef(null, IntPtr.Zero);
			}
		}


		/// <summary>
		/// Chains to the default constructor, so an empty native vector already exists when the
		/// null check runs; the foreach cast throws on any non-Vec4 element.
		/// </summary>
		public Vec4Vector(global::System.Collections.ICollection c) : this() {
			if (c == null)
				throw new ArgumentNullException ("c");
			foreach (Vec4 element in c) {
				this.Add(element);
			}
		}

		object global::System.Collections.ICollection.SyncRoot {
			get {
				// CompareExchange installs the new object only if none is set yet, so racing first
				// callers all receive the same instance.
				if (_syncRoot == null)
					global::System.Threading.Interlocked.CompareExchange<object>(ref _syncRoot, new object(), null);
				return _syncRoot;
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

		public Vec4 this[int index]  {
			get {
				return getitem(index);
			}
			set {
				setitem(index, value);
			}
		}

		/// <summary>
		/// Setting a value below the current Count throws; otherwise the value goes to reserve.
		/// Example: with 5 elements, Capacity = 3 throws and Capacity = 10 calls reserve(10).
		/// </summary>
		public int Capacity {
			get {
				return (int)capacity();
			}
			set {
				if (value < size())
					throw new ArgumentOutOfRangeException("Capacity");
				reserve((uint)(value));
			}
		}

		public int Count {
			get {
				// The native size is unsigned and is cast to int here.
				return (int)size();
			}
		}

		public bool IsSynchronized {
			get {
				return false;
			}
		}

		public void CopyTo(Vec4[] array)
		{
			CopyTo(0, array, 0, this.Count);
		}

		/// <summary>
		/// Copies the whole vector into array from arrayIndex, relying on the range checks of the
		/// four-argument CopyTo.
		/// </summary>
		public void CopyTo(Vec4[] array, int arrayIndex)
		{
			CopyTo(0, array, arrayIndex, this.Count);
		}
		/// <summary>
		/// The non-generic form casts to Vec4[], so any other array type throws
		/// InvalidCastException before anything is copied.
		/// </summary>
		void global::System.Collections.ICollection.CopyTo(Array array, int index) {
			CopyTo((Vec4[])array, index);
		}

		/// <summary>
		/// All arguments are validated before any element is read, so a rejected call leaves array
		/// untouched; elements are then fetched one at a time through getitemcopy.
		/// </summary>
		public void CopyTo(int index, Vec4[] array, int arrayIndex, int count)
		{
			if (array == null)
				throw new ArgumentNullException("array");
			if (index < 0)
				throw new ArgumentOutOfRangeException("index", "Value is less than zero");
			if (arrayIndex < 0)
				throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
			if (count < 0)
				throw new ArgumentOutOfRangeException("count", "Value is less than zero");
			if (array.Rank > 1)
				throw new ArgumentException("Multi dimensional array.", "array");
			// Example: with Count 4, index 2 and count 3, the sum 5 is greater than 4, so the call
			// throws; count 2 passes if array has two slots from arrayIndex.
			if (index+count > this.Count || arrayIndex+count > array.Length)
				throw new ArgumentException("Number of elements to copy is too large.");
			for (int i=0; i<count; i++)
				array.SetValue(getitemcopy(index+i), arrayIndex+i);
		}

		global::System.Collections.Generic.IEnumerator<Vec4> global::System.Collections.Generic.IEnumerable<Vec4>.GetEnumerator() {
			return new Vec4VectorEnumerator(this);
		}

		global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
			return new Vec4VectorEnumerator(this);
		}

		/// <summary>
		/// All three GetEnumerator forms return a fresh enumerator; foreach binds to this public
		/// typed one.
		/// </summary>
		public Vec4VectorEnumerator GetEnumerator() {
			return new Vec4VectorEnumerator(this);
		}

		// Type-safe enumerator
		/// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
		/// whenever the collection is modified. This has been done for changes in the size of the
		/// collection but not when one of the elements of the collection is modified as it is a bit
		/// tricky to detect unmanaged code that modifies the collection under our feet.
		public sealed class Vec4VectorEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<Vec4> {
			private Vec4Vector collectionRef;
			private int currentIndex;
			private object currentObject;
			/// <summary>
			/// Count recorded when enumeration began; once Count differs from it, MoveNext returns
			/// false.
			/// </summary>
			private int currentSize;

			/// <summary>
			/// Starts before the first element, so Current throws until MoveNext succeeds.
			/// </summary>
			public Vec4VectorEnumerator(Vec4Vector collection) {
				collectionRef = collection;
				currentIndex = -1;
				currentObject = null;
				currentSize = collectionRef.Count;
			}

			// Type-safe iterator Current
			public Vec4 Current {
				get {
					if (currentIndex == -1)
						throw new InvalidOperationException("Enumeration not started.");
					if (currentIndex > currentSize - 1)
						throw new InvalidOperationException("Enumeration finished.");
					// A null currentObject with a valid index means the last MoveNext failed.
					// Example: with a recorded size of 3 at index 0, adding an element makes Count
					// 4, MoveNext returns false, and Current throws here.
					if (currentObject == null)
						throw new InvalidOperationException("Collection modified.");
					return (Vec4)currentObject;
				}
			}

			// Type-unsafe IEnumerator.Current
			object global::System.Collections.IEnumerator.Current {
				get {
					return Current;
				}
			}

			/// <summary>
			/// Advances only while a next element exists and Count still equals the recorded size;
			/// on failure the index stays put and currentObject is cleared.
			/// </summary>
			public bool MoveNext() {
				int size = collectionRef.Count;
				bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
				if (moveOkay) {
					currentIndex++;
					// Reads through the indexer, and so through getitem, then stores the value in
					// currentObject.
					currentObject = collectionRef[currentIndex];
				} else {
					currentObject = null;
				}
				return moveOkay;
			}

			/// <summary>
			/// Rewinds first and then throws if Count changed, so even a failing Reset leaves the
			/// enumerator at its start.
			/// </summary>
			public void Reset() {
				currentIndex = -1;
				currentObject = null;
				if (collectionRef.Count != currentSize) {
					throw new InvalidOperationException("Collection modified.");
				}
			}

			/// <summary>
			/// Clears only the position; the collection itself is not disposed.
			/// </summary>
			public void Dispose() {
				currentIndex = -1;
				currentObject = null;
			}
		}

		public void Clear() {
			// Pattern shared by the native calls below: after the call returns, any exception
			// queued by the native side is rethrown here as a managed exception.
			agxSWIGPINVOKE.Vec4Vector_Clear(swigCPtr);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Add(Vec4 x) {
			agxSWIGPINVOKE.Vec4Vector_Add(swigCPtr, x);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		private uint size() {
			uint ret = agxSWIGPINVOKE.Vec4Vector_size(swigCPtr);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		private uint capacity() {
			uint ret = agxSWIGPINVOKE.Vec4Vector_capacity(swigCPtr);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		private void reserve(uint n) {
			agxSWIGPINVOKE.Vec4Vector_reserve(swigCPtr, n);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Allocates a new empty native vector that this wrapper owns.
		/// </summary>
		public Vec4Vector() : this(agxSWIGPINVOKE.new_Vec4Vector__SWIG_0(), true) {if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// A null other reaches native code as a zero handle through getCPtr.
		/// </summary>
		public Vec4Vector(Vec4Vector other) : this(agxSWIGPINVOKE.new_Vec4Vector__SWIG_1(Vec4Vector.getCPtr(other)), true) {if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Builds an owned native vector from capacity; unlike the Capacity setter, no managed
		/// range check runs here.
		/// </summary>
		public Vec4Vector(int capacity) : this(agxSWIGPINVOKE.new_Vec4Vector__SWIG_2(capacity), true) {if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Used only by CopyTo; the indexer goes through getitem instead.
		/// </summary>
		private Vec4 getitemcopy(int index) {
			Vec4 ret = agxSWIGPINVOKE.Vec4Vector_getitemcopy(swigCPtr, index);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		private Vec4 getitem(int index) {
			Vec4 ret = agxSWIGPINVOKE.Vec4Vector_getitem(swigCPtr, index);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		private void setitem(int index, Vec4 val) {
			agxSWIGPINVOKE.Vec4Vector_setitem(swigCPtr, index, val);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public void AddRange(Vec4Vector values) {
			agxSWIGPINVOKE.Vec4Vector_AddRange(swigCPtr, Vec4Vector.getCPtr(values));if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public Vec4Vector GetRange(int index, int count) {
			IntPtr cPtr = agxSWIGPINVOKE.Vec4Vector_GetRange(swigCPtr, index, count);
			// A zero native result becomes null; otherwise the new wrapper owns the returned
			// vector. The pending-exception check runs after wrapping.
			Vec4Vector ret = (cPtr == IntPtr.Zero) ? null : new Vec4Vector(cPtr, true);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Insert(int index, Vec4 x) {
			agxSWIGPINVOKE.Vec4Vector_Insert(swigCPtr, index, x);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public void InsertRange(int index, Vec4Vector values) {
			agxSWIGPINVOKE.Vec4Vector_InsertRange(swigCPtr, index, Vec4Vector.getCPtr(values));if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public void RemoveAt(int index) {
			agxSWIGPINVOKE.Vec4Vector_RemoveAt(swigCPtr, index);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public void RemoveRange(int index, int count) {
			agxSWIGPINVOKE.Vec4Vector_RemoveRange(swigCPtr, index, count);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Same null-or-owned wrapping as GetRange.
		/// </summary>
		public static Vec4Vector Repeat(Vec4 value, int count) {
			IntPtr cPtr = agxSWIGPINVOKE.Vec4Vector_Repeat(value, count);
			Vec4Vector ret = (cPtr == IntPtr.Zero) ? null : new Vec4Vector(cPtr, true);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Reverse() {
			agxSWIGPINVOKE.Vec4Vector_Reverse__SWIG_0(swigCPtr);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Reverse(int index, int count) {
			agxSWIGPINVOKE.Vec4Vector_Reverse__SWIG_1(swigCPtr, index, count);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetRange(int index, Vec4Vector values) {
			agxSWIGPINVOKE.Vec4Vector_SetRange(swigCPtr, index, Vec4Vector.getCPtr(values));if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool Contains(Vec4 value) {
			bool ret = agxSWIGPINVOKE.Vec4Vector_Contains(swigCPtr, value);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public int IndexOf(Vec4 value) {
			int ret = agxSWIGPINVOKE.Vec4Vector_IndexOf(swigCPtr, value);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public int LastIndexOf(Vec4 value) {
			int ret = agxSWIGPINVOKE.Vec4Vector_LastIndexOf(swigCPtr, value);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public bool Remove(Vec4 value) {
			bool ret = agxSWIGPINVOKE.Vec4Vector_Remove(swigCPtr, value);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		/// <summary>
		/// Backs Set; a false return from native code makes Set throw.
		/// </summary>
		private  bool  SetVector(Vec4[] vector_input_ptr, int count) {
			bool ret = agxSWIGPINVOKE.Vec4Vector_SetVector(swigCPtr, vector_input_ptr, count);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		private  bool  GetVector(Vec4[] vector_output_ptr, int count) {
			bool ret = agxSWIGPINVOKE.Vec4Vector_GetVector(swigCPtr, vector_output_ptr, count);if (agxSWIGPINVOKE.SWIGPendingException.Pending) throw agxSWIGPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}
		/// <summary>
		/// A null array fails on data.Length before any native call.
		/// </summary>
		public void Set(Vec4[] data) {
			// Passes the array length as the count; a rejected set throws, as in Get.
			if (SetVector(data, data.Length) == false)
				throw new ArgumentException(string.Format("Provided array length {0} does not match native array length {1}", data.Length, this.Count));
		}
		/// <summary>
		/// On a false native result, the message reports the array length and the current Count,
		/// for example 3 against 4.
		/// </summary>
		public void Get(Vec4[] data) {
			if (GetVector(data, data.Length) == false)
				throw new ArgumentException(string.Format("Provided array length {0} does not match native array length {1}", data.Length, this.Count));
		}
	}
}
