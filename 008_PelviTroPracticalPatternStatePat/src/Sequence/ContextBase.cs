namespace PelviTro.PracticalPattern.StatePattern.Sequence
{
	/// <summary>
	/// Passes itself to the current State and returns itself, so that calls chain.
	/// </summary>
	public class ContextBase
	{
		public IState State { get; set; }

		public ContextBase Open()
		{
			State.Open(this);
			return this;
		}

		public ContextBase Close()
		{
			State.Close(this);
			return this;
		}

		public ContextBase Query()
		{
			State.Query(this);
			return this;
		}
	}
}
