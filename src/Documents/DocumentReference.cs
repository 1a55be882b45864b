using System;

namespace FenvoRix.OnSite.Domain.Documents
{
	/// <summary>
	/// Represents a reference of a document.
	/// </summary>
	public abstract class DocumentReference
	{
		#region Private
		private Document m_Document;
		#endregion

		/// <summary>
		/// Runs the parameterless constructor first, then the Document setter, which also copies
		/// the ID.
		/// </summary>
		protected DocumentReference(Document document):this()
		{
			Document = document;
		}

		protected DocumentReference()
		{
		}

		/// <summary>
		/// Gets or sets the document ID.
		/// </summary>
		/// <value>The document ID.</value>
		public Guid DocumentID { get; set; }

		/// <summary>
		/// Gets or sets the document.
		/// </summary>
		/// <value>The document.</value>
		public Document Document
		{
			get { return m_Document;  }
			// Null throws here because DocumentID is read from the value; unlike the join classes,
			// the ID is copied once and not re-read later.
			set
			{
				m_Document = value;
				DocumentID = value.DocumentID;
			}
		}
	}
}
