/*
 * Builds an ObjectWithName through ObjectWithNameAssembler with each of two state providers and
 * checks how the chosen provider governs the stored Name.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using PelviTro.PracticalPattern.StatePattern.Eventing;

namespace PelviTro.PracticalPattern.StatePattern.Test.Eventing
{
	[TestClass]
	public class TestState
	{

		/// <summary>
		/// Test状態.
		/// </summary>
		[TestMethod]
		public void Test()
		{
			{
				ObjectWithName obj = new ObjectWithName();
				IStateProvider provider = new RestrictedStateProvider();
				ObjectWithNameAssembler.Assembly(obj, provider);

				obj.Name = new string('1', 5);
				Assert.AreEqual(obj.Name, new string('1', 5));

				// With the restricted provider, a 20-character name is expected to come back cut
				// to its first 10 characters, while the 5-character name above passed unchanged.
				obj.Name = new string('1', 20);
				Assert.AreEqual(obj.Name, new string('1', 10));
			}

			{
				ObjectWithName obj = new ObjectWithName();
				IStateProvider provider = new UnlimitedStateProvider();
				ObjectWithNameAssembler.Assembly(obj, provider);

				obj.Name = new string('1', 5);
				Assert.AreEqual(obj.Name, new string('1', 5));

				obj.Name = new string('1', 20);
				Assert.AreEqual(obj.Name, new string('1', 20));
			}
		}
	}
}
