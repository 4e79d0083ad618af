/*
 * Wraps a native mesh object and reads its vertices and facets through libxlatePINVOKE calls.
 * Counts come from GetNumVertices and GetNumFacets; each facet's vertex count and per-vertex
 * indices come from GetNumFacetVertices and GetFacetVertexIndex, and positions from
 * GetVertexCoordinates.
 */
namespace Dynamo.Proxy {

using System;
using System.Runtime.InteropServices;

/** <summary>
 * Index mesh. Provides Faceted BREP
 </summary> **/
public class IndexMesh : ImportedObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the original pointer for
  /// mesh-specific calls; ownership goes to the base as cMemoryOwn.
  /// </summary>
  internal IndexMesh(nint cPtr, bool cMemoryOwn) : base(libxlatePINVOKE.IndexMesh_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IndexMesh obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before base.Dispose runs, so the base sees the object as no longer
        // owned once delete_IndexMesh has run here.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          global::Dynamo.Proxy.libxlatePINVOKE.delete_IndexMesh(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public IndexMesh(string objectId) : this(libxlatePINVOKE.new_IndexMesh(objectId), true) {
    if (libxlatePINVOKE.SWIGPendingException.Pending) throw libxlatePINVOKE.SWIGPendingException.Retrieve();
  }

  /** <summary>Number of vertices</summary> **/
  public uint GetNumVertices() {
    uint ret = libxlatePINVOKE.IndexMesh_GetNumVertices(swigCPtr);
    return ret;
  }

  /** <summary>Coordinates of a vertex</summary> **/
  public DoubleVector GetVertexCoordinates(uint ivertex) {
    // The vector is created as owner of the returned native pointer, so disposing it releases that
    // memory.
    DoubleVector ret = new DoubleVector(libxlatePINVOKE.IndexMesh_GetVertexCoordinates(swigCPtr, ivertex), true);
    return ret;
  }

  /** <summary>Number of facets</summary> **/
  public uint GetNumFacets() {
    uint ret = libxlatePINVOKE.IndexMesh_GetNumFacets(swigCPtr);
    return ret;
  }

  /** <summary>Number of vertices in a facet</summary> **/
  public uint GetNumFacetVertices(uint ifacet) {
    uint ret = libxlatePINVOKE.IndexMesh_GetNumFacetVertices(swigCPtr, ifacet);
    return ret;
  }

  /** <summary>Index of the j-th vertex in the i-th facet</summary> **/
  public uint GetFacetVertexIndex(uint ifacet, uint jvertex) {
    uint ret = libxlatePINVOKE.IndexMesh_GetFacetVertexIndex(swigCPtr, ifacet, jvertex);
    return ret;
  }

}

}
