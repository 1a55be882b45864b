/*
 * Column of a My Alerts widget. The constructor ties it to its widget through the base class and
 * records the property it shows.
 */
namespace FenvoRix.OnSite.Domain.CentralisedNotification.MyAlertsNotificationWidget
{
	public class MyAlertsNotificationWidgetColumn : WidgetColumn
	{
		public MyAlertsNotificationWidgetColumn(MyAlertsNotificationWidgetInfo widgetInfo, MyAlertNotificationProperty property)
			: base(widgetInfo)
		{
			Column = property;
		}

		public MyAlertsNotificationWidgetColumn()
		{
		}

		public MyAlertNotificationProperty Column { get; set; }
	}
}
