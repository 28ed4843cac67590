/*
 * Each state here replaces the context's State itself, so a Connection that starts closed moves to
 * open on Open and back to closed on Close.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using PelviTro.PracticalPattern.StatePattern.Sequence;

namespace PelviTro.PracticalPattern.StatePattern.Test.Sequence
{
	[TestClass]
	public class TestState
	{
		private class OpenState : IState
		{
			public void Open(ContextBase context)
			{
				throw new NotSupportedException();
			}

			public void Close(ContextBase context)
			{
				context.State = new CloseState();
			}

			public void Query(ContextBase context)
			{
			}
		}

		private class CloseState : IState
		{
			public void Open(ContextBase context)
			{
				context.State = new OpenState();
			}

			public void Close(ContextBase context)
			{
				throw new NotSupportedException();
			}

			public void Query(ContextBase context)
			{
				throw new NotSupportedException();
			}
		}

		private class Connection : ContextBase
		{
			public Connection() { this.State = new CloseState(); }
		}

		[TestMethod]
		public void Test()
		{
			try
			{
				Connection obj = new Connection();
				// Open turns the closed connection open, the three Query calls do nothing in
				// OpenState, and Close returns it to CloseState; any exception fails the test.
				obj.Open().Query().Query().Query().Close();
			}
			catch
			{
				Assert.IsTrue(false);
			}

		}
	}
}
