/*
 * Message types for MessagingCenter; SettingsPage sends StartLongRunningTaskMessage with the
 * user's dbid and route.
 */
using Xamarin.Forms;


namespace MarathonApp.Messages
{
	public class CancelledMessage
	{
	}

    public class StartLongRunningTaskMessage
    {
        public int dbid { get; set; }
        public int route { get; set; }
    }

    public class StopLongRunningTaskMessage
    {
    }
}
