using Microsoft.VisualStudio.TestTools.UnitTesting;
using PelviTro.PracticalPattern.StatePattern.Test.Persistence;

namespace Tests
{
    [TestClass]
    public class SerializationTest
    {
        /// <summary>
        /// TestISerializable has no TestClass of its own.
        /// </summary>
        [TestMethod]
        public void RoundTripThroughISerializable()
        {
            new TestISerializable().Test();
        }
    }
}
