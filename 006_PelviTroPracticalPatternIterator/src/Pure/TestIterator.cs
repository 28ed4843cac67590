/*
 * Checks that the aggregate can be walked with foreach and yields exactly its two added items. It
 * counts loop passes rather than comparing values.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using PelviTro.PracticalPattern.IteratorPattern.Pure;

namespace PelviTro.PracticalPattern.IteratorPattern.Test.Pure
{
	/// <summary>
	///パターンを検証するためのテスト クラスです。
	///</summary>
	[TestClass]
	public class TestIterator
	{
		/// <summary>
		/// Iterator パターンの検証用テスト。
		/// </summary>
		[TestMethod]
		public void Test()
		{
			IAggregate a = new Aggregate();

			a.Add("A");
			a.Add("B");

			int c = 0;

			foreach (string i in a)
			{
				c++;
			}

			Assert.AreEqual(2, c);
		}
	}
}
