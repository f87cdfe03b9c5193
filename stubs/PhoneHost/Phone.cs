// Stand-in for the phone's screen and touch (the Android and iOS platforms are not here): it
// shows the page on top as a platform would (appearing, disappearing, layout on a phone-sized
// screen, alerts), prints what that page shows, and passes taps, typing and GPS fixes to the app.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Acr.UserDialogs;
using MarathonApp;
using Plugin.Geolocator;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Maps;
using Map = Xamarin.Forms.Maps.Map;

namespace PhoneHost
{
    public class Phone
    {
        /// <summary>
        /// A real phone lays pages out at its own screen size; this host always uses 360 by 640
        /// units.
        /// </summary>
        public const double ScreenWidth = 360;
        public const double ScreenHeight = 640;

        public static TextWriter Output { get; set; } = Console.Out;

        readonly MainLoop loop;
        Page shown;

        public Phone()
        {
            loop = Headless.Init();
        }

        public Application App { get; private set; }

        public List<string> Alerts { get; } = new List<string>();

        /// <summary>The page on top of the navigation stack.</summary>
        public Page Top
        {
            get
            {
                var page = App.MainPage;
                while (page is NavigationPage navigation)
                    page = navigation.CurrentPage;
                return page;
            }
        }

        /// <summary>Starts the app as a platform does.</summary>
        public void Start(Func<Application> create)
        {
            SynchronizationContext.SetSynchronizationContext(loop);
            DependencyService.Register<ISocialShare, ShareSheet>();
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, args) =>
            {
                Alerts.Add(args.Title + ": " + args.Message);
                Output.WriteLine("[alert] " + args.Title + (string.IsNullOrEmpty(args.Message) ? "" : " - " + args.Message));
                // A platform alert waits for the user's choice. Here every alert is answered at
                // once with false, the result the cancel button gives.
                args.SetResult(false);
            });
            App = create();
            Application.Current = App;
            App.MainPage.IsPlatformEnabled = true;
            App.SendStart();
            Pump();
        }

        /// <summary>
        /// Runs the main thread until it is idle, gives the page on top its appearing and its
        /// layout, and repeats while that posts more work.
        /// </summary>
        public void Pump()
        {
            for (int round = 0; round < 20; round++)
            {
                loop.RunPending();
                var top = Top;
                if (top == shown)
                    break;
                shown?.SendDisappearing();
                shown = top;
                Enable(top);
                top.SendAppearing();
            }
            Enable(shown);
            shown.Layout(new Rectangle(0, 0, ScreenWidth, ScreenHeight));
            LayOut(shown);
            loop.RunPending();
        }

        /// <summary>Lays out again what changed since the last pass, from the page down.</summary>
        static void LayOut(Element element)
        {
            if (element is Page page)
                page.ForceLayout();
            else if (element is Layout layout)
                layout.ForceLayout();
            foreach (var child in Children(element))
                LayOut(child);
        }

        static void Enable(Element element)
        {
            if (element is VisualElement visual)
                visual.IsPlatformEnabled = true;
            foreach (var child in Children(element))
                Enable(child);
        }

        static IEnumerable<Element> Children(Element element)
        {
            if (element is ListView list)
                return list.ItemsSource == null ? Enumerable.Empty<Element>() : list.ItemsSource.Cast<object>().Select((item, i) => (Element)list.TemplatedItems[i]);
            if (element is TableView table)
                return table.Root.SelectMany(section => section);
            return ((IElementController)element).LogicalChildren;
        }

        /// <summary>
        /// The views of the page on top that are visible, in order; a faded one (opacity 0)
        /// still takes taps, as on a phone.
        /// </summary>
        public IEnumerable<Element> Visible()
        {
            return Visible(Top);
        }

        static IEnumerable<Element> Visible(Element element)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                yield break;
            yield return element;
            foreach (var child in Children(element))
                foreach (var seen in Visible(child))
                    yield return seen;
        }

        static bool Faded(Element element)
        {
            for (; element != null; element = element.Parent)
                if (element is VisualElement visual && visual.Opacity == 0)
                    return true;
            return false;
        }

        Element Find(string textOrName)
        {
            return Visible().FirstOrDefault(e => e.StyleId == textOrName || Text(e) == textOrName);
        }

        static string Text(Element element)
        {
            switch (element)
            {
                case Button button: return button.Text;
                case Label label: return label.Text;
                case TextCell cell: return cell.Text;
                case SwitchCell cell: return cell.Text;
                default: return null;
            }
        }

        public bool Tap(string textOrName)
        {
            SynchronizationContext.SetSynchronizationContext(loop);
            var target = Visible().FirstOrDefault(e => (e.StyleId == textOrName || Text(e) == textOrName) &&
                (e is Button || (e is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().Any())));
            if (target is Button button)
                ((IButtonController)button).SendClicked();
            else if (target is View view)
                foreach (var tap in view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList())
                    tap.SendTapped(view);
            else
                return Fail("nothing to tap called " + textOrName);
            Pump();
            return true;
        }

        public bool Enter(string name, string text)
        {
            SynchronizationContext.SetSynchronizationContext(loop);
            if (!(Find(name) is Entry entry))
                return Fail("no entry " + name);
            entry.Text = text;
            Pump();
            return true;
        }

        public bool Pick(string name, int index)
        {
            SynchronizationContext.SetSynchronizationContext(loop);
            if (!(Find(name) is Picker picker) || index < 0 || index >= picker.Items.Count)
                return Fail("no picker " + name + " with an item " + index);
            picker.SelectedIndex = index;
            Pump();
            return true;
        }

        public bool Toggle(string name)
        {
            SynchronizationContext.SetSynchronizationContext(loop);
            var target = Find(name);
            if (target is Switch toggle)
                toggle.IsToggled = !toggle.IsToggled;
            else if (target is SwitchCell cell)
                cell.On = !cell.On;
            else
                return Fail("no switch " + name);
            Pump();
            return true;
        }

        public bool Back()
        {
            SynchronizationContext.SetSynchronizationContext(loop);
            if (Top.Navigation.NavigationStack.Count < 2)
                return Fail("nothing to go back to");
            Top.Navigation.PopAsync();
            Pump();
            return true;
        }

        public bool TapPin(string label)
        {
            SynchronizationContext.SetSynchronizationContext(loop);
            var pin = Visible().OfType<Map>().SelectMany(map => map.Pins).FirstOrDefault(p => p.Label == label);
            if (pin == null)
                return Fail("no pin " + label);
            pin.SendClicked();
            Pump();
            return true;
        }

        /// <summary>A toolbar item, or with a row the context action of that list row.</summary>
        public bool Menu(string text, int? row = null)
        {
            SynchronizationContext.SetSynchronizationContext(loop);
            IEnumerable<MenuItem> items = row == null
                ? Top.ToolbarItems
                : Visible().OfType<ListView>().SelectMany(list => list.TemplatedItems.Skip(row.Value).Take(1)).SelectMany(cell => cell.ContextActions);
            var item = items.FirstOrDefault(i => i.Text == text);
            if (item == null)
                return Fail("no menu item " + text);
            ((IMenuItemController)item).Activate();
            Pump();
            return true;
        }

        public void Gps(double latitude, double longitude)
        {
            SynchronizationContext.SetSynchronizationContext(loop);
            CrossGeolocator.Current.SetPosition(new Plugin.Geolocator.Abstractions.Position(latitude, longitude));
            Pump();
        }

        public void Wait(double seconds)
        {
            SynchronizationContext.SetSynchronizationContext(loop);
            loop.Advance(TimeSpan.FromSeconds(seconds));
            Pump();
        }

        static bool Fail(string why)
        {
            Output.WriteLine("[unknown] " + why);
            return false;
        }

        /// <summary>What the page on top shows, a line a view.</summary>
        public string Describe()
        {
            var lines = new List<string> { "== " + (string.IsNullOrEmpty(Top.Title) ? Top.GetType().Name : Top.Title) + " ==" };
            if (UserDialogs.Instance.LoadingTitle != null)
                lines.Add("[loading] " + UserDialogs.Instance.LoadingTitle);
            foreach (var item in Top.ToolbarItems)
                lines.Add("toolbar: " + item.Text);
            foreach (var element in Visible())
            {
                bool tappable = element is View tap && tap.GestureRecognizers.Count > 0 && element.StyleId != null;
                if (Faded(element) && !tappable)
                    continue;
                string name = element.StyleId == null ? "" : " " + element.StyleId;
                switch (element)
                {
                    case Page page when page != Top:
                        lines.Add("tab: " + page.Title);
                        break;
                    case Label label when !string.IsNullOrEmpty(label.Text):
                        lines.Add("label" + name + ": " + label.Text);
                        break;
                    case Entry entry:
                        lines.Add("entry" + name + ": " + (entry.IsPassword && !string.IsNullOrEmpty(entry.Text) ? "***" : entry.Text) + (string.IsNullOrEmpty(entry.Text) ? "(" + entry.Placeholder + ")" : ""));
                        break;
                    case Picker picker:
                        lines.Add("picker" + name + ": " + string.Join(" | ", picker.Items.Select((text, i) => i + "=" + text)) + "; selected " + (picker.SelectedIndex < 0 ? "none" : picker.Items[picker.SelectedIndex]));
                        break;
                    case Switch toggle:
                        lines.Add("switch" + name + ": " + (toggle.IsToggled ? "on" : "off"));
                        break;
                    case SwitchCell cell:
                        lines.Add("switch" + name + ": " + cell.Text + " " + (cell.On ? "on" : "off"));
                        break;
                    case TextCell cell:
                        lines.Add("row" + name + ": " + cell.Text + " | " + cell.Detail + (cell.ContextActions.Count > 0 ? " [" + string.Join(", ", cell.ContextActions.Select(a => a.Text)) + "]" : ""));
                        break;
                    case Button button:
                        lines.Add("button" + name + ": " + button.Text);
                        break;
                    case View _ when tappable:
                        lines.Add("tappable" + name);
                        break;
                    case Map map:
                        if (map is CustomMap custom)
                            lines.Add("map: route of " + custom.RouteCoordinates.Count + " points");
                        foreach (var pin in map.Pins)
                            lines.Add("pin: " + pin.Label + " at " + pin.Position.Latitude.ToString(CultureInfo.InvariantCulture) + ", " + pin.Position.Longitude.ToString(CultureInfo.InvariantCulture));
                        break;
                }
            }
            return string.Join(Environment.NewLine, lines);
        }
    }

    /// <summary>The platform share sheet: prints what is shared.</summary>
    public class ShareSheet : ISocialShare
    {
        /// <summary>
        /// A platform would open its share sheet for the user; this one only prints the code and
        /// shares nothing.
        /// </summary>
        public void Share(string UserCode)
        {
            Phone.Output.WriteLine("[share] " + UserCode);
        }
    }
}
