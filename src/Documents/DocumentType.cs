namespace FenvoRix.OnSite.Domain.Documents
{
	/// <summary>
	/// Represents an instance of a document type.
	/// </summary>
	public class DocumentType
	{
		/// <summary>
		/// Gets or sets the document type ID.
		/// </summary>
		/// <value>The document type ID.</value>
		public System.Guid DocumentTypeID { get; set; }

		/// <summary>
		/// Gets or sets the description.
		/// </summary>
		/// <value>The description.</value>
		public string Description { get; set; }

		/// <summary>
		/// Gets or sets the system code.
		/// </summary>
		/// <value>The system code.</value>
		public string SystemCode { get; set; }
	}
}
