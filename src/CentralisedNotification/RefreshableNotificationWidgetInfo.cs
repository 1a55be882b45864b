/*
 * Adds a refresh interval to widget settings, starting at 60 unless changed.
 */
namespace FenvoRix.OnSite.Domain.CentralisedNotification
{
	public abstract class RefreshableNotificationWidgetInfo : NotificationWidgetInfo
	{
		public int RefreshInterval { get; set; }= 60;
	}
}
