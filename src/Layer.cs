/*
 * Wraps a native layer object and returns its description plus its item and style id lists through
 * libxlatePINVOKE calls. Disposal releases the layer-specific pointer first and then hands over to
 * the base class.
 */
namespace Dynamo.Proxy {

using System;
using System.Runtime.InteropServices;

/** <summary>
 * Information about a layer
 </summary> **/
public class Layer : ImportedObject {
  private HandleRef swigCPtr;

  internal Layer(nint cPtr, bool cMemoryOwn) : base(libxlatePINVOKE.Layer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Layer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle marks an already disposed layer, so a repeated Dispose deletes nothing twice
      // and only calls base.Dispose.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::Dynamo.Proxy.libxlatePINVOKE.delete_Layer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /** <summary>Returns description</summary> **/
  public string GetDescription() {
    string ret = libxlatePINVOKE.Layer_GetDescription(swigCPtr);
    return ret;
  }

  /** <summary>Returns ItemIds</summary> **/
  public WstringVector GetItemIds() {
    // Each call builds a new owning WstringVector that the caller disposes.
    WstringVector ret = new WstringVector(libxlatePINVOKE.Layer_GetItemIds(swigCPtr), true);
    return ret;
  }

  /** <summary>Returns StyleIds</summary> **/
  public WstringVector GetStyleIds() {
    WstringVector ret = new WstringVector(libxlatePINVOKE.Layer_GetStyleIds(swigCPtr), true);
    return ret;
  }

}

}
