/*
 * Round-trips a custom ISerializable object through SerializationHelper's string form to show that
 * only the fields written in GetObjectData survive.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace PelviTro.PracticalPattern.StatePattern.Test.Persistence
{
	[TestClass]
	public class TestISerializable
	{
		[System.Serializable]
		public class Target : ISerializable
		{
			public int x;
			public int y;
			public string message;

			public Target()
			{
			}

			/// <summary>
			/// Deserialization constructor that reads back exactly the keys GetObjectData stores,
			/// so y keeps its default value.
			/// </summary>
			protected Target(SerializationInfo info, StreamingContext context)
			{
				this.x = info.GetInt32("x");
				this.message = info.GetString("message");
			}

			public void GetObjectData(SerializationInfo info, StreamingContext context)
			{
				info.AddValue("x", this.x);
				info.AddValue("message", this.message);
			}
		}

		[TestMethod]
		public void Test()
		{
			Target target = new Target();
			target.x = 1;
			target.y = 2;
			target.message = "hello";

			string result = PelviTro.PracticalPattern.Common.SerializationHelper.SerializeObjectToString(target);

			Target target2 = PelviTro.PracticalPattern.Common.SerializationHelper.DeserializeStringToObject<Target>(result);

			// y was set to 2 but never added to SerializationInfo, so the rebuilt object holds 0.
			Assert.AreEqual<int>(0, target2.y);
			Assert.AreEqual<int>(1, target2.x);
			Assert.AreEqual<string>("hello", target2.message);

		}
	}
}
