// Stand-in for the native importer's part of libxlate: the real library creates layers, meshes and
// instances when it reads a file. This class has the stand-in library (libxlate.cpp) create them
// from given contents and wraps them with the proxies. Only the tests and the example compile it in.
namespace Dynamo.Proxy {

using System;
using System.Runtime.InteropServices;

internal static class StubImporter {

  /** <summary>A new layer, owned by the caller</summary> **/
  public static Layer ImportLayer(string id, string description, string[] itemIds, string[] styleIds) {
    return new Layer(StubImporter_new_Layer(id, description, itemIds, itemIds.Length, styleIds, styleIds.Length), true);
  }

  /** <summary>A new instance of the object with id childId, owned by the caller; transform holds 16 values, column-wise</summary> **/
  public static Instance ImportInstance(string id, string childId, string[] styleIds, string[] netStyleIds,
      string[] parameterIds, string[] parameterValues, double[] transform) {
    return new Instance(StubImporter_new_Instance(id, childId, styleIds, styleIds.Length, netStyleIds, netStyleIds.Length,
        parameterIds, parameterValues, parameterIds.Length, transform, transform.Length), true);
  }

  /** <summary>Adds a vertex to the mesh</summary> **/
  public static void AddVertex(IndexMesh mesh, double x, double y, double z) {
    StubImporter_IndexMesh_AddVertex(IndexMesh.getCPtr(mesh), x, y, z);
  }

  /** <summary>Adds a facet through the given vertex indices to the mesh</summary> **/
  public static void AddFacet(IndexMesh mesh, params uint[] vertexIndices) {
    StubImporter_IndexMesh_AddFacet(IndexMesh.getCPtr(mesh), vertexIndices, vertexIndices.Length);
  }

  [DllImport("libxlate")]
  static extern IntPtr StubImporter_new_Layer([MarshalAs(UnmanagedType.LPWStr)] string id,
      [MarshalAs(UnmanagedType.LPWStr)] string description,
      [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] string[] itemIds, int itemCount,
      [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] string[] styleIds, int styleCount);

  [DllImport("libxlate")]
  static extern IntPtr StubImporter_new_Instance([MarshalAs(UnmanagedType.LPWStr)] string id,
      [MarshalAs(UnmanagedType.LPWStr)] string childId,
      [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] string[] styleIds, int styleCount,
      [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] string[] netStyleIds, int netStyleCount,
      [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] string[] parameterIds,
      [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPWStr)] string[] parameterValues, int parameterCount,
      double[] transform, int transformCount);

  [DllImport("libxlate")]
  static extern void StubImporter_IndexMesh_AddVertex(HandleRef mesh, double x, double y, double z);

  [DllImport("libxlate")]
  static extern void StubImporter_IndexMesh_AddFacet(HandleRef mesh, uint[] vertexIndices, int count);
}

}
