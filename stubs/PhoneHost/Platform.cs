// Stand-in for the phone platform's part of Xamarin.Forms (the Android and iOS renderers are not
// here): a main thread with a clock, timers and animations, and the platform services that
// Xamarin.Forms asks for. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PhoneHost
{
    /// <summary>
    /// The app's main thread: work posted to it runs when it is pumped, and its timers run on a
    /// clock that moves only when Advance is called, so a 30 second timer costs no real time.
    /// </summary>
    public class MainLoop : SynchronizationContext
    {
        readonly object gate = new object();
        readonly Queue<Action> queue = new Queue<Action>();
        readonly List<(TimeSpan due, TimeSpan interval, Func<bool> callback)> timers = new List<(TimeSpan, TimeSpan, Func<bool>)>();

        public int ThreadId { get; } = Environment.CurrentManagedThreadId;

        public TimeSpan Now { get; private set; }

        public override void Post(SendOrPostCallback d, object state)
        {
            lock (gate)
                queue.Enqueue(() => d(state));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            d(state);
        }

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            lock (gate)
                timers.Add((Now + interval, interval, callback));
        }

        /// <summary>Runs what was posted, and what that posts in turn, until nothing is left.</summary>
        public void RunPending()
        {
            SetSynchronizationContext(this);
            while (true)
            {
                Action next;
                lock (gate)
                {
                    if (queue.Count == 0)
                        break;
                    next = queue.Dequeue();
                }
                next();
            }
        }

        /// <summary>Moves the clock on, running each timer that falls due on the way.</summary>
        public void Advance(TimeSpan span)
        {
            var end = Now + span;
            RunPending();
            while (true)
            {
                (TimeSpan due, TimeSpan interval, Func<bool> callback) timer;
                lock (gate)
                {
                    var dueTimers = timers.Where(t => t.due <= end).OrderBy(t => t.due).ToList();
                    if (dueTimers.Count == 0)
                        break;
                    timer = dueTimers[0];
                    timers.Remove(timer);
                }
                Now = timer.due;
                if (timer.callback())
                    StartTimer(timer.interval, timer.callback);
                RunPending();
            }
            Now = end;
        }
    }

    /// <summary>Runs animations to their end at once, on the main thread.</summary>
    class HeadlessTicker : Ticker
    {
        readonly MainLoop loop;
        bool enabled;

        public HeadlessTicker(MainLoop loop)
        {
            this.loop = loop;
        }

        protected override void EnableTimer()
        {
            enabled = true;
            loop.Post(_ => Signal(), null);
        }

        protected override void DisableTimer()
        {
            enabled = false;
        }

        void Signal()
        {
            if (!enabled)
                return;
            SendSignals(60000);
            loop.Post(_ => Signal(), null);
        }
    }

    class HeadlessPlatformServices : IPlatformServices
    {
        readonly MainLoop loop;
        static readonly HttpClient http = new HttpClient();

        public HeadlessPlatformServices(MainLoop loop)
        {
            this.loop = loop;
        }

        public bool IsInvokeRequired => Environment.CurrentManagedThreadId != loop.ThreadId;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public string RuntimePlatform => "Headless";

        public void BeginInvokeOnMainThread(Action action) => loop.Post(_ => action(), null);

        public Ticker CreateTicker() => new HeadlessTicker(loop);

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input) =>
            string.Concat(MD5.HashData(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 12;
                case NamedSize.Large: return 20;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) =>
            http.GetStreamAsync(uri, cancellationToken);

        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

        public void OpenUriAction(Uri uri) => Console.WriteLine("[open " + uri + "]");

        public void StartTimer(TimeSpan interval, Func<bool> callback) => loop.StartTimer(interval, callback);

        public void QuitApplication()
        {
        }

        /// <summary>
        /// A plain phone measure: text 8 units a character and 20 a line, controls 40 high, and
        /// maps and lists fill what they are given.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            double width = double.IsInfinity(widthConstraint) ? 360 : widthConstraint;
            switch (view)
            {
                case Label label:
                    double textWidth = (label.Text ?? "").Length * 8;
                    double lines = Math.Max(1, Math.Ceiling(textWidth / Math.Max(1, width)));
                    return new SizeRequest(new Size(Math.Min(textWidth, width), lines * 20));
                case Image _:
                    return new SizeRequest(new Size(24, 24));
                case Switch _:
                    return new SizeRequest(new Size(50, 30));
                case ListView _:
                case TableView _:
                case Xamarin.Forms.Maps.Map _:
                    return new SizeRequest(new Size(width, double.IsInfinity(heightConstraint) ? 300 : heightConstraint));
                default:
                    return new SizeRequest(new Size(Math.Min(width, 200), 40));
            }
        }
    }

    /// <summary>A phone screen of 360 x 640, one pixel a unit.</summary>
    class HeadlessDeviceInfo : DeviceInfo
    {
        public override Size PixelScreenSize => new Size(Phone.ScreenWidth, Phone.ScreenHeight);

        public override Size ScaledScreenSize => PixelScreenSize;

        public override double ScalingFactor => 1;
    }

    class HeadlessResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    public static class Headless
    {
        static bool registered;

        /// <summary>
        /// Sets up the platform on the calling thread with a new main loop, and gives that loop.
        /// </summary>
        public static MainLoop Init()
        {
            var loop = new MainLoop();
            Device.PlatformServices = new HeadlessPlatformServices(loop);
            Ticker.SetDefault(null);
            Device.SetIdiom(TargetIdiom.Phone);
            Device.Info = new HeadlessDeviceInfo();
            if (!registered)
                DependencyService.Register<ISystemResourcesProvider, HeadlessResources>();
            registered = true;
            return loop;
        }
    }
}
