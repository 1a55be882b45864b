/*
 * Refreshable My Alerts widget settings, with a column list that starts empty and has no setter.
 */
using System.Collections.Generic;

namespace FenvoRix.OnSite.Domain.CentralisedNotification.MyAlertsNotificationWidget
{
	public class MyAlertsNotificationWidgetInfo : RefreshableNotificationWidgetInfo
	{
		public List<MyAlertsNotificationWidgetColumn> Columns { get; } = new List<MyAlertsNotificationWidgetColumn>();
	}
}
