namespace Dynamo.Proxy {

using System;
using System.Runtime.InteropServices;

/** <summary>
 * A read-only view of a native vector of double values, owned by the caller that receives it
 </summary> **/
public class DoubleVector : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DoubleVector(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DoubleVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DoubleVector() {
    Dispose(false);
  }

  /** <summary>Call <ref a="global::System.IDisposable.Dispose"/> to cleanup the native object. </summary> **/
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /** <summary> Finalize the underlying native object. Only an owning wrapper deletes it. </summary> **/
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::Dynamo.Proxy.libxlatePINVOKE.delete_DoubleVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /** <summary>Index based element access</summary> **/
  public double this[int index] {
    get {
      return getitem(index);
    }
  }

  /** <summary>Number of elements</summary> **/
  public int Count {
    get {
      return (int)libxlatePINVOKE.DoubleVector_size(swigCPtr);
    }
  }

  private double getitem(int index) {
    double ret = libxlatePINVOKE.DoubleVector_getitem(swigCPtr, index);
    if (libxlatePINVOKE.SWIGPendingException.Pending) throw libxlatePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
