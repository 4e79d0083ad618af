namespace Dynamo.Proxy {

using System;
using System.Runtime.InteropServices;

/** <summary>
 * Instance contain references to a object and its styles
 </summary> **/
public class Instance : ImportedObject {
  /// <summary>
  /// This is a handle typed as Instance. The base class keeps the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  internal Instance(nint cPtr, bool cMemoryOwn) : base(libxlatePINVOKE.Instance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Instance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The derived delete runs first and clears the shared ownership flag, and only then does
  /// base.Dispose run.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::Dynamo.Proxy.libxlatePINVOKE.delete_Instance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /** <summary>Id of the object the instance refers to</summary> **/
  public string GetChildId() {
    string ret = libxlatePINVOKE.Instance_GetChildId(swigCPtr);
    return ret;
  }

  /** <summary>Favoured styles</summary> **/
  public WstringVector GetStyleIds() {
    // Every WstringVector returned by these getters is created as owning, so the caller disposes
    // it.
    WstringVector ret = new WstringVector(libxlatePINVOKE.Instance_GetStyleIds(swigCPtr), true);
    return ret;
  }

  /** <summary>The style Ids to override the style Ids defined in the object's Layer (if not empty)</summary> **/
  public WstringVector GetNetStyleIds() {
    WstringVector ret = new WstringVector(libxlatePINVOKE.Instance_GetNetStyleIds(swigCPtr), true);
    return ret;
  }

  /** <summary>Parameter IDs</summary> **/
  public WstringVector GetParameterIds() {
    WstringVector ret = new WstringVector(libxlatePINVOKE.Instance_GetParameterIds(swigCPtr), true);
    return ret;
  }

  /** <summary>Parameter values</summary> **/
  public WstringVector GetParametersValues() {
    WstringVector ret = new WstringVector(libxlatePINVOKE.Instance_GetParametersValues(swigCPtr), true);
    return ret;
  }

  /** <summary>Returns imported objects that define Instance (or Primary) geometry</summary> **/
  public virtual ImportedObjectVector GetObjects(ImportedObjectVector objects) {
    // The returned vector is owning. A null objects argument is passed as a zero pointer.
    ImportedObjectVector ret = new ImportedObjectVector(libxlatePINVOKE.Instance_GetObjects(swigCPtr, ImportedObjectVector.getCPtr(objects)), true);
    if (libxlatePINVOKE.SWIGPendingException.Pending) throw libxlatePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /** <summary>Returns the transformation matrix of the instance as a 16 element vector. Values are ordered column-wise.</summary> **/
  public virtual DoubleVector GetTransform() {
    // With column-wise order, the entry at row r and column c sits at index c*4+r. For example,
    // row 1, column 3 is index 13.
    DoubleVector ret = new DoubleVector(libxlatePINVOKE.Instance_GetTransform(swigCPtr), true);
    return ret;
  }

  /** <summary>An utility function that perform the multiplication of two matrices. Matrices are passed and returned as 16 element vectors. Values are ordered column-wise.</summary> **/
  public static DoubleVector GetMultiplication(DoubleVector transA, DoubleVector transB) {
    // Both inputs must be 16-element vectors. A native error surfaces here as a rethrown pending
    // exception.
    DoubleVector ret = new DoubleVector(libxlatePINVOKE.Instance_GetMultiplication(DoubleVector.getCPtr(transA), DoubleVector.getCPtr(transB)), true);
    if (libxlatePINVOKE.SWIGPendingException.Pending) throw libxlatePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
