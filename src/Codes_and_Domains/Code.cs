using System;

namespace FenvoRix.OnSite.Domain.Codes_and_Domains
{
	/// <summary>
	/// Represents an instance of a code.
	/// </summary>
	public class Code
	{
		/// <summary>
		/// Gets or sets the domain number.
		/// </summary>
		/// <value>The domain number.</value>
		public int DomainNumber { get; set; }

		/// <summary>
		/// Gets or sets the code number.
		/// </summary>
		/// <value>The code number.</value>
		public int CodeNumber { get; set; }

		/// <summary>
		/// Only for the use of OscWeb, do not use this indiscriminately and expect that it bears any type of meaning.
		/// </summary>
		public bool? Boolean1 { get; set; }

		/// <summary>
		/// Only for the use of OscWeb, do not use this indiscriminately and expect that it bears any type of meaning.
		/// </summary>
		public DateTime? Date1 { get; set; }
	}
}
