using PelviTro.PracticalPattern.Common;

namespace PelviTro.PracticalPattern.SingletonPattern.WebContext {
    /// <summary>
    /// One instance a request (or a thread outside ASP.NET), kept in a GenericContext.
    /// </summary>
    public class Singleton {
        private const string Key = "PelviTro.PracticalPattern.SingletonPattern.WebContext.Singleton";

        private Singleton() {
        }

        public static Singleton Instance {
            get {
                var context = new GenericContext();
                var instance = (Singleton)context[Key];
                if (instance == null) {
                    instance = new Singleton();
                    context[Key] = instance;
                }
                return instance;
            }
        }
    }
}
