namespace FenvoRix.OnSite.Domain.Inspections
{
	/// <summary>
	/// Represents a join between a service type and a inspection question.
	/// </summary>
	public class InspectionQuestionServiceType
	{
		#region Private
		private System.Guid m_InspectionQuestionID;
		private System.Guid m_ServiceTypeID;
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
			// The InspectionQuestion navigation takes precedence over the stored ID; assigning
			// this property has no visible effect while the navigation is non-null.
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
		/// Gets or sets the service type.
		/// </summary>
		/// <value>The service type.</value>
		public ServiceType ServiceType { get; set; }

		/// <summary>
		/// Gets or sets the service type ID.
		/// </summary>
		/// <value>The service type ID.</value>
		public System.Guid ServiceTypeID
		{
			// A non-null ServiceType supplies the ID; the backing field is only read when the
			// navigation is null.
			get
			{
				if (ServiceType != null)
					return ServiceType.ServiceTypeID;
				return m_ServiceTypeID;
			}
			set
			{
				m_ServiceTypeID = value;
			}
		}
	}
}
