/*
 * Checks two remoting programs: the host must print its start line and accept TCP on port 8001
 * before Enter stops it, and the broker service must end by itself with exit code 0.
 */
using System.Net.Sockets;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Tests
{
    [TestClass]
    public class RemotingTest
    {
        [TestMethod]
        public void HostListensOnItsConfiguredChannelUntilEnter()
        {
            Assert.AreEqual(0, Programs.Run("TestRemHost.exe", line =>
            {
                Assert.AreEqual("Host started and listening ...", line);
                // The TcpClient constructor itself throws if nothing listens on the port.
                using (var client = new TcpClient("localhost", 8001))
                    Assert.IsTrue(client.Connected);
            }));
        }

        [TestMethod]
        public void BrokerServiceExitsAtOnce()
        {
            using (var process = Programs.Start("BrokerPatternRemoteService.exe"))
            {
                process.WaitForExit();
                Assert.AreEqual(0, process.ExitCode);
            }
        }
    }
}
