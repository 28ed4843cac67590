/*
 * Runs the contact server, checks its start line, then calls it over BasicHttpBinding on port 8003
 * to read, change and re-read contacts.
 */
using System.ServiceModel;
using Common;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Tests
{
    [TestClass]
    public class ContactServiceTest
    {
        [TestMethod]
        public void ContactsAreReadAndChangedThroughTheService()
        {
            // Run ends the server with Enter after the calls, so 0 means the server exited
            // cleanly.
            Assert.AreEqual(0, Programs.Run("WebServiceDTO.Server.exe", line =>
            {
                Assert.AreEqual("Service started ...", line);
                IContact contact = new ChannelFactory<IContact>(new BasicHttpBinding(),
                    "http://localhost:8003/ContactService").CreateChannel();
                Assert.AreEqual("manager", contact.GetTitle(7));
                Assert.AreEqual(34, contact.GetAge(1));

                // Setting both fields of contact 23 and reading them back shows that the change
                // lasts between calls.
                contact.SetTitle(23, "buyer");
                contact.SetAge(23, 40);
                Assert.AreEqual("buyer", contact.GetTitle(23));
                Assert.AreEqual(40, contact.GetAge(23));

                // Id 99 comes back as a fault, and the next call on the same channel must still
                // succeed afterwards.
                Assert.ThrowsExactly<FaultException>(() => contact.GetTitle(99));
                Assert.AreEqual("manager", contact.GetTitle(7));
            }));
        }
    }
}
