/*
 * Service contract to read and set a contact's title and age, each call naming the contact by id.
 */
using System.ServiceModel;

namespace Common
{
	[ServiceContract]
	public interface IContact
	{
		[OperationContract]
		string GetTitle(int id);

		[OperationContract]
		void SetTitle(int id, string title);

		[OperationContract]
		int GetAge(int id);

		[OperationContract]
		void SetAge(int id, int age);
	}
}
