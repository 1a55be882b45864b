using System;

namespace FenvoRix.OnSite.Domain.Documents
{
	/// <summary>
	/// Represents an instance of a document.
	/// </summary>
	public class Document
	{
		#region Private
		/// <summary>
		/// Backing field so the setter can keep DocumentTypeID in step.
		/// </summary>
		private FenvoRix.OnSite.Domain.Documents.DocumentType m_DocumentType;
		#endregion

		/// <summary>
		/// Gets or sets the document ID.
		/// </summary>
		/// <value>The document ID.</value>
		public System.Guid DocumentID { get; set; }

		/// <summary>
		/// Gets or sets the document path.
		/// </summary>
		/// <value>The document path.</value>
		public string DocumentPath { get; set; }

		/// <summary>
		/// Gets or sets the description.
		/// </summary>
		/// <value>The description.</value>
		public string Description { get; set; }

		/// <summary>
		/// Gets or sets the note.
		/// </summary>
		/// <value>The note.</value>
		public string Note { get; set; }

		/// <summary>
		/// Gets or sets the version.
		/// </summary>
		/// <value>The version.</value>
		public int Version { get; set; }

		/// <summary>
		/// Gets or sets the file created on.
		/// </summary>
		/// <value>The file created on.</value>
		public System.DateTime? FileCreatedOn { get; set; }

		/// <summary>
		/// Gets or sets the file last accessed.
		/// </summary>
		/// <value>The file last accessed.</value>
		public System.DateTime FileLastAccessed { get; set; }

		/// <summary>
		/// Gets or sets the file last accessed by.
		/// </summary>
		/// <value>The file last accessed by.</value>
		public string FileLastAccessedBy { get; set; }

		/// <summary>
		/// Gets or sets the attached on.
		/// </summary>
		/// <value>The attached on.</value>
		public System.DateTime AttachedOn { get; set; }

		/// <summary>
		/// Gets or sets the attached by.
		/// </summary>
		/// <value>The attached by.</value>
		public string AttachedBy { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [available offline].
		/// </summary>
		/// <value><c>true</c> if [available offline]; otherwise, <c>false</c>.</value>
		public bool AvailableOffline { get; set; }

		/// <summary>
		/// Gets or sets the file last write time UTC cache.
		/// </summary>
		/// <value>The file last write time UTC cache.</value>
		public System.DateTime? FileLastWriteTimeUtcCache { get; set; }

		/// <summary>
		/// Gets or sets the document type ID.
		/// </summary>
		/// <value>The document type ID.</value>
		public System.Guid DocumentTypeID { get; set; }

		/// <summary>
		/// Gets or sets the document type.
		/// </summary>
		/// <value>The document type.</value>
		public DocumentType DocumentType
		{
			get { return m_DocumentType; }
			// Assigning null throws NullReferenceException, because the ID is read from the value;
			// DocumentTypeID can still be set on its own.
			set
			{
				m_DocumentType = value;
				DocumentTypeID = value.DocumentTypeID;
			}
		}
	}
}
