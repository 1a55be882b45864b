namespace FenvoRix.OnSite.Domain.Inspections
{
	/// <summary>
	/// An enumeration of detail requirements for an inspection question.
	/// </summary>
	public enum InspectionQuestionRequiresDetail
	{
		/// <summary>
		/// Explicit values; keep them when adding entries, as the photo enum uses the same numbers.
		/// </summary>
		RequiredOnNo = 0,
		RequiredOnYes = 1,
		RequiredOnBoth = 2,
		NotRequired = 3
	}

	/// <summary>
	/// An enumeration of photo requirements for an inspection question.
	/// </summary>
	public enum InspectionQuestionRequiresPhoto
	{
		RequiredOnNo = 0,
		RequiredOnYes = 1,
		RequiredOnBoth = 2,
		NotRequired = 3
	}

	/// <summary>
	/// An enumeration of responses for an inspection question.
	/// </summary>
	public enum InspectionQuestionResponse
	{
		/// <summary>
		/// Unanswered is 0, so an unset response reads as Unanswered.
		/// </summary>
		Unanswered = 0,
		NotApplicable = 1,
		Yes = 2,
		No = 3
	}
}
