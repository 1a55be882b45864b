/*
 * Which of three columns a widget occupies: One is 0, Two 1, Three 2.
 */
namespace FenvoRix.OnSite.Domain.CentralisedNotification
{
	public enum ColumnIndex
	{
		One,
		Two,
		Three
	}
}
