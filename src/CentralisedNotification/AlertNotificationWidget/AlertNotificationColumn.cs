/*
 * Column of an alert notification widget. The constructor ties it to its widget through the base
 * class and records the property it shows.
 */
namespace FenvoRix.OnSite.Domain.CentralisedNotification.AlertNotificationWidget
{
	public class AlertNotificationColumn : WidgetColumn
	{
		public AlertNotificationColumn(AlertNotificationWidgetInfo widgetInfo, AlertNotificationProperty property)
			: base(widgetInfo)
		{
			Column = property;
		}

		public AlertNotificationColumn()
		{
		}

		public AlertNotificationProperty Column { get; set; }
	}
}
