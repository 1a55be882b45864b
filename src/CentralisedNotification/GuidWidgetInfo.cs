/*
 * Concrete notification widget settings type that adds nothing to its abstract base.
 */
namespace FenvoRix.OnSite.Domain.CentralisedNotification
{
    public class GuidWidgetInfo : NotificationWidgetInfo
    {
    }
}
