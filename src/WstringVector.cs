namespace Dynamo.Proxy {

using System;
using System.Runtime.InteropServices;

/** <summary>
 * A read-only view of a native vector of string values, owned by the caller that receives it
 </summary> **/
public class WstringVector : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal WstringVector(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(WstringVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WstringVector() {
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
          global::Dynamo.Proxy.libxlatePINVOKE.delete_WstringVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /** <summary>Index based element access</summary> **/
  public string this[int index] {
    get {
      return getitem(index);
    }
  }

  /** <summary>Number of elements</summary> **/
  public int Count {
    get {
      return (int)libxlatePINVOKE.WstringVector_size(swigCPtr);
    }
  }

  private string getitem(int index) {
    string ret = libxlatePINVOKE.WstringVector_getitem(swigCPtr, index);
    if (libxlatePINVOKE.SWIGPendingException.Pending) throw libxlatePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
