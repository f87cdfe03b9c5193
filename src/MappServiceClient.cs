/*
 * Talks to the MAPP web service for the app. Each public method turns its arguments into text form
 * fields and hands them to Call, which blocks the calling thread until a reply comes back and
 * returns it as a string. Call catches every exception and answers the NoService text instead, so
 * failure reaches callers as a reply containing "ERR" rather than as an exception. LoginUser and
 * GetRunnersList test for that text before they parse the reply. The only per-instance state is
 * the token kept by CreateToken, which GetToken hands out until the next CreateToken.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using MarathonApp.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

[assembly: Dependency(typeof(MarathonApp.MappServiceClient))]

namespace MarathonApp
{
    /// <summary>
    /// The client of the MAPP service, over HTTP to the address in the MAPP_SERVICE_URL setting.
    /// Calls are synchronous, as the interface is; a reply that contains "ERR" is a failure.
    /// </summary>
    public class MappServiceClient : IMappServiceMethods
    {
        const string NoService = "ERR - Service not reachable";
        /// <summary>
        /// One client is shared by every instance and call. A request that runs past 15 seconds is
        /// cancelled, and Call turns that into NoService.
        /// </summary>
        static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(15) };
        string token;

        public void CreateToken()
        {
            string reply = Call("token");
            // A failed call leaves token null, so GetToken then answers "ERR". A reply counts as
            // failed when it contains "ERR" anywhere, not only at its start.
            token = reply.Contains("ERR") ? null : reply;
        }

        public string GetToken()
        {
            return token ?? "ERR";
        }

        public bool ValidateToken(string token)
        {
            // Only the exact reply "true" validates; an ERR reply or any other text gives false.
            return Call("token/validate", ("token", token)) == "true";
        }

        public string RegisterUser(string phoneNum, string password, string email, bool acceptTracking, string token)
        {
            // bool.ToString sends "True" or "False".
            return Call("register", ("phone", phoneNum), ("password", password), ("email", email), ("acceptTracking", acceptTracking.ToString()), ("token", token));
        }

        public Tuple<int, string, bool, string> LoginUser(string email, string pass, string token)
        {
            string reply = Call("login", ("email", email), ("password", pass), ("token", token));
            // On failure the tuple is (0, "0", false, ""): a zero id, a "0" code and an empty
            // phone.
            if (reply.Contains("ERR"))
                return Tuple.Create(0, "0", false, string.Empty);
            // A reply without ERR is read as a JSON object with ID, UserCode, Tracking and Phone.
            // Text that is not JSON, or a missing field cast to int or bool, throws out of this
            // method.
            var runner = JObject.Parse(reply);
            return Tuple.Create((int)runner["ID"], (string)runner["UserCode"], (bool)runner["Tracking"], (string)runner["Phone"]);
        }

        public string UpdateTrackingSettings(int runnerId, bool acceptTracking, string token)
        {
            return Call("tracking", ("runnerId", runnerId.ToString(CultureInfo.InvariantCulture)), ("acceptTracking", acceptTracking.ToString()), ("token", token));
        }

        public string ForgotPassword(string email, string phoneNum, string newPass, string token)
        {
            return Call("forgot", ("email", email), ("phone", phoneNum), ("password", newPass), ("token", token));
        }

        public string SetUserData(int runnerId, double lon, double lat, int routeId, string token)
        {
            // The invariant culture keeps '.' as the decimal separator whatever the device
            // language, and "R" keeps every digit, so 23.96199569106102 is sent as written rather
            // than rounded.
            return Call("position", ("runnerId", runnerId.ToString(CultureInfo.InvariantCulture)), ("lon", lon.ToString("R", CultureInfo.InvariantCulture)),
                ("lat", lat.ToString("R", CultureInfo.InvariantCulture)), ("routeId", routeId.ToString(CultureInfo.InvariantCulture)), ("token", token));
        }

        public string GetRoutes(String token)
        {
            return Call("routes", ("token", token));
        }

        /// <summary>
        /// One "Runner" pin per runner the service sends for the route; none when the call fails.
        /// </summary>
        public ObservableCollection<Monkey> GetRunnersList(int type, int routeId, string token, int loginUserId)
        {
            var monkeys = new ObservableCollection<Monkey>();
            string reply = Call("runners", ("type", type.ToString(CultureInfo.InvariantCulture)), ("routeId", routeId.ToString(CultureInfo.InvariantCulture)),
                ("token", token), ("loginUserId", loginUserId.ToString(CultureInfo.InvariantCulture)));
            // An ERR reply gives an empty collection, not null.
            if (reply.Contains("ERR"))
                return monkeys;
            var root = JsonConvert.DeserializeObject<RunnerServiceClass.RootObject>(reply);
            // A reply with no RunnerPossition list is treated as an empty one.
            foreach (var runner in root.RunnerPossition ?? new List<RunnerServiceClass.RunnerPossition>())
            {
                // UserCode must be integer text, or int.Parse throws FormatException, which
                // nothing here catches. Every runner becomes a pin named "Runner" with IconId 2.
                monkeys.Add(new Monkey
                {
                    DbId = runner.ID,
                    PinId = int.Parse(runner.UserCode, CultureInfo.InvariantCulture),
                    Phone = runner.Phone,
                    Location = new Location { Latitude = runner.RunnerLocation.Latitude, Longitude = runner.RunnerLocation.Longitude },
                    Name = "Runner",
                    IconId = 2,
                    Details = ""
                });
            }
            return monkeys;
        }

        /// <summary>
        /// Posts the values to the service and gives its reply, or an "ERR" text when it cannot
        /// be reached.
        /// </summary>
        static string Call(string path, params (string name, string value)[] values)
        {
            // The address is read on every call, so a change takes effect on the next one. When it
            // is unset or empty, NoService is returned without any network use.
            string url = Environment.GetEnvironmentVariable("MAPP_SERVICE_URL");
            if (string.IsNullOrEmpty(url))
                return NoService;
            try
            {
                // A null value is sent as an empty field.
                var content = new FormUrlEncodedContent(values.Select(v => new KeyValuePair<string, string>(v.name, v.value ?? "")));
                // Running the request on the thread pool, with ConfigureAwait(false), keeps its
                // continuations off the caller's synchronization context. That way, blocking on
                // Result does not wait for the very thread it is holding.
                return Task.Run(async () =>
                {
                    var response = await http.PostAsync(url.TrimEnd('/') + "/" + path, content).ConfigureAwait(false);
                    // A non-success status discards the body and answers NoService.
                    return response.IsSuccessStatusCode ? await response.Content.ReadAsStringAsync().ConfigureAwait(false) : NoService;
                }).Result;
            }
            catch (Exception)
            {
                // Result wraps failures in AggregateException, and a timeout surfaces as a
                // cancellation; both land here.
                return NoService;
            }
        }
    }
}
