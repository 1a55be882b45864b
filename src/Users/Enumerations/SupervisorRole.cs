/*
 * Supervisor role values: None is 0, Supervisor 1, ConstructionManager 2.
 */
namespace FenvoRix.OnSite.Domain.Users.Enumerations
{
	public enum SupervisorRole
	{
		None = 0,
		Supervisor,
		ConstructionManager
	}
}
