/*
 * Steps through an array from the start, one item for each Next call.
 */
namespace PelviTro.PracticalPattern.IteratorPattern.Classic
{
	public class Iterator : IIterator
	{
		private object[] items;
		private int index;

		public Iterator(object[] items)
		{
			this.items = items;
		}

		public object Next()
		{
			return items[index++];
		}
	}
}
