/*
 * Keeps every new name whole, whatever its length.
 */
namespace PelviTro.PracticalPattern.StatePattern.Eventing
{
	public class UnlimitedStateProvider : IStateProvider
	{
		public string OnNameChanging(string name)
		{
			return name;
		}
	}
}
