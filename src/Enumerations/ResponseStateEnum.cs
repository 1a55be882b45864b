/*
 * Response states with explicit stored values: Pending is 0, Approved 1, Rejected 2.
 */
namespace FenvoRix.OnSite.Domain.Enumerations
{
	public enum ResponseStateEnum
	{
		Pending = 0,
		Approved = 1,
		Rejected = 2
	}
}
