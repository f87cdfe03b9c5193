/*
 * Builds the app's root navigation stack around a selection page with a dark green bar and, on
 * start, subscribes to messages that control one background location tracker. A start message
 * flags any current tracker to stop, then creates and runs a new one with the message's id and
 * route. A stop message only flags the current one, and the field keeps the tracker created last.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MarathonApp.Messages;


namespace MarathonApp
{
    public class App : Xamarin.Forms.Application
    {
        TaskBackgrouding tracker;

        public App()
        {
            SetupFirstPage(new SelectPage());
        }

        private void SetupFirstPage(Page firstPage)
        {


            var nav = new NavigationPage(firstPage);

            nav.BarBackgroundColor = Xamarin.Forms.Color.FromHex("#33482a");
            nav.BarTextColor = Color.White;

            MainPage = nav;
        }

        protected override void OnStart()
        {
            // The background ticker runs while a page asks for it: a Start replaces the running
            // one and a Stop ends it at its next tick.
            MessagingCenter.Subscribe<StartLongRunningTaskMessage>(this, "StartLongRunningTaskMessage", message =>
            {
                if (tracker != null)
                    tracker.stopTask = true;
                tracker = new TaskBackgrouding(message.dbid, message.route);
                tracker.RunLocationTracker();
            });
            MessagingCenter.Subscribe<StopLongRunningTaskMessage>(this, "StopLongRunningTaskMessage", message =>
            {
                // The field is not cleared after a stop, so a later start sets the flag on that
                // same tracker again before replacing it.
                if (tracker != null)
                    tracker.stopTask = true;
            });
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }
    }
}
