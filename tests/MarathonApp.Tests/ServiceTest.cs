using System;
using System.Linq;
using MarathonApp.Interfaces;
using Xamarin.Forms;
using Xunit;

namespace MarathonApp.Tests
{
    /// <summary>The app started against the stand-in service.</summary>
    public abstract class ServiceTest : AppTest
    {
        static readonly Random random = new Random();

        protected ServiceTest()
        {
            StartApp(Server.Url);
        }

        protected IMappServiceMethods Service => DependencyService.Get<IMappServiceMethods>();

        /// <summary>A new address whose domain has a subdomain and a long top-level domain.</summary>
        protected static string NewEmail() => "runner" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@mail.athens.info";

        protected static string NewPhone() => random.Next(1000000, 10000000).ToString();

        /// <summary>A runner registered straight through the client: its email, phone, code and id.</summary>
        protected (string email, string phone, string code, int id) NewRunner(bool tracking = true)
        {
            string email = NewEmail(), phoneNumber = NewPhone();
            string code = Service.RegisterUser(phoneNumber, "secret", email, tracking, Service.GetToken());
            return (email, phoneNumber, code, Service.LoginUser(email, "secret", Service.GetToken()).Item1);
        }

        protected void Move(int runnerId, double latitude, double longitude, int route)
        {
            Assert.Equal("OK", Service.SetUserData(runnerId, longitude, latitude, route, Service.GetToken()));
        }

        protected void LogIn(string email, string password, int routeIndex)
        {
            phone.Tap("Runner");
            phone.Enter("emailentry", email);
            phone.Enter("codeentry", password);
            phone.Pick("SelectRoute", routeIndex);
            phone.Tap("Log in");
        }

        /// <summary>Logs the runner in and opens the runner's map of the route.</summary>
        protected MappingPage OpenRunnerMap(string email, int routeIndex)
        {
            LogIn(email, "secret", routeIndex);
            phone.Tap("Before the start");
            phone.Tap("Map");
            return Top<MappingPage>();
        }

        /// <summary>The map's pins of that name, of one runner when an id is given.</summary>
        protected IMapModel[] Pins(string name, int? runnerId = null)
        {
            return Top<MappingPage>().ViewModel.Monkeys.Where(m => m.Name == name && (runnerId == null || m.DbId == runnerId)).ToArray();
        }

        protected string PinsOnMap()
        {
            return string.Join("\n", phone.Visible().OfType<CustomMap>().Single().Pins.Select(p => p.Label + " " + p.Position.Latitude + " " + p.Position.Longitude));
        }
    }
}
