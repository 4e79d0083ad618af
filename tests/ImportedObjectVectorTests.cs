using System;
using System.Collections.Generic;
using Dynamo.Proxy;
using Xunit;

public class ImportedObjectVectorTests {
  readonly IndexMesh a = new IndexMesh("a"), b = new IndexMesh("b"), c = new IndexMesh("c");

  // Elements come back as new base wrappers, so they are compared by native pointer.
  static IntPtr Ptr(ImportedObject o) => ImportedObject.getCPtr(o).Handle;

  static void AssertElements(ImportedObjectVector v, params ImportedObject[] expected) {
    Assert.Equal(Array.ConvertAll(expected, Ptr), Array.ConvertAll(v.ToArray(), Ptr));
  }

  [Fact]
  public void ListOperations() {
    var v = new ImportedObjectVector(4);
    Assert.True(v.Capacity >= 4);
    v.Add(a);
    v.Add(c);
    v.Insert(1, b);
    Assert.Equal(3, v.Count);
    Assert.Equal(Ptr(b), Ptr(v[1]));
    v[2] = a;
    AssertElements(v, a, b, a);
    Assert.Equal(0, v.IndexOf(a));
    Assert.Equal(2, v.LastIndexOf(a));
    Assert.Equal(-1, v.IndexOf(c));
    Assert.False(v.Contains(c));
    Assert.True(v.Remove(a));
    Assert.False(v.Remove(c));
    v.RemoveAt(0);
    AssertElements(v, a);
    v.Clear();
    Assert.Equal(0, v.Count);
  }

  [Fact]
  public void RangeOperations() {
    var v = new ImportedObjectVector(new ImportedObject[] { a, b });
    v.AddRange(v);
    AssertElements(v, a, b, a, b);
    AssertElements(v.GetRange(1, 2), b, a);
    v.InsertRange(1, ImportedObjectVector.Repeat(c, 2));
    AssertElements(v, a, c, c, b, a, b);
    v.RemoveRange(1, 3);
    AssertElements(v, a, a, b);
    v.SetRange(1, new ImportedObjectVector(new ImportedObject[] { c }));
    AssertElements(v, a, c, b);
    v.Reverse(0, 2);
    AssertElements(v, c, a, b);
    v.Reverse();
    AssertElements(v, b, a, c);
  }

  [Fact]
  public void CopyingOutAndEnumerating() {
    var v = new ImportedObjectVector(new ImportedObject[] { a, b, c });
    var array = new ImportedObject[4];
    v.CopyTo(array, 1);
    Assert.Null(array[0]);
    Assert.Equal(new[] { Ptr(a), Ptr(b), Ptr(c) }, Array.ConvertAll(array[1..], Ptr));
    var seen = new List<IntPtr>();
    foreach (ImportedObject o in v)
      seen.Add(Ptr(o));
    Assert.Equal(new[] { Ptr(a), Ptr(b), Ptr(c) }, seen);

    var e = v.GetEnumerator();
    Assert.True(e.MoveNext());
    v.Add(a);
    Assert.False(e.MoveNext());
    Assert.Equal("Collection modified.", Assert.Throws<InvalidOperationException>(() => e.Current).Message);
  }

  [Fact]
  public void NativeErrorsAreRethrown() {
    var v = new ImportedObjectVector(new ImportedObject[] { a, b });
    Assert.Equal("index", Assert.Throws<ArgumentOutOfRangeException>(() => v[2]).ParamName);
    Assert.Contains("invalid range", Assert.Throws<ArgumentException>(() => v.GetRange(1, 2)).Message);
    Assert.Throws<ArgumentNullException>(() => v.AddRange(null));
    AssertElements(v, a, b);
  }
}
