/*
 * Collects items in a list and gives each iterator an array snapshot, so items added later are not
 * seen by that iterator.
 */
using System.Collections.Generic;

namespace PelviTro.PracticalPattern.IteratorPattern.Classic
{
	public class Aggregate : IAggregate
	{
		private List<object> items = new List<object>();

		public void Add(object item)
		{
			items.Add(item);
		}

		public IIterator CreateIterator()
		{
			return new Iterator(items.ToArray());
		}
	}
}
