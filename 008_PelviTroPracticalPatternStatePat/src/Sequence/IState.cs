/*
 * State operations that are given the calling context.
 */
namespace PelviTro.PracticalPattern.StatePattern.Sequence
{
	public interface IState
	{
		void Open(ContextBase context);

		void Close(ContextBase context);

		void Query(ContextBase context);
	}
}
