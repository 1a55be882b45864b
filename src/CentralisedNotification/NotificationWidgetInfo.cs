/*
 * Abstract base for notification widget settings: its ID, owning user, title, and position given
 * as a column and row index.
 */
using System;

namespace FenvoRix.OnSite.Domain.CentralisedNotification
{
	public abstract class NotificationWidgetInfo
	{
		public Guid WidgetID { get; set; }

		public Users.User User { get; set; }

		public ColumnIndex ColumnIndex { get; set; }

		public int RowIndex { get; set; }

		public string Title { get; set; }
	}
}
