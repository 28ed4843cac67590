namespace PelviTro.PracticalPattern.StatePattern.Classic
{
	/// <summary>
	/// Hands every call to the current State.
	/// </summary>
	public class ContextBase
	{
		public IState State { get; set; }

		public void Open()
		{
			State.Open();
		}

		public void Close()
		{
			State.Close();
		}

		public void Query()
		{
			State.Query();
		}
	}
}
