/*
 * Runs the user service and calls Greeting over BasicHttpBinding on port 8007. The first run uses
 * its shipped config, and the second uses a copy whose appSettings list two pre-processing and two
 * post-processing handlers.
 */
using System;
using System.IO;
using System.ServiceModel;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Service;

namespace Tests
{
    [TestClass]
    public class UserServiceTest
    {
        private static string Greeting(string userName)
        {
            // Each call builds a fresh channel to whichever service is currently running.
            return new ChannelFactory<IUser>(new BasicHttpBinding(), "http://localhost:8007/UserService")
                .CreateChannel().Greeting(userName);
        }

        [TestMethod]
        public void GreetingWithoutHandlers()
        {
            Assert.AreEqual(0, Programs.Run("Service.exe", line =>
            {
                Assert.AreEqual("Service started ...", line);
                // With no handlers configured, the greeting is Hello followed by the unchanged
                // name.
                Assert.AreEqual("Hello Taro", Greeting("Taro"));
            }));
        }

        [TestMethod]
        public void HandlersRunInListOrderOnTheNameThenOnTheGreeting()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            // The service runs from a temporary copy, so its edited config leaves the one beside
            // the tests untouched.
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "UserServiceTest")).FullName;
            File.Copy(Path.Combine(bin, "Service.exe"), Path.Combine(dir, "Service.exe"), true);
            // Each Replace inserts a method list at the start of that key's value, and every name
            // is split at its last dot into type and method.
            File.WriteAllText(Path.Combine(dir, "Service.exe.config"),
                File.ReadAllText(Path.Combine(bin, "Service.exe.config"))
                    .Replace("\"PreProcess\" value=\"", "\"PreProcess\" value=\"System.IO.Path.GetDirectoryName;System.IO.Path.GetFileName")
                    .Replace("\"PostProcess\" value=\"", "\"PostProcess\" value=\"System.IO.Path.GetFileNameWithoutExtension;System.IO.Path.GetExtension"));

            // x/Taro.Yamada.jp/y -> Taro.Yamada.jp; "Hello Taro.Yamada.jp" -> "Hello Taro.Yamada" -> ".Yamada".
            Assert.AreEqual(0, Programs.Run(Path.Combine(dir, "Service.exe"),
                line => Assert.AreEqual(".Yamada", Greeting("x/Taro.Yamada.jp/y"))));
        }
    }
}
