namespace FenvoRix.OnSite.Domain.Codes_and_Domains.Enumerations
{
	/// <summary>
	/// This enumeration contains Domains in the Code Domain.
	/// </summary>
	public enum DomainEnum
	{
		/// <summary>
		/// Gets: OSC Options for OnSite service.
		/// </summary>
		OnSiteServiceOptions = 30
	}
}
