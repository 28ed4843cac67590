/*
 * A contact record whose id is fixed while its title and age can change.
 */
namespace Common
{
	public class Contact
	{
		public Contact(int id, string title, int age)
		{
			Id = id;
			Title = title;
			Age = age;
		}

		public int Id { get; }

		public string Title { get; set; }

		public int Age { get; set; }
	}
}
