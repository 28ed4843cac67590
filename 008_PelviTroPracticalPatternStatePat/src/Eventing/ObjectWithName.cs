using System;

namespace PelviTro.PracticalPattern.StatePattern.Eventing
{
	public class ObjectWithName
	{
		private string name;

		/// <summary>
		/// Raised when Name is set; what its handler returns is what Name keeps.
		/// </summary>
		public event Func<string, string> NameChanging;

		public string Name
		{
			get { return name; }
			set { name = NameChanging == null ? value : NameChanging(value); }
		}
	}
}
