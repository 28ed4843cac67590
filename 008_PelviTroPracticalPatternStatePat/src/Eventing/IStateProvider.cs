namespace PelviTro.PracticalPattern.StatePattern.Eventing
{
	public interface IStateProvider
	{
		/// <summary>
		/// The part of a new name that the object keeps.
		/// </summary>
		string OnNameChanging(string name);
	}
}
