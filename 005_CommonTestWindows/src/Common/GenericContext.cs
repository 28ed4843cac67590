using System.Collections;
using System.Web;

namespace PelviTro.PracticalPattern.Common {
  /// <summary>
  /// Items of the current ASP.NET request where there is one, else of the current thread.
  /// </summary>
  public class GenericContext {
    [System.ThreadStatic]
    private static Hashtable threadItems;

    private IDictionary Items {
      get {
        if (HttpContext.Current != null) {
          return HttpContext.Current.Items;
        }
        return threadItems ?? (threadItems = new Hashtable());
      }
    }

    public object this[string key] {
      get {
        return Items[key];
      }
      set {
        Items[key] = value;
      }
    }
  }
}
