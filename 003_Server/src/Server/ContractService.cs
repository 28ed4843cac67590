/*
 * Exposes reads and writes of contact title and age by id, all working on one in-memory store.
 */
using System.ServiceModel;
using Common;

namespace Server
{
	/// <summary>
	/// Single instance mode keeps one service object, and so one store, for all calls, so changes
	/// from SetTitle or SetAge last between requests.
	/// </summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
	public class ContractService : IContact
	{
		private ContactStore store = new ContactStore();

		public string GetTitle(int id)
		{
			// An id missing from the store makes the dictionary indexer throw
			// KeyNotFoundException; the setters behave the same way.
			return store[id].Title;
		}

		public void SetTitle(int id, string title)
		{
			store[id].Title = title;
		}

		public int GetAge(int id)
		{
			return store[id].Age;
		}

		public void SetAge(int id, int age)
		{
			store[id].Age = age;
		}
	}
}
