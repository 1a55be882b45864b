/*
 * Column arrangements for centralised notifications, stored as values 0 to 4.
 */
namespace FenvoRix.OnSite.Domain.Users.Enumerations
{
	public enum CentralizedNotificationLayout
	{
		OneColumn = 0,
		TwoEvenColumns = 1,
		LeftFatRightSmall = 2,
		LeftSmallRightFat = 3,
		ThreeColumns = 4
	}
}
