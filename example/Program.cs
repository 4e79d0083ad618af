// Imports a layer, two meshes and two instances through the stand-in importer, then reads them back
// through the proxies.
using System;
using System.Linq;
using Dynamo.Proxy;

static string Join(WstringVector v) => string.Join(", ", Enumerable.Range(0, v.Count).Select(i => v[i]));

static string Matrix(DoubleVector v) => string.Join(" ", Enumerable.Range(0, v.Count).Select(i => v[i]));

var none = new string[0];
using var layer = StubImporter.ImportLayer("layer-1", "Ground floor", new[] { "box", "roof" }, new[] { "concrete" });
using var box = new IndexMesh("box");
foreach (var (x, y, z) in new[] { (0.0, 0.0, 0.0), (1.0, 0.0, 0.0), (1.0, 1.0, 0.0), (0.0, 1.0, 0.0) })
  StubImporter.AddVertex(box, x, y, z);
StubImporter.AddFacet(box, 0, 1, 2, 3);
using var roof = new IndexMesh("roof");
StubImporter.AddVertex(roof, 0, 0, 2);
// Column-wise transforms: a translation by (5, 0, 0) and a scale by 2.
using var instance = StubImporter.ImportInstance("box-1", "box", new[] { "red" }, none, new[] { "height", "label" },
    new[] { "3", "store" }, new double[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 5, 0, 0, 1 });
using var scaled = StubImporter.ImportInstance("box-2", "box", none, none, none, none,
    new double[] { 2, 0, 0, 0, 0, 2, 0, 0, 0, 0, 2, 0, 0, 0, 0, 1 });

using var objects = new ImportedObjectVector(new ImportedObject[] { layer, box, roof, instance, scaled });

Console.WriteLine($"Layer: {layer.GetDescription()}; items: {Join(layer.GetItemIds())}; styles: {Join(layer.GetStyleIds())}");
Console.WriteLine($"Mesh box: {box.GetNumVertices()} vertices; first facet: "
    + string.Join(" ", Enumerable.Range(0, (int)box.GetNumFacetVertices(0)).Select(j => box.GetFacetVertexIndex(0, (uint)j))));
Console.WriteLine($"Instance of: {instance.GetChildId()}; parameters: {Join(instance.GetParameterIds())} = {Join(instance.GetParametersValues())}");
Console.WriteLine($"Objects found for the instance: {instance.GetObjects(objects).Count}");
Console.WriteLine($"Transform product: {Matrix(Instance.GetMultiplication(instance.GetTransform(), scaled.GetTransform()))}");
