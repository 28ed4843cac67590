/*
 * Dictionary of contacts keyed by id, preloaded with three entries whose keys match each contact's
 * first constructor value.
 */
using System.Collections.Generic;
using Common;

namespace Server
{
	class ContactStore : Dictionary<int, Contact>
	{
		public ContactStore()
		{
			Add(7, new Contact(7, "manager", 25));
			Add(1, new Contact(1, "president", 34));
			Add(23, new Contact(23, "sales", 22));
		}
	}
}
