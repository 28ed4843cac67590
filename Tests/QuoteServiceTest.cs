/*
 * Starts the quote server and, once it reports started, calls GetQuote on port 20000. An empty id
 * must come back as a fault with the filter's message, and a real id must return a full quote.
 */
using System.ServiceModel;
using Common;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Tests
{
    [TestClass]
    public class QuoteServiceTest
    {
        [TestMethod]
        public void QuoteIsServedAndAnEmptyIdIsRefused()
        {
            Assert.AreEqual(0, Programs.Run("WebServiceGateway.Server.exe", line =>
            {
                Assert.AreEqual("Service started ...", line);
                IQuote service = new ChannelFactory<IQuote>(new BasicHttpBinding(),
                    "http://localhost:20000/Server").CreateChannel();

                // ThrowsExactly rejects subclasses such as FaultException<T>, so only the plain
                // fault thrown by the endpoint's filter passes.
                var fault = Assert.ThrowsExactly<FaultException>(() => service.GetQuote(""));
                StringAssert.Contains(fault.Message, "A quote id is required.");

                Quote quote = service.GetQuote("Q-1");
                Assert.AreEqual("Q-1", quote.Id);
                Assert.AreEqual("Sample Trading Company", quote.Company);
                Assert.AreEqual(2, quote.Items.Length);
                Assert.AreEqual(3000D, quote.Items[1].QuantitiveInStock);
            }));
        }
    }
}
