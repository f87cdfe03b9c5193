/*
 * Keeps the map page's pins and tracking in step with ViewModel.Monkeys, the collection that holds
 * every pin shown. The two GetPositionAndAddress overloads read the device position through the
 * geolocator and report longitude and latitude with a token to the IMappServiceMethods service;
 * the second also replaces the user's own pin after loading a route. Swiping reloads the selected
 * route and starts the background task through MessagingCenter. Each category tap stops that task,
 * clears the pins and loads one category. OnAppearing subscribes to "TickedMessage" and
 * OnDisappearing unsubscribes, so the two must stay paired.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MarathonApp.Messages;
using Plugin.Geolocator;
using Xamarin.Forms;

namespace MarathonApp
{
	public partial class MappingPage : ContentPage
	{
		/// <summary>
		/// Taking care of <see cref="MarathonApp.Controls.ExtendedMap">ExtendedMap</see> attribute that
		/// providing a special map element for Xamarin.Forms
		/// </summary>
		/// <param name="sender"> Built-in object that sends this event</param>
		/// <param name="e"> Built-in atribut that specify the type of the event </param>
		void UpdatePins(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			// Redraws from the whole current collection and ignores e, so any add, remove or clear
			// causes a full refresh.
			_map.UpdatePins(ViewModel.Monkeys);
		}

		/// <summary>
		/// Finds the location of the current mobile device and sends it to the service
		/// </summary>
		async Task GetPositionAndAddress()
		{
			var locator = CrossGeolocator.Current;
			locator.DesiredAccuracy = 3; // m
			// Waits at most 10000 ms (10 seconds) for a fix; a timeout surfaces as an exception to
			// the caller.
			var position = await locator.GetPositionAsync(10000);
			// Kept in the currentPos field so other members of the page can read the last fix.
			currentPos = new Xamarin.Forms.Maps.Position(position.Latitude, position.Longitude);
			// The service takes longitude before latitude, the reverse of the Position
			// constructor, so the argument order matters here.
			Xamarin.Forms.DependencyService.Get<IMappServiceMethods>().SetUserData(ViewModel.LoginDbId, currentPos.Longitude, currentPos.Latitude, selectedroute, DependencyService.Get<IMappServiceMethods>().GetToken());
		}

		/// <summary>
		/// Finds the location of the current mobile device and pushes it as a Monkey object to
		/// <see cref="Models.Monkey"> Monkey object</see>
		/// </summary>
		async Task GetPositionAndAddress(int route, int cat, int id)
		{
			// The route is loaded before any location checks, so the own-location pin below is
			// replaced within freshly loaded data, whatever cat is.
			await ViewModel.LoadMonkeys(route);
			bool locationfinder = DependencyService.Get<ILocationEnabled>().LocationEnable();

			bool networkAvailable = DependencyService.Get<INetworkConnection>().IsConnected;

			// Only cat 1 touches the user's pin; any other value just leaves the loaded route.
			if (cat == 1)
			{

				// Tracking, location services and network must all be on; otherwise the else
				// branch hides the user's pin.
				if (ViewModel.LoginTracking && locationfinder && networkAvailable)
				{
					try
					{
						var locator = CrossGeolocator.Current;
						locator.DesiredAccuracy = 3; // m
						var position = await locator.GetPositionAsync(10000);
						var myPos = new Xamarin.Forms.Maps.Position(position.Latitude, position.Longitude);
						// Reports under the id and route arguments, not LoginDbId and
						// selectedroute as the parameterless overload does.
						Xamarin.Forms.DependencyService.Get<IMappServiceMethods>().SetUserData(id, myPos.Longitude, myPos.Latitude, route, DependencyService.Get<IMappServiceMethods>().GetToken());
						// SingleOrDefault yields null when no pin matches and throws when two or
						// more do, which lands in the catch below.
						var note = ViewModel.Monkeys.SingleOrDefault(note2 => note2.DbId == ViewModel.LoginDbId);
						ViewModel.Monkeys.Remove(note);
						// Re-adds the user as a "My Location" pin with IconId 9 and PinId 0, keyed
						// by LoginDbId so the next call can find and replace it.
						ViewModel.Monkeys.Add(
							new Models.Monkey
							{
								Details = string.Empty,
								IconId = 9,
								Location = new Models.Location
								{
									Longitude = myPos.Longitude,
									Latitude = myPos.Latitude
								},
								Name = "My Location",
								PinId = 0,
								DbId = ViewModel.LoginDbId,
								Phone = string.Empty
							}
							);
					}
					catch (Exception)
					{
						// On any failure the background task is restarted: stopped first, then
						// started again for the logged-in user and the selected route.
						MessagingCenter.Send(new StopLongRunningTaskMessage(), "StopLongRunningTaskMessage");
						var startLongRunningTaskMessage = new StartLongRunningTaskMessage()
						{
							dbid = ViewModel.LoginDbId,
							route = selectedroute
						};
						MessagingCenter.Send(startLongRunningTaskMessage, "StartLongRunningTaskMessage");
					}


				}
				else
				{
					// Removes the user's pin so no stale position stays on the map while tracking
					// is unavailable.
					var note = ViewModel.Monkeys.SingleOrDefault(note2 => note2.DbId == ViewModel.LoginDbId);
					ViewModel.Monkeys.Remove(note);

				}
			}
		}
		/// <summary>
		/// Setup Buttons Grid and InfoImage
		/// </summary>
		private void SetupInfoGrid()
		{
			// Returns the info panel to its collapsed state: 70 high, hidden, with the up arrow
			// shown.
			InfoGrid.HeightRequest = 70;
			InfoGrid.IsVisible = false;
			descriptionLabel.IsVisible = false;
			locationlabel.LineBreakMode = LineBreakMode.TailTruncation;
			OpenInfoImage.Source = ImageSource.FromFile("Arrow_Up.png");


		}
		/// <summary>
		/// Function that setup Button Grid when page appearing
		/// </summary>
		protected override void OnAppearing()
		{
			SetupInfoGrid();
			DependencyService.Get<INetworkConnection>().CheckNetworkConnection();
			// Must match the Unsubscribe in OnDisappearing, or tickHandler would be registered
			// again each time the page reappears.
			MessagingCenter.Subscribe<BackgroundTicked>(this, "TickedMessage", tickHandler);

		}
		/// <summary>
		/// Function that stop Background Service when page disappearing
		/// </summary>
		protected override void OnDisappearing()
		{
			// Stops background tracking so no ticks are produced while the page is off screen.
			MessagingCenter.Send(new StopLongRunningTaskMessage(), "StopLongRunningTaskMessage");
			MessagingCenter.Unsubscribe<BackgroundTicked>(this, "TickedMessage");
		}

		async void Effect_swipeleft(object sender, EventArgs e)
		{
			UserDialogs.Instance.ShowLoading("Loading..", MaskType.None);
			ViewModel.Monkeys.Clear();
			ViewModel.Monkeys.Clear();
			addrunnerlabel.Text = string.Empty;
			addrunnerimg.IsVisible = true;
			// On Android only, waits one second before loading.
			if (Device.OS == TargetPlatform.Android)
			{
				await Task.Delay(1000);
			}
			await ViewModel.LoadMonkeys(selectedroute);
			// Unlike the category taps, restarts background tracking for the current user and
			// route after the route reloads.
			MessagingCenter.Send(new StartLongRunningTaskMessage { dbid = ViewModel.LoginDbId, route = selectedroute }, "StartLongRunningTaskMessage");
			SetupInfoGrid();
			menuEffect();
			UserDialogs.Instance.HideLoading();

		}

		/// <summary>
		/// Category taps share one sequence: stop tracking, clear pins, set the header, hide the
		/// add-runner image, load, then reset the panel.
		/// </summary>
		async void Tap_gestureHistorycategory(object sender, EventArgs e)
		{

			UserDialogs.Instance.ShowLoading("Loading..", MaskType.None);
			// Tracking is stopped here because category pins replace the route and runner pins.
			MessagingCenter.Send(new StopLongRunningTaskMessage(), "StopLongRunningTaskMessage");
			ViewModel.Monkeys.Clear();
			ViewModel.Monkeys.Clear();
			addrunnerlabel.Text = "Archaeology and history";
			addrunnerimg.IsVisible = false;
			if (Device.OS == TargetPlatform.Android)
			{
				await Task.Delay(1000);
			}
			// Fills Monkeys with the history category's points; the map redraws through the
			// collection.
			await ViewModel.LoadHistoryCategory();
			SetupInfoGrid();
			menuEffect();
			UserDialogs.Instance.HideLoading();
		}
		async void Tap_gestureMuseumcategory(object sender, EventArgs e)
		{
			UserDialogs.Instance.ShowLoading("Loading..", MaskType.None);
			MessagingCenter.Send(new StopLongRunningTaskMessage(), "StopLongRunningTaskMessage");
			ViewModel.Monkeys.Clear();
			ViewModel.Monkeys.Clear();
			addrunnerlabel.Text = "Museums";
			addrunnerimg.IsVisible = false;
			if (Device.OS == TargetPlatform.Android)
			{
				await Task.Delay(1000);
			}
			// Loads the museum points into the emptied collection.
			await ViewModel.LoadMuseumCategory();
			SetupInfoGrid();
			menuEffect();
			UserDialogs.Instance.HideLoading();
		}
		async void Tap_gestureRecomhistoricalpathscategory(object sender, EventArgs e)
		{
			UserDialogs.Instance.ShowLoading("Loading..", MaskType.None);
			MessagingCenter.Send(new StopLongRunningTaskMessage(), "StopLongRunningTaskMessage");
			ViewModel.Monkeys.Clear();
			ViewModel.Monkeys.Clear();
			addrunnerlabel.Text = "Suggested routes";
			addrunnerimg.IsVisible = false;
			if (Device.OS == TargetPlatform.Android)
			{
				await Task.Delay(1000);
			}
			// Loads the suggested route points into the emptied collection.
			await ViewModel.LoadRecomPathsCategory();
			SetupInfoGrid();
			menuEffect();
			UserDialogs.Instance.HideLoading();
		}
		async void Tap_gestureEntertainmentcategory(object sender, EventArgs e)
		{
			UserDialogs.Instance.ShowLoading("Loading..", MaskType.None);
			MessagingCenter.Send(new StopLongRunningTaskMessage(), "StopLongRunningTaskMessage");
			ViewModel.Monkeys.Clear();
			ViewModel.Monkeys.Clear();
			addrunnerlabel.Text = "Entertainment";
			addrunnerimg.IsVisible = false;
			if (Device.OS == TargetPlatform.Android)
			{
				await Task.Delay(1000);
			}
			// Loads the entertainment points into the emptied collection.
			await ViewModel.LoadEntertainmentCategory();
			SetupInfoGrid();
			menuEffect();
			UserDialogs.Instance.HideLoading();
		}
		async void Tap_gestureModernAthenscategory(object sender, EventArgs e)
		{
			UserDialogs.Instance.ShowLoading("Loading..", MaskType.None);
			MessagingCenter.Send(new StopLongRunningTaskMessage(), "StopLongRunningTaskMessage");
			ViewModel.Monkeys.Clear();
			ViewModel.Monkeys.Clear();
			addrunnerlabel.Text = "Modern Athens";
			addrunnerimg.IsVisible = false;
			if (Device.OS == TargetPlatform.Android)
			{
				await Task.Delay(1000);
			}
			// Loads the points listed under the header "Modern Athens".
			await ViewModel.LoadNewAthensCategory();
			SetupInfoGrid();
			menuEffect();
			UserDialogs.Instance.HideLoading();
		}
	}
}
