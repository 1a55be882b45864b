/*
 * Salesperson role values: None is 0, Salesperson 1, AreaManager 2.
 */
namespace FenvoRix.OnSite.Domain.Users.Enumerations
{
	public enum SalespersonRole
	{
		None = 0,
		Salesperson,
		AreaManager
	}
}
