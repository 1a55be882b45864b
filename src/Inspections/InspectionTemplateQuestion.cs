namespace FenvoRix.OnSite.Domain.Inspections
{
	/// <summary>
	/// Represents an instance of a inspection template question.
	/// </summary>
	public class InspectionTemplateQuestion
	{
		#region Private
		private System.Guid m_InspectionTemplateID;
		private System.Guid m_InspectionQuestionID;
		#endregion

		/// <summary>
		/// Gets or sets the inspection template.
		/// </summary>
		/// <value>The inspection template.</value>
		public InspectionTemplate InspectionTemplate { get; set; }

		/// <summary>
		/// Gets or sets the inspection template ID.
		/// </summary>
		/// <value>The inspection template ID.</value>
		public System.Guid InspectionTemplateID
		{
			// The InspectionTemplate navigation wins over the stored ID, so setting the ID alone
			// only matters while the navigation is null.
			get
			{
				if (InspectionTemplate != null)
					return InspectionTemplate.InspectionTemplateID;
				return m_InspectionTemplateID;
			}
			set
			{
				m_InspectionTemplateID = value;
			}
		}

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
			// Same precedence as InspectionTemplateID: the navigation's ID is returned when it is
			// present.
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
		/// Gets or sets the sequence.
		/// </summary>
		/// <value>The sequence.</value>
		public int Sequence { get; set; }
	}
}
