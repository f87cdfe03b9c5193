/*
 * Background location work for one user and route. RunLocationTracker starts a 30-second timer
 * that posts BackgroundTicked on the main thread until stopTask is set. RunLocationTrackerFetch
 * reads the position once and uploads it with the user id, the route and the current token.
 */
using System;

using Plugin.Geolocator.Abstractions;
using Plugin.Geolocator;

using Xamarin.Forms;
using System.Threading.Tasks;


namespace MarathonApp {
    public class TaskBackgrouding
    {

        public bool stopTask { get; set; }

        int userid;
        int route;

        public TaskBackgrouding(int dbid, int selroute)
        {
            userid = dbid;
            route = selroute;

        }


        public async Task RunLocationTracker()
        {
            TimeSpan interval = TimeSpan.FromSeconds(30);

            var message = new BackgroundTicked();

            Device.StartTimer(interval, () =>
            {
                // Returning false stops the timer from being rescheduled, so setting stopTask ends
                // the ticks at the next interval, up to 30 seconds later.
                if (stopTask)
                    return false;

                Device.BeginInvokeOnMainThread(() =>
                {
                    MessagingCenter.Send<BackgroundTicked>(message, "TickedMessage");
                });

                return true;
            });
        }


        public async Task RunLocationTrackerFetch()
        {
            Device.BeginInvokeOnMainThread(BackgrounderNow);
        }


        private async void BackgrounderNow()
        {
            try
            {
                var locator = CrossGeolocator.Current;
                locator.DesiredAccuracy = 3;

                // Any failure, including the 10-second timeout, is caught below, and nothing is
                // sent.
                Position position = await locator.GetPositionAsync(10000);

                DependencyService.Get<IMappServiceMethods>().SetUserData(userid, position.Longitude, position.Latitude, route, DependencyService.Get<IMappServiceMethods>().GetToken());
            }
            catch (Exception)
            {
            }
        }
    }

    public class BackgroundTicked
    {

    }
}
