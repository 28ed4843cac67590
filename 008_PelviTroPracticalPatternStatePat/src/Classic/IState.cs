/*
 * The operations a context forwards to whichever state it currently holds.
 */
namespace PelviTro.PracticalPattern.StatePattern.Classic
{
	public interface IState
	{
		void Open();

		void Close();

		void Query();
	}
}
