/*
 * An item collection that callers enumerate with foreach through IEnumerable.
 */
using System.Collections;

namespace PelviTro.PracticalPattern.IteratorPattern.Pure
{
	public interface IAggregate : IEnumerable
	{
		void Add(object item);
	}
}
