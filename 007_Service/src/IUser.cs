/*
 * Declares the WCF service contract for one remote operation, Greeting, which takes a user name
 * and returns a greeting string.
 */
using System.ServiceModel;

namespace Service
{
    [ServiceContract(
            Namespace = "http://pelviTro.practicalPattern/proxyPattern/remote")]
    public interface IUser
    {
        /// <summary>
        /// Greetings
        /// </summary>
        /// <param name="userName">User name</param>
        /// <returns>Greetings</returns>
        [OperationContract]
        string Greeting(string userName);
    }
}
