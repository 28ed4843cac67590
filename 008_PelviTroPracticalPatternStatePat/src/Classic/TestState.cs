/*
 * Checks that a context derived from ContextBase forwards Open, Close and Query to whatever IState
 * is assigned to its State property, so swapping the state object changes which calls throw
 * NotSupportedException.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using PelviTro.PracticalPattern.StatePattern.Classic;

namespace PelviTro.PracticalPattern.StatePattern.Test.Classic
{
	[TestClass]
	public class TestState
	{
		private class OpenState : IState
		{
			public void Open()
			{
				throw new NotSupportedException();
			}

			public void Close()
			{
			}

			public void Query()
			{
			}
		}

		private class CloseState : IState
		{
			public void Open()
			{
			}

			public void Close()
			{
				throw new NotSupportedException();
			}

			public void Query()
			{
				throw new NotSupportedException();
			}
		}

		private class Connection : ContextBase
		{
		}

		[TestMethod]
		public void Test()
		{
			Connection obj = new Connection();

			obj.State = new OpenState();

			try
			{
				obj.Open();
				// This line is reached only if Open did not throw; the assert's own failure is not
				// a NotSupportedException, so it escapes the catch below and fails the test.
				Assert.IsTrue(false);
			}
			catch (NotSupportedException)
			{
			}


			try
			{
				obj.Close();
			}
			catch
			{
				Assert.IsTrue(false);
			}


			obj.State = new CloseState();

			try
			{
				obj.Query();
				Assert.IsTrue(false);
			}
			catch (NotSupportedException)
			{
			}


			try
			{
				obj.Open();
			}
			catch
			{
				Assert.IsTrue(false);
			}

		}
	}
}
