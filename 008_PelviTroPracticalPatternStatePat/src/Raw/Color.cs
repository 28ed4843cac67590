/*
 * The three lights a stop light cycles through, in that order.
 */
namespace PelviTro.PracticalPattern.StatePattern.Raw
{
	public enum Color
	{
		Green,
		Yellow,
		Red
	}
}
