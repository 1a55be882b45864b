/*
 * Refreshable alert notification widget settings. Its column list and filter-user list both start
 * empty and can be modified but not replaced.
 */
using System.Collections.Generic;

namespace FenvoRix.OnSite.Domain.CentralisedNotification.AlertNotificationWidget
{
	public class AlertNotificationWidgetInfo : RefreshableNotificationWidgetInfo
	{
		public List<AlertNotificationColumn> AlertNotificationColumns { get; } = new List<AlertNotificationColumn>();

		public List<AlertNotificationWidgetInfoFilterUser> FilterUsers { get; } = new List<AlertNotificationWidgetInfoFilterUser>();
	}
}
