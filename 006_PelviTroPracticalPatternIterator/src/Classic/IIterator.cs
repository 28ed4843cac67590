namespace PelviTro.PracticalPattern.IteratorPattern.Classic
{
	public interface IIterator
	{
		/// <summary>
		/// The next item; past the last one it throws IndexOutOfRangeException.
		/// </summary>
		object Next();
	}
}
