/*
 * Checks the runner and spectator maps against the service. Each test registers runners through
 * the client and places them with `Move`, then drives the phone. It compares map pins with the
 * positions the service stores. A new test instance counts the background ticks it receives. The
 * assertions expect one tick for each 30 seconds waited while the map is on top. Picker index i
 * selects route i + 1: index 1 on the phone matches route 2 in `Stored` and `Move`.
 */
using System.IO;
using System.Linq;
using MarathonApp.Interfaces;
using MarathonApp.Models;
using Newtonsoft.Json;
using Plugin.Geolocator;
using Plugin.Geolocator.Abstractions;
using Xamarin.Forms;
using Xunit;

namespace MarathonApp.Tests
{
    public class MapTests : ServiceTest
    {
        /// <summary>
        /// Counts `TickedMessage` messages since this instance subscribed; xUnit builds a fresh
        /// instance, and so a fresh zero, for every test.
        /// </summary>
        int ticks;

        public MapTests()
        {
            MessagingCenter.Subscribe<BackgroundTicked>(this, "TickedMessage", _ => ticks++);
        }

        static (double, double) At(IMapModel pin) => (pin.Location.Latitude, pin.Location.Longitude);

        /// <summary>
        /// Asks the service for the runners of a route and returns the one entry with that database
        /// id. `Single` fails if the runner is missing or listed twice.
        /// </summary>
        static (double, double) Stored(IMappServiceMethods service, int runnerId, int route) =>
            service.GetRunnersList(1, route, service.GetToken(), 0).Where(m => m.DbId == runnerId).Select(m => (m.Location.Latitude, m.Location.Longitude)).Single();

        [Fact]
        public void ASpectatorSeesTheRunnersOfTheRouteOnly()
        {
            var first = NewRunner();
            var second = NewRunner();
            // Moved onto route 2 like the others but registered with tracking off, so its pin must
            // not appear.
            var hidden = NewRunner(tracking: false);
            Move(first.id, 37.9801, 23.7333, 2);
            Move(second.id, 37.9765, 23.7511, 2);
            Move(hidden.id, 37.9770, 23.7400, 2);
            phone.Tap("Spectator");
            phone.Pick("SelectRoute", 1);
            phone.Tap("Show map");
            string pins = PinsOnMap();
            Assert.Contains("Runner 37.9801 23.7333", pins);
            Assert.Contains("Runner 37.9765 23.7511", pins);
            // Pin labels print doubles without trailing zeros, so 37.9770 and 23.7400 appear as
            // "37.977 23.74".
            Assert.DoesNotContain("37.977 23.74", pins);

            phone.Back();
            // Index 0 is route 1, where neither runner was moved, so no pin for the first runner
            // may show.
            phone.Pick("SelectRoute", 0);
            phone.Tap("Show map");
            Assert.Empty(Pins("Runner", first.id));
        }

        [Fact]
        public void EachTickSendsTheRunnersPositionAndReloadsTheOthers()
        {
            var me = NewRunner();
            var other = NewRunner();
            Move(other.id, 37.9801, 23.7333, 2);
            // Set before the map opens because opening it already sends the position; the check
            // just below runs before any wait.
            CrossGeolocator.Current.SetPosition(new Position(37.9740, 23.7350));
            OpenRunnerMap(me.email, 1);
            Assert.Equal((37.9740, 23.7350), Stored(Service, me.id, 2));

            CrossGeolocator.Current.SetPosition(new Position(37.9760, 23.7360));
            Move(other.id, 37.9811, 23.7322, 2);
            // One tick must send the new fix, store it for route 2, redraw My Location, and pick
            // up the other runner's newer position.
            phone.Wait(30);
            Assert.Equal(1, ticks);
            Assert.Equal((37.9760, 23.7360), Stored(Service, me.id, 2));
            Assert.Equal((37.9760, 23.7360), At(Pins("My Location").Single()));
            Assert.Equal((37.9811, 23.7322), At(Pins("Runner", other.id).Single()));
            Assert.Contains("My Location 37.976 23.736", PinsOnMap());

            phone.TapPin("My Location");
            Assert.Equal("My Location", View<Label>("locationlabel").Text);

            // With no fix, the next tick drops the My Location pin but keeps other runners.
            CrossGeolocator.Current.SetPosition(null);
            phone.Wait(30);
            Assert.Empty(Pins("My Location"));
            Assert.Single(Pins("Runner", other.id));
        }

        [Fact]
        public void NoTickArrivesAfterTheMapIsLeftUntilTheSponsorsPageIsLeft()
        {
            var me = NewRunner();
            OpenRunnerMap(me.email, 2);
            phone.Wait(30);
            Assert.Equal(1, ticks);
            phone.Menu("Menu");
            phone.Tap("Sponsors");
            Top<DonatorsPage>();
            // While the sponsors page covers the map, 90 seconds pass without a tick; returning
            // restarts ticking, and 30 seconds later the count reaches 2.
            phone.Wait(90);
            Assert.Equal(1, ticks);
            phone.Back();
            phone.Wait(30);
            Assert.Equal(2, ticks);
        }

        [Fact]
        public void AfterFavouritesAreClosedTheNextTickSendsTheNewPosition()
        {
            var me = NewRunner();
            CrossGeolocator.Current.SetPosition(new Position(37.9712, 23.7390));
            OpenRunnerMap(me.email, 0);
            // Opening and closing the favourites page must not stop the ticks; index 0 matches
            // route 1 in the check below.
            phone.Tap("AddRunnerBoxView");
            Top<AddPage>();
            phone.Back();
            CrossGeolocator.Current.SetPosition(new Position(37.9700, 23.7401));
            phone.Wait(30);
            Assert.Equal((37.9700, 23.7401), Stored(Service, me.id, 1));
            Assert.Equal((37.9700, 23.7401), At(Pins("My Location").Single()));
        }

