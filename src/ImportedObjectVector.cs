namespace Dynamo.Proxy {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/** An <code>ImportedObject</code> container using an (STL) vector with additional element access methods.<br>
As an STL-style container it is also possible to iterate over the elements using
[<code>IEnumerator</code> and <code>IEnumerator<ImportedObject></code>](http://msdn.microsoft.com/en-us/library/system.collections.ienumerator.aspx).  **/
public class ImportedObjectVector : global::System.IDisposable, global::System.Collections.IEnumerable,
    global::System.Collections.Generic.IList<ImportedObject>
{
  /// <summary>
  /// Native pointer to the wrapped vector. It becomes a zero handle after Dispose, and later calls
  /// then pass a null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper frees the native vector on Dispose. Wrappers built with false only
  /// view memory owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  internal ImportedObjectVector(nint cPtr, bool cMemoryOwn)
  {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ImportedObjectVector obj)
  {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }


  /// <summary>
  /// Runs if Dispose was never called, so an owned native vector is still freed.
  /// </summary>
  ~ImportedObjectVector()
  {
    Dispose(false);
  }

  /** <summary>Call <ref a="global::System.IDisposable.Dispose"/> to cleanup the native object. </summary> **/
  public void Dispose()
  {
    Dispose(true);
    // After an explicit Dispose the handle is already zero, so the finalizer would only repeat a
    // no-op.
    global::System.GC.SuppressFinalize(this);
  }

  /** <summary> Finalize the underlying native object. This is not typically called directly
   *   but triggered indirectly by GC. </summary> **/
  protected virtual void Dispose(bool disposing)
  {
    // The lock keeps an explicit Dispose and another Dispose call on the same object from both
    // deleting the native vector.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated call can never free the same
          // native vector twice.
          swigCMemOwn = false;
          global::Dynamo.Proxy.libxlatePINVOKE.delete_ImportedObjectVector(swigCPtr);
        }
        // The handle is zeroed even when this wrapper does not own the memory, so a borrowed view
        // also detaches.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /**<summary>
   Initialises this instance based on a C# generic,  <code>IEnumerable</code> type.
   Due to limitations in the native wrapper tuple and map variants not currently being supported.
   </summary>
   **/
  public ImportedObjectVector(System.Collections.IEnumerable c) : this() {
    // The null check happens after this() has already allocated the native vector.
    if (c == null)
      throw new ArgumentNullException("c");
    // Each element is cast to ImportedObject. An element of another type throws partway through,
    // and the elements added before it stay in the vector.
    foreach (ImportedObject element in c) {
      this.Add(element);
    }
  }
  /**<summary>
   Initialises this instance based on a C#, generic  <code>IEnumerable</code> type.
   Due to limitations in the native wrapper tuple and map variants not currently being supported.
   </summary>
   **/
  public ImportedObjectVector(global::System.Collections.Generic.IEnumerable<ImportedObject> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ImportedObject element in c) {
      this.Add(element);
    }
  }

  // Common methods such as CopyTo, ToArray etc added when IList was implemented ***

  /** <summary>Always false</summary> **/
  public bool IsFixedSize {
    get {
      return false;
    }
  }

  /** <summary>Always false</summary> **/
  public bool IsReadOnly {
    get {
      return false;
    }
  }



  /** <summary>Index based element access</summary> **/
  public ImportedObject this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }


  /** <summary>Get or Set the number of elements the collection may store.</summary> **/
  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // Capacity cannot drop below Count. A negative value is also rejected, because int and uint
      // compare as long here.
      if (value < size())
	throw new ArgumentOutOfRangeException("Capacity");
      // The cast to uint is safe only because negative values were rejected above.
      this.reserve((uint)value);
    }
  }

  /** <summary>Same as <code>size()</code></summary> **/
  public int Count {
    get {
      return (int)size();
    }
  }


  /** <summary>Always false</summary> **/
  public bool IsSynchronized {
    get {
      return false;
    }
  }

  /** <summary>Copies this collection to an <code>array</code></summary> **/
  public void CopyTo(ImportedObject[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  /** <summary>Copies this collection to an <code>array</code></summary> **/
  public void CopyTo(ImportedObject[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /** <summary>Copies <code>count</code> number of elements from an <code>index</code> in this
  collection to an <code>ImportedObject</code> <code>array</code> starting at position <code>arrayIndex</code> within the array.</summary> **/
  public void CopyTo(int index, ImportedObject[] array, int arrayIndex, int count)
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
    // For example, with Count 5, index 3 and count 3, the copy would need element 5, so it throws
    // before copying anything.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Elements come through getitemcopy. The wrappers it returns are created with cMemoryOwn
    // false.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  /** <summary>Copies this collection to an <code>ImportedObject</code> array</summary> **/
  public ImportedObject[] ToArray()
  {
    // An empty vector yields an empty array.
    ImportedObject[] array = new ImportedObject[this.Count];
    this.CopyTo(array);
    return array;
  }

  IEnumerator<ImportedObject> IEnumerable<ImportedObject>.GetEnumerator() {
    return new ImportedObjectVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator()
  {
    return new ImportedObjectVectorEnumerator(this);
  }

  /** <summary>Returns an enumerator that can iterate through this collection.</summary> **/
  public ImportedObjectVectorEnumerator GetEnumerator()
  {
    return new ImportedObjectVectorEnumerator(this);
  }

  /** <summary>
  A C# enumerator for the <code>ImportedObject</code> container that will iterate over all the elements in the container.
  </summary>
   **/
  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class ImportedObjectVectorEnumerator : global::System.Collections.IEnumerator
    , global::System.Collections.Generic.IEnumerator<ImportedObject>
{
    private ImportedObjectVector collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    /// <summary>
    /// currentSize is a snapshot of Count. MoveNext and Reset compare against it to detect a size
    /// change.
    /// </summary>
    public ImportedObjectVectorEnumerator(ImportedObjectVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    /** <summary>Type-safe iterator Current</summary> **/
    public ImportedObject Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        // An index past the last element means MoveNext has already returned false. For example,
        // with 3 elements, index 3 is past the end.
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // null doubles as the "modified" marker. A null element returned by getitem is therefore
        // also reported as "Collection modified."
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (ImportedObject)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /** <summary>Move to the next element in the collection</summary> **/
    public bool MoveNext() {
      int size = collectionRef.Count;
      // This fails both at the end and whenever Count differs from the snapshot. Replacing an
      // element without changing the size goes undetected.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // The indexer goes through getitem, which builds a wrapper that does not own the element.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    /** <summary>Reset the enumerator to prior to the first element.</summary> **/
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // The enumerator is rewound before the check, but the snapshot is kept. After a size change
      // every later MoveNext keeps returning false.
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /** <summary>Dispose of this enumerator.</summary> **/
    public void Dispose() {
        // Only the cursor is reset. No native memory belongs to the enumerator.
        currentIndex = -1;
        currentObject = null;
    }
  }

  /** <summary>Default constructor</summary> **/
  public ImportedObjectVector() : this(libxlatePINVOKE.new_ImportedObjectVector__SWIG_0(), true) {
  }

  /** <summary>Copy constructor</summary> **/
  public ImportedObjectVector(ImportedObjectVector other) : this(libxlatePINVOKE.new_ImportedObjectVector__SWIG_1(ImportedObjectVector.getCPtr(other)), true) {
    // Native errors are queued rather than thrown across the call. They are rethrown here once the
    // call returns.
    if (libxlatePINVOKE.SWIGPendingException.Pending) throw libxlatePINVOKE.SWIGPendingException.Retrieve();
  }

  /** <summary>Initialize with the given initial capacity</summary> **/
  public ImportedObjectVector(int capacity) : this(libxlatePINVOKE.new_ImportedObjectVector__SWIG_2(capacity), true) {
    if (libxlatePINVOKE.SWIGPendingException.Pending) throw libxlatePINVOKE.SWIGPendingException.Retrieve();
  }

  /** <summary>Removes all elements from the collection.</summary> **/
  public void Clear() {
    libxlatePINVOKE.ImportedObjectVector_Clear(swigCPtr);
  }

  /** <summary>Add a new element to the end of the container.</summary> **/
  public void Add(ImportedObject x) {
    // A null element is passed as a zero pointer, and no pending-exception check follows this
    // call.
    libxlatePINVOKE.ImportedObjectVector_Add(swigCPtr, ImportedObject.getCPtr(x));
  }

  private uint size() {
    return libxlatePINVOKE.ImportedObjectVector_size(swigCPtr);
  }

  private uint capacity() {
    return libxlatePINVOKE.ImportedObjectVector_capacity(swigCPtr);
  }

  private void reserve(uint n) {
    libxlatePINVOKE.ImportedObjectVector_reserve(swigCPtr, n);
  }

  private ImportedObject getitemcopy(int index) {
    global::System.IntPtr cPtr = libxlatePINVOKE.ImportedObjectVector_getitemcopy(swigCPtr, index);
    // A zero pointer becomes null. Otherwise the wrapper is created with cMemoryOwn false, so
    // disposing it never frees the element inside the vector.
    ImportedObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new ImportedObject(cPtr, false);
    if (libxlatePINVOKE.SWIGPendingException.Pending) throw libxlatePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ImportedObject getitem(int index) {
    global::System.IntPtr cPtr = libxlatePINVOKE.ImportedObjectVector_getitem(swigCPtr, index);
    // Same ownership rule as getitemcopy: the returned wrapper does not own the native element.
    ImportedObject ret = (cPtr == global::System.IntPtr.Zero) ? null : new ImportedObject(cPtr, false);
    if (libxlatePINVOKE.SWIGPendingException.Pending) throw libxlatePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ImportedObject val) {
    libxlatePINVOKE.ImportedObjectVector_setitem(swigCPtr, index, ImportedObject.getCPtr(val));
    if (libxlatePINVOKE.SWIGPendingException.Pending) throw libxlatePINVOKE.SWIGPendingException.Retrieve();
  }

  /** <summary>Add a range of new elements to the end of the container.</summary> **/
  public void AddRange(ImportedObjectVector values) {
    libxlatePINVOKE.ImportedObjectVector_AddRange(swigCPtr, ImportedObjectVector.getCPtr(values));
    if (libxlatePINVOKE.SWIGPendingException.Pending) throw libxlatePINVOKE.SWIGPendingException.Retrieve();
  }

  /** <summary>Returns a new collection holding <code>count</code> elements starting at <code>index</code>.</summary> **/
  public ImportedObjectVector GetRange(int index, int count) {
    global::System.IntPtr cPtr = libxlatePINVOKE.ImportedObjectVector_GetRange(swigCPtr, index, count);
    // The new vector is owned by the caller, who should dispose it.
    ImportedObjectVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new ImportedObjectVector(cPtr, true);
    if (libxlatePINVOKE.SWIGPendingException.Pending) throw libxlatePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** <summary>Insert a new element at the desired index of the collection.</summary> **/
  public void Insert(int index, ImportedObject x) {
    libxlatePINVOKE.ImportedObjectVector_Insert(swigCPtr, index, ImportedObject.getCPtr(x));
    if (libxlatePINVOKE.SWIGPendingException.Pending) throw libxlatePINVOKE.SWIGPendingException.Retrieve();
  }

  /** <summary>Insert a sequence of new elements, starting at a particular index.</summary> **/
  public void InsertRange(int index, ImportedObjectVector values) {
    libxlatePINVOKE.ImportedObjectVector_InsertRange(swigCPtr, index, ImportedObjectVector.getCPtr(values));
    if (libxlatePINVOKE.SWIGPendingException.Pending) throw libxlatePINVOKE.SWIGPendingException.Retrieve();
  }

  /** <summary>Removes an element from the <code>ImportedObject</code></summary> **/
  public void RemoveAt(int index) {
    libxlatePINVOKE.ImportedObjectVector_RemoveAt(swigCPtr, index);
    if (libxlatePINVOKE.SWIGPendingException.Pending) throw libxlatePINVOKE.SWIGPendingException.Retrieve();
  }

  /** <summary>Removes a range of elements in the <code>ImportedObject</code></summary> **/
  public void RemoveRange(int index, int count) {
    libxlatePINVOKE.ImportedObjectVector_RemoveRange(swigCPtr, index, count);
    if (libxlatePINVOKE.SWIGPendingException.Pending) throw libxlatePINVOKE.SWIGPendingException.Retrieve();
  }

  /** <summary>Constructs a collection holding <code>count</code> copies of <code>value</code>.</summary> **/
  public static ImportedObjectVector Repeat(ImportedObject value, int count) {
    global::System.IntPtr cPtr = libxlatePINVOKE.ImportedObjectVector_Repeat(ImportedObject.getCPtr(value), count);
    // The result is an owning vector. A null value is passed as a zero pointer.
    ImportedObjectVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new ImportedObjectVector(cPtr, true);
    if (libxlatePINVOKE.SWIGPendingException.Pending) throw libxlatePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** <summary>Reverses the order in which the elements of a collection appear.</summary> **/
  public void Reverse() {
    // Unlike the ranged overload, this call has no pending-exception check.
    libxlatePINVOKE.ImportedObjectVector_Reverse__SWIG_0(swigCPtr);
  }

  /** <summary>Reverses the order of the elements in the specified range.</summary> **/
  public void Reverse(int index, int count) {
    libxlatePINVOKE.ImportedObjectVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (libxlatePINVOKE.SWIGPendingException.Pending) throw libxlatePINVOKE.SWIGPendingException.Retrieve();
  }

  /** <summary>Overwrites the elements starting at <code>index</code> with the <code>values</code> passed in.</summary> **/
  public void SetRange(int index, ImportedObjectVector values) {
    libxlatePINVOKE.ImportedObjectVector_SetRange(swigCPtr, index, ImportedObjectVector.getCPtr(values));
    if (libxlatePINVOKE.SWIGPendingException.Pending) throw libxlatePINVOKE.SWIGPendingException.Retrieve();
  }

  /** <summary>Whether the <code>ImportedObject</code> contains a particular element.</summary> **/
  public bool Contains(ImportedObject value) {
    // A null value is passed as a zero pointer, and the comparison is done on the native side.
    bool ret = libxlatePINVOKE.ImportedObjectVector_Contains(swigCPtr, ImportedObject.getCPtr(value));
    return ret;
  }

  /** <summary>The index of the first occurrence of the specified element.</summary> **/
  public int IndexOf(ImportedObject value) {
    int ret = libxlatePINVOKE.ImportedObjectVector_IndexOf(swigCPtr, ImportedObject.getCPtr(value));
    return ret;
  }

  /** <summary>The index of the last occurrence of the specified element.</summary> **/
  public int LastIndexOf(ImportedObject value) {
    int ret = libxlatePINVOKE.ImportedObjectVector_LastIndexOf(swigCPtr, ImportedObject.getCPtr(value));
    return ret;
  }

  /** <summary>Remove the first occurrence of an element from the <code>ImportedObject</code>.</summary> **/
  public bool Remove(ImportedObject value) {
    bool ret = libxlatePINVOKE.ImportedObjectVector_Remove(swigCPtr, ImportedObject.getCPtr(value));
    return ret;
  }

}

}
