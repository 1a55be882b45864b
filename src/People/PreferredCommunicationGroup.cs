/*
 * Chooses personal details (0) or work details (1) for preferred communication.
 */
namespace FenvoRix.OnSite.Domain.People
{
	public enum PreferredCommunicationGroup
	{
		PersonalDetails = 0,
		WorkDetails
	}
}