        [Fact]
        public void TurningTrackingOffOnTheMarathonMapKeepsOneCourse()
        {
            var me = NewRunner();
            OpenRunnerMap(me.email, 2);
            // Keeps the live collection and a copy, so any point added or repeated when tracking
            // is toggled makes the two differ.
            var line = phone.Visible().OfType<CustomMap>().Single().RouteCoordinates;
            var course = line.ToArray();
            phone.Menu("Menu");
            phone.Tap("Tracking");
            Assert.Equal("Tracking: Inactive", Top<MappingPage>().ViewModel.Tracking);
            Assert.Equal(course, line);
        }

        [Fact]
        public void TrackingTurnsOffAndOnThroughTheGeolocatorAndIsSaved()
        {
            var me = NewRunner();
            CrossGeolocator.Current.SetPosition(new Position(37.9740, 23.7350));
            var page = OpenRunnerMap(me.email, 2);
            phone.Menu("Menu");
            phone.Tap("Tracking");
            Assert.Equal("Tracking: Inactive", page.ViewModel.Tracking);
            Assert.False(page.ViewModel.LoginTracking);
            Assert.False(CrossGeolocator.Current.IsListening);
            // The login state on disk must record tracking as off for this runner.
            var saved = JsonConvert.DeserializeObject<LoginInfo>(File.ReadAllText(NavigationService.LoginInfoPath));
            Assert.Equal((me.id, false), (saved.ID, saved.tracking));

            // With no fix, turning tracking on fails and leaves the geolocator as it was.
            CrossGeolocator.Current.SetPosition(null);
            phone.Tap("Tracking: Inactive");
            Assert.Equal("Tracking: Inactive", page.ViewModel.Tracking);
            Assert.False(CrossGeolocator.Current.IsListening);

            // With a fix present, the same tap turns tracking on and starts the geolocator
            // listening.
            CrossGeolocator.Current.SetPosition(new Position(37.9740, 23.7350));
            phone.Tap("Tracking: Inactive");
            Assert.Equal("Tracking: Active", page.ViewModel.Tracking);
            Assert.True(page.ViewModel.LoginTracking);
            Assert.True(CrossGeolocator.Current.IsListening);
        }

        [Fact]
        public void RunLocationTrackerFetchStoresTheDevicePosition()
        {
            var me = NewRunner();
            CrossGeolocator.Current.SetPosition(new Position(37.97, 23.74));
            // The second argument is the route number, matched by `Stored(..., 1)`.
            new TaskBackgrouding(me.id, 1).RunLocationTrackerFetch();
            phone.Wait(0);
            Assert.Equal((37.97, 23.74), Stored(Service, me.id, 1));
        }

        [Fact]
        public void FavouritesAreAddedByPhoneAndCodeAndDeletedOnTheirRoute()
        {
            var me = NewRunner();
            var friend = NewRunner();
            Move(friend.id, 37.9801, 23.7333, 2);
            var map = OpenRunnerMap(me.email, 1);
            // Fills the favourites form and submits it; the result shows as an alert or a list
            // row.
            void Add(string phoneNumber, string code)
            {
                phone.Enter("phoneentry", phoneNumber);
                phone.Enter("codeentry", code);
                phone.Enter("nameentry", "Maria");
                phone.Tap("Add runner");
            }
            phone.Tap("AddRunnerBoxView");
            Top<AddPage>();
            Add(friend.phone, "1");
            Add(friend.phone, friend.code);
            Add(friend.phone, friend.code);
            // The wrong code and the duplicate each raise one alert; the valid add raises none, so
            // exactly two are expected. The second message ends with a colon and nothing after it.
            Assert.Equal(new[] { "No runner found: This combination of phone number and password is not valid", "This runner already exists: " }, phone.Alerts);
            Assert.Contains("row: Maria | " + friend.phone + "-" + friend.code, phone.Describe());
            phone.Back();
            // Once added, the friend appears only as a My Runner pin carrying the chosen name, not
            // as a plain Runner pin.
            var favourite = Pins("My Runner").Single();
            Assert.Equal(("Maria", (37.9801, 23.7333)), (favourite.FriendlyName, At(favourite)));
            Assert.Empty(Pins("Runner", friend.id));

            phone.Menu("Menu");
            phone.Tap("Museums");
            phone.Tap("AddRunnerBoxView");
            // The Museums category is not the runner's route, so deleting is refused with an
            // alert.
            phone.Menu("Delete", 0);
            Assert.Equal("Oops: Any favorite athlete can be deleted only from the current route", phone.Alerts.Last());
            phone.Back();
            phone.Menu("Menu");
            phone.Tap("Runners");
            Assert.Single(Pins("My Runner"));
            phone.Tap("AddRunnerBoxView");
            phone.Menu("Delete", 0);
            Assert.Empty(map.ViewModel.MyRunners);
            // After deletion the friend shows again as a Runner pin whose `PinId` equals the
            // registration code.
            Assert.Equal((37.9801, 23.7333), At(map.ViewModel.Monkeys.Single(p => p.Name == "Runner" && p.PinId.ToString() == friend.code)));
        }
    }
}
