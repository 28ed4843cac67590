/*
 * Subscribes a provider's OnNameChanging to the object's NameChanging, so the provider shapes each
 * new name.
 */
namespace PelviTro.PracticalPattern.StatePattern.Eventing
{
	public static class ObjectWithNameAssembler
	{
		public static void Assembly(ObjectWithName obj, IStateProvider provider)
		{
			obj.NameChanging += provider.OnNameChanging;
		}
	}
}
