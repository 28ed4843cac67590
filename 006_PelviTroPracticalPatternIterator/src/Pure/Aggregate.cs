/*
 * Collects items in a list and yields them in the order they were added, so the aggregate works
 * directly in foreach.
 */
using System.Collections;
using System.Collections.Generic;

namespace PelviTro.PracticalPattern.IteratorPattern.Pure
{
	public class Aggregate : IAggregate
	{
		private List<object> items = new List<object>();

		public void Add(object item)
		{
			items.Add(item);
		}

		public IEnumerator GetEnumerator()
		{
			foreach (object item in items)
				yield return item;
		}
	}
}
