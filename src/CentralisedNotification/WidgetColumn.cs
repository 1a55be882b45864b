/*
 * Abstract base for widget columns. It holds a column ID and the widget the column belongs to,
 * which the protected constructor sets.
 */
using System;

namespace FenvoRix.OnSite.Domain.CentralisedNotification
{
	public abstract class WidgetColumn
	{
		protected WidgetColumn(NotificationWidgetInfo notificationWidgetInfo) : this()
		{
			Widget = notificationWidgetInfo;
		}

		protected WidgetColumn()
		{
		}

		public Guid WidgetColumnID { get; set; }

		public NotificationWidgetInfo Widget { get; set; }
	}
}
