/*
 * Drives the app through the headless phone's taps, entries, toggles, menu and back calls, then
 * checks the page on top, the text of named views and the alerts in the order they appeared.
 * StartTests starts the app itself, once against the running service and once against a port with
 * no listener, to show both start buttons depend on reaching the service. AccountTests cover
 * registration, login, password change and the tracking setting, and read the service's own
 * answers back through Service to confirm what the app sent.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using MarathonApp.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace MarathonApp.Tests
{
    public class StartTests : AppTest
    {
        /// <summary>
        /// Each start button shows this same text when the service cannot be reached, so the
        /// no-service test expects it twice.
        /// </summary>
        const string Oops = "Oops: A problem has occurred. Check your connection and try to re-open the app.";

        [Fact]
        public void WithTheServiceBothButtonsOpenTheirPages()
        {
            StartApp(Server.Url);
            Assert.Equal("ERR", new MappServiceClient().GetToken());
            phone.Tap("Spectator");
            Top<SpectatorBeforeStartPage>();
            // Back returns to the start page so the Runner button can be tapped from there.
            phone.Back();
            phone.Tap("Runner");
            Top<LoginPage>();
            Assert.Empty(phone.Alerts);
        }

        [Fact]
        public void WithNoServiceBothButtonsSayOops()
        {
            // Port 0 lets the system pick a free port; stopping the listener right after leaves a
            // port that was just free and now has nothing listening on it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            StartApp("http://127.0.0.1:" + port);
            phone.Tap("Spectator");
            phone.Tap("Runner");
            // After both failures the app is still on the start page.
            Top<SelectPage>();
            Assert.Equal(new[] { Oops, Oops }, phone.Alerts);
        }
    }

    public class AccountTests : ServiceTest
    {
        /// <summary>Fills the fields that Register and Forgot password share, then taps the button.</summary>
        void Fill(string button, string email, string phoneNumber, string password, string repeat)
        {
            phone.Enter("emailentry", email);
            phone.Enter("phoneentry", phoneNumber);
            phone.Enter("passentry", password);
            phone.Enter("pass2entry", repeat);
            phone.Tap(button);
        }

        void Register(string email, string phoneNumber, string password, string repeat) =>
            Fill("Register", email, phoneNumber, password, repeat);

        [Fact]
        public void ARunnerRegistersSharesTheCodeAndCannotRegisterTheEmailAgain()
        {
            // The first Register must succeed, so it needs an email and a phone the service has
            // not seen.
            string email = NewEmail(), phoneNumber = NewPhone();
            phone.Tap("Runner");
            phone.Tap("Create account");
            Top<RegisterPage>();
            Register(email, phoneNumber, "secret", "secret");
            Assert.Empty(phone.Alerts);
            // A successful registration shows the menu and makes it fully opaque.
            Assert.True(View<StackLayout>("menugrid").IsVisible);
            Assert.Equal(1, View<StackLayout>("menugrid").Opacity);
            string code = View<Label>("usercodetext").Text;
            Assert.True(int.TryParse(code, out _));
            phone.Tap("Share");
            Assert.Contains("[share] " + code, output.ToString());

            // The same email with another phone and password is refused, and the check below shows
            // the first account's password still gives the first code (Item2).
            Register(email, NewPhone(), "other", "other");
            Assert.Equal("Oops: There is another user with this email", phone.Alerts.Single());
            Assert.Equal(code, Service.LoginUser(email, "secret", Service.GetToken()).Item2);
        }

        [Fact]
        public void RegisterChecksItsFieldsBeforeAskingTheService()
        {
            phone.Tap("Runner");
            phone.Tap("Create account");
            // The phone entry keeps only seven characters: "123456789" becomes "1234567".
            phone.Enter("phoneentry", "123456789");
            Assert.Equal("1234567", View<Entry>("phoneentry").Text);
            // Each call raises one alert in order: empty email, then mismatched passwords (which
            // clears both password fields), then a bad email (which clears the email field); the
            // switch toggle adds the fourth.
            Register("", "1234567", "a", "a");
            Register("someone@mail.gr", "1234567", "a", "b");
            Assert.Equal("", View<Entry>("passentry").Text);
            Assert.Equal("", View<Entry>("pass2entry").Text);
            Register("not-an-email", "1234567", "a", "a");
            Assert.Equal("", View<Entry>("emailentry").Text);
            phone.Toggle("switchsett");
            Assert.Equal(new[]
            {
                "Fill in all your personal details: ",
                "Password does not match: Please type your password again",
                "Error in your email address: Please insert your email again",
                "Updating: This option prevents you and all other users from seeing your location on the map. You may reset this option through \"Settings\"."
            }, phone.Alerts);
            // None of the attempts succeeded, so the menu stays hidden.
            Assert.False(View<StackLayout>("menugrid").IsVisible);
        }

        [Fact]
        public void ARunnerLogsInWithEmailPasswordAndRoute()
        {
            var runner = NewRunner(tracking: false);
            // A wrong password gets the connection message, not a password message.
            LogIn(runner.email, "wrong", 1);
            Assert.Equal("Oops: A problem has occurred. Check your connection and try to re-open the app.", phone.Alerts.Single());
            // An empty password is caught by the app and the login page stays on top.
            phone.Enter("codeentry", "");
            phone.Tap("Log in");
            Assert.Equal("Fill in all your personal details: ", phone.Alerts.Last());
            Top<LoginPage>();

            phone.Enter("codeentry", "secret");
            phone.Tap("Log in");
            var page = Top<BeforeStartPage>();
            // The view model carries the runner's id, code, phone and the tracking flag it was
            // created with.
            Assert.Equal((runner.id, runner.code, false, runner.phone),
                (page.ViewModel.LoginDbId, page.ViewModel.LoginUserCode, page.ViewModel.LoginTracking, page.ViewModel.LoginUserPhone));
        }

        [Fact]
        public void ForgotPasswordChangesItForTheRightEmailAndPhone()
        {
            var runner = NewRunner();
            phone.Tap("Runner");
            phone.Tap("Forgot password");
            Top<ForgotPassPage>();
            void Forgot(string email, string phoneNumber, string password, string repeat) =>
                Fill("Change password", email, phoneNumber, password, repeat);
            // Five attempts, one alert each: empty phone, mismatched passwords, bad email, a wrong
            // phone, then success.
            Forgot(runner.email, "", "new", "new");
            Forgot(runner.email, runner.phone, "new", "other");
            Forgot("bad email", runner.phone, "new", "new");
            Forgot(runner.email, "0000000", "new", "new");
            // The entry cuts input to seven characters, so with a seven-digit phone the added 99
            // is dropped and the phone matches.
            Forgot(runner.email, runner.phone + "99", "new", "new");
            Assert.Equal(new[]
            {
                "Fill in all your personal details: ",
                "Password does not match: Please type your password again",
                "Error in your email address: Please insert your email again",
                "Oops: This username is not valid",
                "Successful change of password: "
            }, phone.Alerts);
            // The new password logs in as the runner, and the old one gives 0 in Item1.
            Assert.Equal(runner.id, Service.LoginUser(runner.email, "new", Service.GetToken()).Item1);
            Assert.Equal(0, Service.LoginUser(runner.email, "secret", Service.GetToken()).Item1);
        }

        bool Listed(int runnerId, int route)
        {
            // True when the service's runner list for the given route holds this runner's id.
            return Service.GetRunnersList(1, route, Service.GetToken(), 0).Any(m => m.DbId == runnerId);
        }

        [Fact]
        public void SettingsStoresTheTrackingSwitchInTheService()
        {
            var runner = NewRunner();
            // The runner reports a position with 1 as its last argument, the route that Listed is
            // then asked about, so the tracking flag decides whether they are listed.
            Move(runner.id, 37.975, 23.735, 1);
            OpenRunnerMap(runner.email, 0);
            // The service is told tracking is off behind the app's back: opening Settings must
            // not send the switch's first value.
            Service.UpdateTrackingSettings(runner.id, false, Service.GetToken());
            phone.Menu("Menu");
            phone.Tap("Settings");
            Top<SettingsPage>();
            Assert.Equal(runner.code, View<TextCell>("usercodesetting").Text);
            // Still unlisted, so opening Settings did not send the switch's value.
            Assert.False(Listed(runner.id, 1));

            Service.UpdateTrackingSettings(runner.id, true, Service.GetToken());
            // The first toggle turns the switch off and sends false, which undoes the true set
            // just above.
            phone.Toggle("tracksetting");
            Assert.False(Listed(runner.id, 1));
            Assert.StartsWith("Updating: ", phone.Alerts.Single());
            Assert.False(((SettingsPage)phone.Top).FindByName<SwitchCell>("tracksetting").On);
            phone.Toggle("tracksetting");
            // The second toggle sends true and the runner is listed again.
            Assert.True(Listed(runner.id, 1));
            phone.Tap("Share");
            Assert.Contains("[share] " + runner.code, output.ToString());
        }

        [Fact]
        public void TheServiceAnswersRoutesAndTokens()
        {
            // Routes come back as "id = name" lines joined by "\n".
            Assert.Equal("1 = 5 km\n2 = 10 km\n3 = Marathon", Service.GetRoutes(Service.GetToken()));
            Assert.True(Service.ValidateToken(Service.GetToken()));
            Assert.False(Service.ValidateToken("ABC"));
            // A request with an invalid token gets a text containing ERR.
            Assert.Contains("ERR", Service.GetRoutes("ABC"));
        }
    }
}
