namespace FenvoRix.OnSite.Domain.Codes_and_Domains.Enumerations
{
	/// <summary>
	/// Enumeration around OnSiteServiceOptions
	/// </summary>
	public enum OnSiteServiceOptionsEnum
	{
		/// <summary>
		/// Gets: Time the OnSite Service runs
		/// </summary>
		OnSiteServiceCachedMetaDataLastRunTime = 3
	}
}
