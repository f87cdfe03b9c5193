/*
 * Runs the app on a simulated phone for each test, with the service that `Server` starts once per
 * run. `AppTest` resets the shared geolocator and the phone's output in its constructor.
 * `StartApp` then sets the service address and starts the app. `Dispose` stops the app's
 * long-running task and removes the app's message subscriptions, so the next test starts clean.
 */
using System;
using System.IO;
using System.Linq;
using MarathonApp;
using MarathonApp.Messages;
using Microsoft.AspNetCore.Builder;
using PhoneHost;
using Plugin.Geolocator;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MarathonApp.Tests
{
    /// <summary>One stand-in service for the whole run, on a free loopback port.</summary>
    static class Server
    {
        /// <summary>
        /// Lazy, so the first test that needs `Url` builds and starts the service; later tests
        /// reuse it. Port 0 lets the system choose a free port.
        /// </summary>
        static readonly Lazy<string> url = new Lazy<string>(() =>
        {
            var app = MappServer.Service.Build(new[] { "--urls", "http://127.0.0.1:0" });
            app.StartAsync().Wait();
            // Read after `StartAsync` has finished, so the address holds the port that was
            // actually bound.
            return app.Urls.First();
        });

        public static string Url => url.Value;
    }

    /// <summary>A phone with the app started on it, driven through its pages.</summary>
    public abstract class AppTest : IDisposable
    {
        protected readonly Phone phone = new Phone();
        protected readonly StringWriter output = new StringWriter();

        protected AppTest()
        {
            // `Phone.Output` is static, which is one reason the assembly turns off parallel tests.
            Phone.Output = output;
            // The geolocator is shared by every test, so each test begins not listening and with
            // no fix.
            CrossGeolocator.Current.StopListeningAsync().Wait();
            CrossGeolocator.Current.SetPosition(null);
        }

        /// <summary>Starts the app with the service at the given address, or with none.</summary>
        protected void StartApp(string serviceUrl)
        {
            // Set before the app is built so `App` reads it; a null value removes the variable.
            Environment.SetEnvironmentVariable("MAPP_SERVICE_URL", serviceUrl);
            phone.Start(() => new App());
        }

        protected T Top<T>() where T : Page
        {
            // Exact type match, unlike `View`, which also accepts derived types.
            return Assert.IsType<T>(phone.Top);
        }

        protected T View<T>(string name) where T : Element
        {
            return Assert.IsAssignableFrom<T>(phone.Top.FindByName(name));
        }

        public void Dispose()
        {
            // `MessagingCenter` is static, so the app's handlers would otherwise outlive the test.
            MessagingCenter.Send(new StopLongRunningTaskMessage(), "StopLongRunningTaskMessage");
            if (phone.App != null)
            {
                MessagingCenter.Unsubscribe<StartLongRunningTaskMessage>(phone.App, "StartLongRunningTaskMessage");
                MessagingCenter.Unsubscribe<StopLongRunningTaskMessage>(phone.App, "StopLongRunningTaskMessage");
            }
        }
    }
}
