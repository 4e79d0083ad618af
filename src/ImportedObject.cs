namespace Dynamo.Proxy {

using System;
using System.Runtime.InteropServices;

/** <summary>
 * Base of every imported object: layers, meshes and instances
 </summary> **/
public class ImportedObject : global::System.IDisposable {
  /// <summary>
  /// Native pointer typed as the base class. Derived proxies pass the upcast pointer here.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper frees the native object on Dispose. Derived proxies share this flag.
  /// </summary>
  protected bool swigCMemOwn;

  internal ImportedObject(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ImportedObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ImportedObject() {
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
          global::Dynamo.Proxy.libxlatePINVOKE.delete_ImportedObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}
