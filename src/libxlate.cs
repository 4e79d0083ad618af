/*
 * Empty class with only a public parameterless constructor and no state.
 */
namespace Dynamo.Proxy {
public class libxlate {
  public libxlate() {
  }
}
}
