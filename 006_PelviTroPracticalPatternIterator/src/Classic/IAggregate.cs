/*
 * Contract for a collection that takes items and creates iterators over them.
 */
namespace PelviTro.PracticalPattern.IteratorPattern.Classic
{
	public interface IAggregate
	{
		void Add(object item);

		IIterator CreateIterator();
	}
}
