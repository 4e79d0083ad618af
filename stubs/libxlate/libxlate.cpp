// Stand-in for the native library libxlate, which can't be had here. It holds the imported objects
// (layers, meshes, instances) in plain C++ classes and exports the entry points that the C# proxies
// call through libxlatePINVOKE, plus a few StubImporter_ exports that play the importer's part of
// creating objects. Errors are raised by calling back into C#, which keeps them as a pending exception.
#include <algorithm>
#include <cstdlib>
#include <cstring>
#include <string>
#include <vector>

typedef std::u16string wstr;
typedef void (*ExceptionArgumentCallback)(const char16_t *message, const char16_t *paramName);

static ExceptionArgumentCallback argumentOutOfRange, argumentNull, argument;

class ImportedObject {
public:
  explicit ImportedObject(const wstr &id) : id(id) {}
  virtual ~ImportedObject() {}
  wstr id;
};

class IndexMesh : public ImportedObject {
public:
  using ImportedObject::ImportedObject;
  std::vector<double> vertices;  // x, y, z of each vertex in turn
  std::vector<std::vector<unsigned>> facets;
};

class Layer : public ImportedObject {
public:
  using ImportedObject::ImportedObject;
  wstr description;
  std::vector<wstr> itemIds, styleIds;
};

class Instance : public ImportedObject {
public:
  using ImportedObject::ImportedObject;
  wstr childId;
  std::vector<wstr> styleIds, netStyleIds, parameterIds, parameterValues;
  std::vector<double> transform;  // 16 values, column-wise
};

typedef std::vector<ImportedObject *> ObjectVector;  // does not own its elements
typedef std::vector<wstr> WstringVector;
typedef std::vector<double> DoubleVector;

// A malloc'ed UTF-16 copy, which the .NET marshaller frees.
static char16_t *copyString(const wstr &s) {
  char16_t *p = static_cast<char16_t *>(std::malloc((s.size() + 1) * sizeof(char16_t)));
  std::memcpy(p, s.c_str(), (s.size() + 1) * sizeof(char16_t));
  return p;
}

static std::vector<wstr> toStrings(const char16_t **values, int count) {
  return std::vector<wstr>(values, values + count);
}

static bool outOfRange(int index, size_t size, const char16_t *paramName) {
  if (index >= 0 && static_cast<size_t>(index) < size) return false;
  argumentOutOfRange(u"Index out of range", paramName);
  return true;
}

// The checks of GetRange, RemoveRange and Reverse(index, count).
static bool badRange(const ObjectVector *self, int index, int count) {
  if (index < 0) argumentOutOfRange(u"Value is less than zero", u"index");
  else if (count < 0) argumentOutOfRange(u"Value is less than zero", u"count");
  else if (static_cast<size_t>(index) + count > self->size()) argument(u"invalid range", nullptr);
  else return false;
  return true;
}

static bool isNull(const void *p, const char16_t *paramName) {
  if (p) return false;
  argumentNull(u"Value is null", paramName);
  return true;
}

