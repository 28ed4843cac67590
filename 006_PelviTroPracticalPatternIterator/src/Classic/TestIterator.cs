/*
 * Checks that an aggregate holding two strings gives an iterator that returns them in the order
 * they were added. It also checks that a third Next call throws IndexOutOfRangeException.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using PelviTro.PracticalPattern.IteratorPattern.Classic;

namespace PelviTro.PracticalPattern.IteratorPattern.Test.Classic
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
			IIterator i = a.CreateIterator();

			Assert.AreEqual("A", i.Next());
			Assert.AreEqual("B", i.Next());

			try
			{
				i.Next();
				Assert.Fail();
			}
			catch (Exception ex)
			{
				// This catch also takes the exception thrown by Assert.Fail, and that exception
				// fails this check, so the test still fails if the third call doesn't throw.
				Assert.IsTrue(ex is IndexOutOfRangeException);
			}
		}
	}
}
