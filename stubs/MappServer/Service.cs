// Stand-in for the MAPP web service the app talks to (its server cannot be had here): a small
// in-memory HTTP server that keeps tokens, runners and their last positions. Every call is a
// form POST and answers text; a failure answers "ERR - ...".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace MappServer
{
    public class Runner
    {
        public int ID { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Password { get; set; }
        public bool AcceptTracking { get; set; }
        public string UserCode { get; set; }
        public double Longitude { get; set; }
        public double Latitude { get; set; }
        /// <summary>The route of the last position; 0 before any.</summary>
        public int RouteID { get; set; }
    }

    /// <summary>The service's data and rules; one lock guards it all.</summary>
    public class Store
    {
        readonly object gate = new object();
        readonly HashSet<string> tokens = new HashSet<string>();
        readonly List<Runner> runners = new List<Runner>();
        readonly Random random = new Random();

        public static readonly string[] Routes = { "5 km", "10 km", "Marathon" };

        public string CreateToken()
        {
            string token = Convert.ToHexString(RandomNumberGenerator.GetBytes(16));
            lock (gate)
                tokens.Add(token);
            return token;
        }

        public bool ValidToken(string token)
        {
            lock (gate)
                return token != null && tokens.Contains(token);
        }

        public string Register(string email, string phone, string password, bool acceptTracking)
        {
            lock (gate)
            {
                if (runners.Any(r => string.Equals(r.Email, email, StringComparison.OrdinalIgnoreCase)))
                    return "ERR - Runner with same Email exists";
                string code;
                do
                    code = random.Next(10000, 100000).ToString(CultureInfo.InvariantCulture);
                while (runners.Any(r => r.UserCode == code));
                runners.Add(new Runner { ID = runners.Count + 1, Email = email, Phone = phone, Password = password, AcceptTracking = acceptTracking, UserCode = code });
                return code;
            }
        }

        public Runner Login(string email, string password)
        {
            lock (gate)
                return runners.FirstOrDefault(r => string.Equals(r.Email, email, StringComparison.OrdinalIgnoreCase) && r.Password == password);
        }

        public bool ChangePassword(string email, string phone, string password)
        {
            lock (gate)
            {
                var runner = runners.FirstOrDefault(r => string.Equals(r.Email, email, StringComparison.OrdinalIgnoreCase) && r.Phone == phone);
                if (runner != null)
                    runner.Password = password;
                return runner != null;
            }
        }

        /// <summary>Changes the runner with that id; false when there is none.</summary>
        public bool Update(int id, Action<Runner> change)
        {
            lock (gate)
            {
                var runner = runners.FirstOrDefault(r => r.ID == id);
                if (runner != null)
                    change(runner);
                return runner != null;
            }
        }

        /// <summary>The runners whose last position is on the route and who accept tracking.</summary>
        public List<Runner> OnRoute(int routeId)
        {
            lock (gate)
                return runners.Where(r => r.RouteID == routeId && r.AcceptTracking).ToList();
        }
    }

    public static class Service
    {
        const string BadToken = "ERR - Invalid token";
        const string NotFound = "ERR - Runner not found!";

        public static WebApplication Build(string[] args)
        {
            var app = WebApplication.CreateBuilder(args).Build();
            var store = new Store();

            app.MapPost("/token", () => store.CreateToken());
            app.MapPost("/token/validate", async (HttpRequest request) => store.ValidToken((await request.ReadFormAsync())["token"]) ? "true" : "false");
            Call(app, store, "/register", form =>
                store.Register(form["email"], form["phone"], form["password"], bool.Parse(form["acceptTracking"])));
            Call(app, store, "/login", form =>
            {
                var runner = store.Login(form["email"], form["password"]);
                return runner == null ? "ERR - Wrong email or password" : System.Text.Json.JsonSerializer.Serialize(new
                {
                    runner.ID, runner.UserCode, Tracking = runner.AcceptTracking, runner.Phone
                });
            });
            Call(app, store, "/forgot", form =>
                store.ChangePassword(form["email"], form["phone"], form["password"]) ? "OK" : NotFound);
            Call(app, store, "/tracking", form =>
            {
                bool accept = bool.Parse(form["acceptTracking"]);
                return store.Update(int.Parse(form["runnerId"], CultureInfo.InvariantCulture), r => r.AcceptTracking = accept) ? "OK" : NotFound;
            });
            Call(app, store, "/position", form =>
            {
                double lon = double.Parse(form["lon"], CultureInfo.InvariantCulture);
                double lat = double.Parse(form["lat"], CultureInfo.InvariantCulture);
                int route = int.Parse(form["routeId"], CultureInfo.InvariantCulture);
                return store.Update(int.Parse(form["runnerId"], CultureInfo.InvariantCulture), r =>
                {
                    r.Longitude = lon;
                    r.Latitude = lat;
                    r.RouteID = route;
                }) ? "OK" : NotFound;
            });
            Call(app, store, "/routes", form =>
                string.Join("\n", Store.Routes.Select((name, i) => (i + 1) + " = " + name)));
            Call(app, store, "/runners", form =>
                System.Text.Json.JsonSerializer.Serialize(new
                {
                    RunnerPossition = store.OnRoute(int.Parse(form["routeId"], CultureInfo.InvariantCulture)).Select(r => new
                    {
                        r.ID, RunnerLocation = new { r.Longitude, r.Latitude }, r.UserCode, r.Phone, r.RouteID
                    })
                }));
            return app;
        }

        /// <summary>A call that needs a token the service issued.</summary>
        static void Call(WebApplication app, Store store, string path, Func<IFormCollection, string> answer)
        {
            app.MapPost(path, async (HttpRequest request) =>
            {
                var form = await request.ReadFormAsync();
                if (!store.ValidToken(form["token"]))
                    return BadToken;
                try
                {
                    return answer(form);
                }
                catch (FormatException)
                {
                    return "ERR - Bad request";
                }
            });
        }
    }
}
