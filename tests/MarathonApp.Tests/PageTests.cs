/*
 * Tests pages that work without a service. The app is started with no service address, and pages
 * are pushed straight onto its navigation stack. The tests cover the runner's start page,
 * nutrition tabs, training plans, the three route maps and their pins, and the distance helper.
 * `OpenRunnerStart` and `OpenSpectatorMap` bring a test to a known page. The tests then read named
 * views off the top page.
 */
using System.Linq;
using MarathonApp.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace MarathonApp.Tests
{
    /// <summary>Pages that need no service: the runner's start page, nutrition, training, the maps.</summary>
    public class PageTests : AppTest
    {
        public PageTests()
        {
            StartApp(null);
        }

        /// <summary>
        /// `PushAsync` is not awaited; `Pump` runs the pending work so `phone.Top` is the new page
        /// before the test continues.
        /// </summary>
        void Open(Page page)
        {
            phone.Top.Navigation.PushAsync(page);
            phone.Pump();
        }

        void OpenRunnerStart(int route)
        {
            Open(new BeforeStartPage(new MapViewModel { LoginDbId = -1 }, route));
            // The category panel stays transparent until "Before the start" is tapped; `Tap`
            // returns whether it found something to tap.
            Assert.Equal(0, View<StackLayout>("firstcategoryMode2").Opacity);
            Assert.True(phone.Tap("Before the start"));
            Assert.Equal(1, View<StackLayout>("firstcategoryMode2").Opacity);
        }

        [Fact]
        public void NutritionTabsCarryTheirTexts()
        {
            OpenRunnerStart(3);
            phone.Tap("Nutrition");
            var page = Top<NutritionInfoPage>();
            Assert.Equal(new[] { "Marathon", "5 to 10 km" }, page.Children.Select(tab => tab.Title));
            // Walks the tab's ContentPage, ScrollView and StackLayout to join its label texts; a
            // tab laid out otherwise makes the casts throw.
            string Shown(Page tab) => string.Join("\n", ((StackLayout)((ScrollView)((ContentPage)tab).Content).Content).Children.OfType<Label>().Select(l => l.Text));
            Assert.Contains("Nutritional tactics before and during the race", Shown(page.Children[0]));
            Assert.Contains("Substantive details", Shown(page.Children[0]));
            Assert.Contains("DIET PLAN", Shown(page.Children[1]));
            Assert.DoesNotContain("DIET PLAN", Shown(page.Children[0]));
        }

        [Theory]
        [InlineData(1, "27-28 minutes", "40 minutes")]
        [InlineData(2, "60 minutes", "90 minutes")]
        [InlineData(3, "4 hours 30 minutes", "6 hours")]
        public void TrainingOffersTheTimesOfTheRouteThenTheTable(int route, string fastest, string slowest)
        {
            OpenRunnerStart(route);
            phone.Tap("Training");
            var times = View<Picker>("SelectTime");
            Assert.Equal(new[] { fastest, slowest }, new[] { times.Items.First(), times.Items.Last() });
            // With no time chosen, Show plan leaves the setup page on top.
            phone.Tap("Show plan");
            Assert.IsType<TrainingSetUpPage>(phone.Top);
            phone.Pick("SelectTime", 0);
            phone.Tap("Show plan");
            Top<TrainingPage>();
            // The table stays hidden until a session is picked.
            Assert.False(View<Grid>("tableinfo").IsVisible);
            phone.Pick("TablePicker", 0);
            Assert.True(View<Grid>("tableinfo").IsVisible);
            Assert.False(string.IsNullOrEmpty(View<Label>("label_c").Text));
        }

        [Fact]
        public void EverySessionOfEveryRouteAndTimeFillsTheTable()
        {
            // Builds each of the 12 route and time pages directly, with no navigation, and checks
            // that every session the picker offers shows the table with text.
            for (int route = 1; route <= 3; route++)
                for (int time = 1; time <= 4; time++)
                {
                    var page = new TrainingPage(route, time);
                    var sessions = page.FindByName<Picker>("TablePicker");
                    for (int i = 0; i < sessions.Items.Count; i++)
                    {
                        sessions.SelectedIndex = i;
                        Assert.True(page.FindByName<Grid>("tableinfo").IsVisible);
                        Assert.NotEqual(string.Empty, page.FindByName<Label>("label_d").Text);
                    }
                }
        }

        CustomMap OpenSpectatorMap(int pickerIndex)
        {
            Open(new SpectatorBeforeStartPage(new MapViewModel()));
            // Without a chosen route the first Show map keeps the setup page on top.
            phone.Tap("Show map");
            Assert.IsType<SpectatorBeforeStartPage>(phone.Top);
            phone.Pick("SelectRoute", pickerIndex);
            phone.Tap("Show map");
            Top<MappingPage>();
            return phone.Visible().OfType<CustomMap>().Single();
        }

        /// <summary>
        /// Indexes 0 and 1 share a start point, and all three routes end at the same point. The
        /// Start pin must sit on the line's first point.
        /// </summary>
        [Theory]
        [InlineData(0, 37.9729727, 23.7348496)]
        [InlineData(1, 37.9729727, 23.7348496)]
        [InlineData(2, 38.151248926580074, 23.96199569106102)]
        public void EachRouteDrawsItsLineFromStartToFinish(int pickerIndex, double startLatitude, double startLongitude)
        {
            var map = OpenSpectatorMap(pickerIndex);
            var first = map.RouteCoordinates.First();
            var last = map.RouteCoordinates.Last();
            Assert.Equal((startLatitude, startLongitude), (first.Latitude, first.Longitude));
            Assert.Equal((37.9682556, 23.7411146), (last.Latitude, last.Longitude));
            var start = map.Pins.Single(p => p.Label == "Start");
            Assert.Equal((startLatitude, startLongitude), (start.Position.Latitude, start.Position.Longitude));
        }

        [Fact]
        public void DistanceInMetresIsTheDistanceOnTheEarth()
        {
            Assert.Equal(0, Helpers.DistanceCalculator.DistanceInMetres(37.97, 23.73, 37.97, 23.73));
            // Assertion precision 0 rounds both values to whole metres, so one degree of latitude
            // must round to exactly 111190.
            Assert.Equal(111190, Helpers.DistanceCalculator.DistanceInMetres(37, 23.73, 38, 23.73), 0);
            // Points that differ only in their last digits must still give 0 to three decimals.
            Assert.Equal(0, Helpers.DistanceCalculator.DistanceInMetres(37.9729727, 23.7348496, 37.97297270000001, 23.7348496), 3);
        }

        [Fact]
        public void TheMarathonLineHasNoLongJump()
        {
            // Each pair of neighbouring points on the longest route must be at most 1000 metres
            // apart.
            var line = OpenSpectatorMap(2).RouteCoordinates;
            for (int i = 1; i < line.Count; i++)
                Assert.InRange(Helpers.DistanceCalculator.DistanceInMetres(line[i - 1].Latitude, line[i - 1].Longitude, line[i].Latitude, line[i].Longitude), 0, 1000);
        }

        [Fact]
        public void ModernAthensPlacesTheMarathonStartingPointAtTheMarathonStart()
        {
            var map = OpenSpectatorMap(2);
            phone.Menu("Menu");
            phone.Tap("Modern Athens");
            var start = map.Pins.Single(p => p.Label == "Start").Position;
            var place = map.Pins.Single(p => p.Label == "The Starting Point of Athens Classic Marathon").Position;
            // The menu item adds a place pin that must lie within 500 metres of the route's Start
            // pin.
            Assert.InRange(Helpers.DistanceCalculator.DistanceInMetres(start.Latitude, start.Longitude, place.Latitude, place.Longitude), 0, 500);
        }

        [Fact]
        public void TappingACategoryPinShowsItsNameAndDetailsInThePanelThatExpands()
        {
            var map = OpenSpectatorMap(1);
            // The info panel stays hidden until a pin is tapped, and opening the menu leaves the
            // settings section hidden.
            Assert.False(View<Grid>("InfoGrid").IsVisible);
            phone.Menu("Menu");
            Assert.False(View<StackLayout>("MenuSettSP").IsVisible);
            phone.Tap("Museums");
            Assert.False(View<StackLayout>("menugrid").IsVisible);
            Assert.Equal("Museums", View<Label>("addrunnerlabel").Text);
            Assert.True(phone.TapPin("War Museum"));
            var panel = View<Grid>("InfoGrid");
            Assert.True(panel.IsVisible);
            Assert.Equal("War Museum", View<Label>("locationlabel").Text);
            Assert.StartsWith("The War Museum", View<Label>("descriptionLabel").Text);

            // The first tap expands the panel to the map's height and shows the description; the
            // second shrinks it to 70 and hides the description again.
            phone.Tap("OpenInfoImage");
            Assert.Equal(map.Height, panel.Height);
            Assert.True(View<Label>("descriptionLabel").IsVisible);
            phone.Tap("OpenInfoImage");
            Assert.Equal(70, panel.Height);
            Assert.False(View<Label>("descriptionLabel").IsVisible);
        }
    }
}
