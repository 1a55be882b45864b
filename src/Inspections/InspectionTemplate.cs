using System;
using System.Collections.Generic;
using FenvoRix.OnSite.Domain.Defects;

namespace FenvoRix.OnSite.Domain.Inspections
{
	/// <summary>
	/// Represents an instance of a inspection template.
	/// </summary>
	public class InspectionTemplate
	{
		#region Private
		private System.Guid m_DefectCategoryID;
		#endregion

		/// <summary>
		/// Gets or sets the inspection template ID.
		/// </summary>
		/// <value>The inspection template ID.</value>
		public System.Guid InspectionTemplateID { get; set; }

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
		public string Name { get; set; }

		/// <summary>
		/// Gets or sets the defect category.
		/// </summary>
		/// <value>The defect category.</value>
		public DefectCategory DefectCategory { get; set; }

		/// <summary>
		/// Gets or sets the defect category ID.
		/// </summary>
		/// <value>The defect category ID.</value>
		public System.Guid DefectCategoryID
		{
			// A set DefectCategory overrides the stored ID; with neither set this returns
			// Guid.Empty.
			get
			{
				if (DefectCategory != null)
					return DefectCategory.DefectCategoryID;
				return m_DefectCategoryID;
			}
			set
			{
				m_DefectCategoryID = value;
			}
		}

		/// <summary>
		/// Gets or sets the default response.
		/// </summary>
		/// <value>The default response.</value>
		public InspectionQuestionResponse DefaultResponse { get; set; }

		/// <summary>
		/// Gets or sets the Last Updated On.
		/// </summary>
		/// <value>The Last Updated On.</value>
		public System.DateTime LastUpdatedOnUTC { get; set; }

		/// <summary>
		/// Gets or sets the Last Updated By.
		/// </summary>
		/// <value>The Last Updated By.</value>
		public string LastUpdatedBy { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="InspectionTemplate"/> is active.
		/// </summary>
		/// <value><c>true</c> if active; otherwise, <c>false</c>.</value>
		public bool Active { get; set; }

		/// <summary>
		/// Gets or sets the inspection template questions.
		/// </summary>
		/// <value>The inspection template questions.</value>
		public IList<InspectionTemplateQuestion> InspectionTemplateQuestions { get; } = new List<InspectionTemplateQuestion>();
	}
}
