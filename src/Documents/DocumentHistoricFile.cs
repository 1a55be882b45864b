namespace FenvoRix.OnSite.Domain.Documents
{
	/// <summary>
	/// Represents an instance of a historic file.
	/// </summary>
	public class DocumentHistoricFile
	{
		#region Private
		private System.Guid m_DocumentID;
		#endregion

		/// <summary>
		/// Gets or sets the historic file ID.
		/// </summary>
		/// <value>The historic file ID.</value>
		public System.Guid HistoricFileID { get; set; }

		/// <summary>
		/// Gets or sets the on site path.
		/// </summary>
		/// <value>The on site path.</value>
		public string OnSitePath { get; set; }

		/// <summary>
		/// Gets or sets the file last write time UTC cache.
		/// </summary>
		/// <value>The file last write time UTC cache.</value>
		public System.DateTime? FileLastWriteTimeUtcCache { get; set; }

		/// <summary>
		/// Gets or sets the document ID.
		/// </summary>
		/// <value>The document ID.</value>
		public System.Guid DocumentID
		{
			// A non-null Document supplies the ID; otherwise the stored field is returned,
			// Guid.Empty if never set.
			get
			{
				if (Document != null)
					return Document.DocumentID;
				return m_DocumentID;
			}
			set
			{
				m_DocumentID = value;
			}
		}

		/// <summary>
		/// Gets or sets the document.
		/// </summary>
		/// <value>The document.</value>
		public Document Document { get; set; }
	}
}
