namespace FenvoRix.OnSite.Domain.Inspections
{
	/// <summary>
	/// Represents a join between a location and a inspection question.
	/// </summary>
	public class InspectionQuestionLocation
	{
		#region Private
		private System.Guid m_InspectionQuestionID;
		private System.Guid m_LocationID;
		#endregion

		/// <summary>
		/// Gets or sets the inspection question.
		/// </summary>
		/// <value>The inspection question.</value>
		public InspectionQuestion InspectionQuestion { get; set; }

		/// <summary>
		/// Gets or sets the inspection question ID.
		/// </summary>
		/// <value>The inspection question ID.</value>
		public System.Guid InspectionQuestionID
		{
			// When the InspectionQuestion navigation is set, its ID wins over the stored field, so
			// a value assigned here is ignored until the navigation is cleared.
			get
			{
				if (InspectionQuestion != null)
					return InspectionQuestion.InspectionQuestionID;
				return m_InspectionQuestionID;
			}
			set
			{
				m_InspectionQuestionID = value;
			}
		}

		/// <summary>
		/// Gets or sets the location.
		/// </summary>
		/// <value>The location.</value>
		public Location Location { get; set; }

		/// <summary>
		/// Gets or sets the location ID.
		/// </summary>
		/// <value>The location ID.</value>
		public System.Guid LocationID
		{
			// Same rule for the location: a set Location overrides whatever was assigned to
			// LocationID.
			get
			{
				if (Location != null)
					return Location.LocationID;
				return m_LocationID;
			}
			set
			{
				m_LocationID = value;
			}
		}
	}
}