extern "C" {

void SWIGRegisterExceptionArgumentCallbacks_libxlate(ExceptionArgumentCallback outOfRange,
                                                     ExceptionArgumentCallback null,
                                                     ExceptionArgumentCallback other) {
  argumentOutOfRange = outOfRange;
  argumentNull = null;
  argument = other;
}

void delete_ImportedObject(ImportedObject *self) { delete self; }

IndexMesh *new_IndexMesh(const char16_t *objectId) {
  if (isNull(objectId, u"objectId")) return nullptr;
  return new IndexMesh(objectId);
}

void delete_IndexMesh(IndexMesh *self) { delete self; }

ImportedObject *IndexMesh_SWIGUpcast(IndexMesh *self) { return self; }

unsigned IndexMesh_GetNumVertices(const IndexMesh *self) { return self->vertices.size() / 3; }

DoubleVector *IndexMesh_GetVertexCoordinates(const IndexMesh *self, unsigned ivertex) {
  if (ivertex >= IndexMesh_GetNumVertices(self)) return new DoubleVector();
  return new DoubleVector(self->vertices.begin() + 3 * ivertex, self->vertices.begin() + 3 * ivertex + 3);
}

unsigned IndexMesh_GetNumFacets(const IndexMesh *self) { return self->facets.size(); }

unsigned IndexMesh_GetNumFacetVertices(const IndexMesh *self, unsigned ifacet) {
  return ifacet < self->facets.size() ? self->facets[ifacet].size() : 0;
}

unsigned IndexMesh_GetFacetVertexIndex(const IndexMesh *self, unsigned ifacet, unsigned jvertex) {
  return jvertex < IndexMesh_GetNumFacetVertices(self, ifacet) ? self->facets[ifacet][jvertex] : 0;
}

void delete_Layer(Layer *self) { delete self; }

ImportedObject *Layer_SWIGUpcast(Layer *self) { return self; }

char16_t *Layer_GetDescription(const Layer *self) { return copyString(self->description); }

WstringVector *Layer_GetItemIds(const Layer *self) { return new WstringVector(self->itemIds); }

WstringVector *Layer_GetStyleIds(const Layer *self) { return new WstringVector(self->styleIds); }

void delete_Instance(Instance *self) { delete self; }

ImportedObject *Instance_SWIGUpcast(Instance *self) { return self; }

char16_t *Instance_GetChildId(const Instance *self) { return copyString(self->childId); }

WstringVector *Instance_GetStyleIds(const Instance *self) { return new WstringVector(self->styleIds); }

WstringVector *Instance_GetNetStyleIds(const Instance *self) { return new WstringVector(self->netStyleIds); }

WstringVector *Instance_GetParameterIds(const Instance *self) { return new WstringVector(self->parameterIds); }

WstringVector *Instance_GetParametersValues(const Instance *self) { return new WstringVector(self->parameterValues); }

ObjectVector *Instance_GetObjects(const Instance *self, const ObjectVector *objects) {
  if (isNull(objects, u"objects")) return nullptr;
  ObjectVector *found = new ObjectVector();
  for (ImportedObject *o : *objects)
    if (o && o->id == self->childId) found->push_back(o);
  return found;
}

DoubleVector *Instance_GetTransform(const Instance *self) { return new DoubleVector(self->transform); }

DoubleVector *Instance_GetMultiplication(const DoubleVector *transA, const DoubleVector *transB) {
  if (isNull(transA, u"transA") || isNull(transB, u"transB")) return nullptr;
  if (transA->size() != 16 || transB->size() != 16) {
    argument(u"A matrix must have 16 values", transA->size() != 16 ? u"transA" : u"transB");
    return nullptr;
  }
  DoubleVector *product = new DoubleVector(16, 0.0);
  for (int c = 0; c < 4; c++)
    for (int r = 0; r < 4; r++)
      for (int k = 0; k < 4; k++) (*product)[c * 4 + r] += (*transA)[k * 4 + r] * (*transB)[c * 4 + k];
  return product;
}

void delete_WstringVector(WstringVector *self) { delete self; }

unsigned WstringVector_size(const WstringVector *self) { return self->size(); }

char16_t *WstringVector_getitem(const WstringVector *self, int index) {
  return outOfRange(index, self->size(), u"index") ? nullptr : copyString((*self)[index]);
}

void delete_DoubleVector(DoubleVector *self) { delete self; }

unsigned DoubleVector_size(const DoubleVector *self) { return self->size(); }

double DoubleVector_getitem(const DoubleVector *self, int index) {
  return outOfRange(index, self->size(), u"index") ? 0.0 : (*self)[index];
}

ObjectVector *new_ImportedObjectVector__SWIG_0() { return new ObjectVector(); }

ObjectVector *new_ImportedObjectVector__SWIG_1(const ObjectVector *other) {
  if (isNull(other, u"other")) return nullptr;
  return new ObjectVector(*other);
}

ObjectVector *new_ImportedObjectVector__SWIG_2(int capacity) {
  if (capacity < 0) {
    argumentOutOfRange(u"Value is less than zero", u"capacity");
    return nullptr;
  }
  ObjectVector *v = new ObjectVector();
  v->reserve(capacity);
  return v;
}

void delete_ImportedObjectVector(ObjectVector *self) { delete self; }

void ImportedObjectVector_Clear(ObjectVector *self) { self->clear(); }

void ImportedObjectVector_Add(ObjectVector *self, ImportedObject *x) { self->push_back(x); }

unsigned ImportedObjectVector_size(const ObjectVector *self) { return self->size(); }

unsigned ImportedObjectVector_capacity(const ObjectVector *self) { return self->capacity(); }

void ImportedObjectVector_reserve(ObjectVector *self, unsigned n) { self->reserve(n); }

ImportedObject *ImportedObjectVector_getitem(const ObjectVector *self, int index) {
  return outOfRange(index, self->size(), u"index") ? nullptr : (*self)[index];
}

ImportedObject *ImportedObjectVector_getitemcopy(const ObjectVector *self, int index) {
  return ImportedObjectVector_getitem(self, index);
}

void ImportedObjectVector_setitem(ObjectVector *self, int index, ImportedObject *value) {
  if (!outOfRange(index, self->size(), u"index")) (*self)[index] = value;
}

void ImportedObjectVector_AddRange(ObjectVector *self, const ObjectVector *values) {
  if (isNull(values, u"values")) return;
  ObjectVector copy(*values);  // values may be self
  self->insert(self->end(), copy.begin(), copy.end());
}

ObjectVector *ImportedObjectVector_GetRange(const ObjectVector *self, int index, int count) {
  if (badRange(self, index, count)) return nullptr;
  return new ObjectVector(self->begin() + index, self->begin() + index + count);
}

void ImportedObjectVector_Insert(ObjectVector *self, int index, ImportedObject *x) {
  if (!outOfRange(index, self->size() + 1, u"index")) self->insert(self->begin() + index, x);
}

void ImportedObjectVector_InsertRange(ObjectVector *self, int index, const ObjectVector *values) {
  if (isNull(values, u"values") || outOfRange(index, self->size() + 1, u"index")) return;
  ObjectVector copy(*values);
  self->insert(self->begin() + index, copy.begin(), copy.end());
}

void ImportedObjectVector_RemoveAt(ObjectVector *self, int index) {
  if (!outOfRange(index, self->size(), u"index")) self->erase(self->begin() + index);
}

void ImportedObjectVector_RemoveRange(ObjectVector *self, int index, int count) {
  if (!badRange(self, index, count)) self->erase(self->begin() + index, self->begin() + index + count);
}

ObjectVector *ImportedObjectVector_Repeat(ImportedObject *value, int count) {
  if (count < 0) {
    argumentOutOfRange(u"Value is less than zero", u"count");
    return nullptr;
  }
  return new ObjectVector(count, value);
}

void ImportedObjectVector_Reverse__SWIG_0(ObjectVector *self) { std::reverse(self->begin(), self->end()); }

void ImportedObjectVector_Reverse__SWIG_1(ObjectVector *self, int index, int count) {
  if (!badRange(self, index, count)) std::reverse(self->begin() + index, self->begin() + index + count);
}

void ImportedObjectVector_SetRange(ObjectVector *self, int index, const ObjectVector *values) {
  if (isNull(values, u"values")) return;
  if (index < 0 || static_cast<size_t>(index) + values->size() > self->size()) {
    argumentOutOfRange(u"Index out of range", u"index");
    return;
  }
  ObjectVector copy(*values);
  std::copy(copy.begin(), copy.end(), self->begin() + index);
}

int ImportedObjectVector_IndexOf(const ObjectVector *self, ImportedObject *value) {
  auto it = std::find(self->begin(), self->end(), value);
  return it == self->end() ? -1 : static_cast<int>(it - self->begin());
}

int ImportedObjectVector_LastIndexOf(const ObjectVector *self, ImportedObject *value) {
  auto it = std::find(self->rbegin(), self->rend(), value);
  return it == self->rend() ? -1 : static_cast<int>(self->rend() - it) - 1;
}

int ImportedObjectVector_Contains(const ObjectVector *self, ImportedObject *value) {
  return ImportedObjectVector_IndexOf(self, value) >= 0;
}

int ImportedObjectVector_Remove(ObjectVector *self, ImportedObject *value) {
  int index = ImportedObjectVector_IndexOf(self, value);
  if (index >= 0) self->erase(self->begin() + index);
  return index >= 0;
}

// The importer's part: the real library creates these objects when it reads a file.

Layer *StubImporter_new_Layer(const char16_t *id, const char16_t *description, const char16_t **itemIds,
                              int itemCount, const char16_t **styleIds, int styleCount) {
  Layer *layer = new Layer(id);
  layer->description = description;
  layer->itemIds = toStrings(itemIds, itemCount);
  layer->styleIds = toStrings(styleIds, styleCount);
  return layer;
}

Instance *StubImporter_new_Instance(const char16_t *id, const char16_t *childId, const char16_t **styleIds,
                                    int styleCount, const char16_t **netStyleIds, int netStyleCount,
                                    const char16_t **parameterIds, const char16_t **parameterValues,
                                    int parameterCount, const double *transform, int transformCount) {
  Instance *instance = new Instance(id);
  instance->childId = childId;
  instance->styleIds = toStrings(styleIds, styleCount);
  instance->netStyleIds = toStrings(netStyleIds, netStyleCount);
  instance->parameterIds = toStrings(parameterIds, parameterCount);
  instance->parameterValues = toStrings(parameterValues, parameterCount);
  instance->transform.assign(transform, transform + transformCount);
  return instance;
}

void StubImporter_IndexMesh_AddVertex(IndexMesh *self, double x, double y, double z) {
  self->vertices.insert(self->vertices.end(), {x, y, z});
}

void StubImporter_IndexMesh_AddFacet(IndexMesh *self, const unsigned *indices, int count) {
  self->facets.emplace_back(indices, indices + count);
}

}  // extern "C"
