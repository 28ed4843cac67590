/*
 * Checks that a new StopLight's ChangeColor returns Yellow, Red and then Green on three successive
 * calls.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using PelviTro.PracticalPattern.StatePattern.Raw;

namespace PelviTro.PracticalPattern.StatePattern.Test.Raw
{
	[TestClass]
	public class TestStoplight
	{
		[TestMethod]
		public void Test()
		{
			StopLight light = new StopLight();

			Assert.AreEqual(Color.Yellow, light.ChangeColor());
			Assert.AreEqual(Color.Red, light.ChangeColor());
			Assert.AreEqual(Color.Green, light.ChangeColor());
		}
	}
}
