/*
 * Builds the greeting by running the user name through the configured pre-process handlers,
 * prefixing "Hello ", then running the result through the post-process handlers.
 */
using PelviTro.PracticalPattern.ProxyPattern.Remote.Common;

namespace Service
{
    public class UserService : IUser
    {
        /// <summary>
        /// Greetings
        /// </summary>
        /// <param name="userName">User name</param>
        /// <returns>Greetings</returns>
        public string Greeting(string userName)
        {
            var remoteConfig = new RemoteConfigurationSection<string>();

            // Pre-process
            foreach (var handler in remoteConfig.PreProcess)
            {
                // Each handler gets the previous handler's output, so their order matters.
                userName = handler(userName);
            }

            // With no handlers, "Ann" returns "Hello Ann".
            var ret = "Hello " + userName;

            foreach (var handler in remoteConfig.PostProcess)
            {
                ret = handler(ret);
            }

            return ret;
        }
    }
}
