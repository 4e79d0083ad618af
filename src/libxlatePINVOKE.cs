namespace Dynamo.Proxy {

using System;
using System.Runtime.InteropServices;

/** <summary>
 * The native entry points of libxlate. A native error is handed back through a registered
 * callback and kept as a pending exception, which the proxy rethrows once the call returns.
 </summary> **/
class libxlatePINVOKE {

  /// <summary>
  /// The exception raised by native code on this thread, waiting for the proxy to rethrow it.
  /// </summary>
  public class SWIGPendingException {
    [global::System.ThreadStatic]
    private static Exception pendingException;

    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    public static void Set(Exception e) {
      pendingException = e;
    }

    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// Registers with the native library the callbacks through which it raises an error. The
  /// delegates stay in static fields so that the collector never frees what native code calls.
  /// </summary>
  protected class SWIGExceptionHelper {
    public delegate void ExceptionArgumentDelegate([MarshalAs(UnmanagedType.LPWStr)] string message, [MarshalAs(UnmanagedType.LPWStr)] string paramName);

    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = SetPendingArgumentOutOfRangeException;
    static ExceptionArgumentDelegate argumentNullDelegate = SetPendingArgumentNullException;
    static ExceptionArgumentDelegate argumentDelegate = SetPendingArgumentException;

    [DllImport("libxlate", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_libxlate")]
    public static extern void SWIGRegisterExceptionArgumentCallbacks_libxlate(ExceptionArgumentDelegate argumentOutOfRangeDelegate, ExceptionArgumentDelegate argumentNullDelegate, ExceptionArgumentDelegate argumentDelegate);

    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message));
    }

    static void SetPendingArgumentNullException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }

    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentException(message, paramName));
    }

    static SWIGExceptionHelper() {
      SWIGRegisterExceptionArgumentCallbacks_libxlate(argumentOutOfRangeDelegate, argumentNullDelegate, argumentDelegate);
    }
  }

  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// An explicit static constructor makes the runtime run the field initializers, and so the
  /// callback registration, before the first native call.
  /// </summary>
  static libxlatePINVOKE() {
  }

  [DllImport("libxlate")]
  public static extern void delete_ImportedObject(HandleRef jarg1);

  [DllImport("libxlate")]
  public static extern IntPtr new_IndexMesh([MarshalAs(UnmanagedType.LPWStr)] string jarg1);

  [DllImport("libxlate")]
  public static extern void delete_IndexMesh(HandleRef jarg1);

  [DllImport("libxlate")]
  public static extern IntPtr IndexMesh_SWIGUpcast(IntPtr jarg1);

  [DllImport("libxlate")]
  public static extern uint IndexMesh_GetNumVertices(HandleRef jarg1);

  [DllImport("libxlate")]
  public static extern IntPtr IndexMesh_GetVertexCoordinates(HandleRef jarg1, uint jarg2);

  [DllImport("libxlate")]
  public static extern uint IndexMesh_GetNumFacets(HandleRef jarg1);

  [DllImport("libxlate")]
  public static extern uint IndexMesh_GetNumFacetVertices(HandleRef jarg1, uint jarg2);

  [DllImport("libxlate")]
  public static extern uint IndexMesh_GetFacetVertexIndex(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("libxlate")]
  public static extern void delete_Layer(HandleRef jarg1);

  [DllImport("libxlate")]
  public static extern IntPtr Layer_SWIGUpcast(IntPtr jarg1);

  [DllImport("libxlate")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string Layer_GetDescription(HandleRef jarg1);

  [DllImport("libxlate")]
  public static extern IntPtr Layer_GetItemIds(HandleRef jarg1);

  [DllImport("libxlate")]
  public static extern IntPtr Layer_GetStyleIds(HandleRef jarg1);

  [DllImport("libxlate")]
  public static extern void delete_Instance(HandleRef jarg1);

  [DllImport("libxlate")]
  public static extern IntPtr Instance_SWIGUpcast(IntPtr jarg1);

  [DllImport("libxlate")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string Instance_GetChildId(HandleRef jarg1);

  [DllImport("libxlate")]
  public static extern IntPtr Instance_GetStyleIds(HandleRef jarg1);

  [DllImport("libxlate")]
  public static extern IntPtr Instance_GetNetStyleIds(HandleRef jarg1);

  [DllImport("libxlate")]
  public static extern IntPtr Instance_GetParameterIds(HandleRef jarg1);

  [DllImport("libxlate")]
  public static extern IntPtr Instance_GetParametersValues(HandleRef jarg1);

  [DllImport("libxlate")]
  public static extern IntPtr Instance_GetObjects(HandleRef jarg1, HandleRef jarg2);

  [DllImport("libxlate")]
  public static extern IntPtr Instance_GetTransform(HandleRef jarg1);

  [DllImport("libxlate")]
  public static extern IntPtr Instance_GetMultiplication(HandleRef jarg1, HandleRef jarg2);

  [DllImport("libxlate")]
  public static extern void delete_WstringVector(HandleRef jarg1);

  [DllImport("libxlate")]
  public static extern uint WstringVector_size(HandleRef jarg1);

  [DllImport("libxlate")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string WstringVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("libxlate")]
  public static extern void delete_DoubleVector(HandleRef jarg1);

  [DllImport("libxlate")]
  public static extern uint DoubleVector_size(HandleRef jarg1);

  [DllImport("libxlate")]
  public static extern double DoubleVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("libxlate")]
  public static extern IntPtr new_ImportedObjectVector__SWIG_0();

  [DllImport("libxlate")]
  public static extern IntPtr new_ImportedObjectVector__SWIG_1(HandleRef jarg1);

  [DllImport("libxlate")]
  public static extern IntPtr new_ImportedObjectVector__SWIG_2(int jarg1);

  [DllImport("libxlate")]
  public static extern void delete_ImportedObjectVector(HandleRef jarg1);

  [DllImport("libxlate")]
  public static extern void ImportedObjectVector_Clear(HandleRef jarg1);

  [DllImport("libxlate")]
  public static extern void ImportedObjectVector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("libxlate")]
  public static extern uint ImportedObjectVector_size(HandleRef jarg1);

  [DllImport("libxlate")]
  public static extern uint ImportedObjectVector_capacity(HandleRef jarg1);

  [DllImport("libxlate")]
  public static extern void ImportedObjectVector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("libxlate")]
  public static extern IntPtr ImportedObjectVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("libxlate")]
  public static extern IntPtr ImportedObjectVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("libxlate")]
  public static extern void ImportedObjectVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("libxlate")]
  public static extern void ImportedObjectVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("libxlate")]
  public static extern IntPtr ImportedObjectVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("libxlate")]
  public static extern void ImportedObjectVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("libxlate")]
  public static extern void ImportedObjectVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("libxlate")]
  public static extern void ImportedObjectVector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("libxlate")]
  public static extern void ImportedObjectVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("libxlate")]
  public static extern IntPtr ImportedObjectVector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("libxlate")]
  public static extern void ImportedObjectVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("libxlate")]
  public static extern void ImportedObjectVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("libxlate")]
  public static extern void ImportedObjectVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("libxlate")]
  public static extern bool ImportedObjectVector_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("libxlate")]
  public static extern int ImportedObjectVector_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("libxlate")]
  public static extern int ImportedObjectVector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("libxlate")]
  public static extern bool ImportedObjectVector_Remove(HandleRef jarg1, HandleRef jarg2);
}

}
