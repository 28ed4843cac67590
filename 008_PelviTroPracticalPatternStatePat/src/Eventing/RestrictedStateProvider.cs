/*
 * Keeps at most the first ten characters of a name; shorter names pass unchanged.
 */
namespace PelviTro.PracticalPattern.StatePattern.Eventing
{
	public class RestrictedStateProvider : IStateProvider
	{
		private const int MaxLength = 10;

		public string OnNameChanging(string name)
		{
			return name.Length > MaxLength ? name.Substring(0, MaxLength) : name;
		}
	}
}
