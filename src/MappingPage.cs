/*
 * Shows a map page for a selected route, with runner pins taken from the shared MapViewModel, a
 * toggled menu, an expandable info panel and a location-tracking switch. The constructor picks the
 * map centre and the route drawing from the route number. It hooks changes to ViewModel.Monkeys up
 * to UpdatePins before loading the runners, and sends a MessagingCenter message so a background
 * task starts for the logged-in user and route. tickHandler, when invoked, refreshes the position
 * on the main thread and sets each runner's icon from its checkpoint label. Every handler that
 * pushes another page first sends StopLongRunningTaskMessage, passing on the same ViewModel and
 * route.
 */
using MarathonApp.Controls;
using MarathonApp.Messages;
using MarathonApp.Models;
using MarathonApp.ViewModels;
using Plugin.Geolocator;
using Plugin.Geolocator.Abstractions;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Position = Xamarin.Forms.Maps.Position;

namespace MarathonApp
{

	public partial class MappingPage : ContentPage
	{
		/// <summary>
		/// Last known device position: seeded when tracking starts and then updated by
		/// GetCurrentPosition on each geolocator report.
		/// </summary>
		private Position currentPos;
		private readonly ExtendedMap _map;

		private StackLayout stack;
		public MapViewModel ViewModel;
		/// <summary>
		/// Route number: 1 and 2 get their own route drawings and icon sets, and any other value
		/// draws the 42 route.
		/// </summary>
		private int selectedroute;
		private int selectedcategory;
		private Action<BackgroundTicked> tickHandler;

		public MappingPage(MapViewModel VModel, int usercat, int sr)
		{

			InitializeComponent();
			NavigationPage.SetHasNavigationBar(this, true);
			this.Title = "MAPP";
			base.ToolbarItems.Add(new ToolbarItem
			{
				Text = "Menu",
				Icon = "center.png",
				Order = ToolbarItemOrder.Primary,
				Command = new Command(async (o) =>
				{
					menuEffect();

				})
			});

			// Both values are kept in fields because the tick handler and the tap handlers read
			// them after the constructor returns.
			this.selectedroute = sr;
			this.selectedcategory = usercat;

			ViewModel = VModel;
			// Clearing first makes the assignment of ViewModel count as a change, even if the same
			// object was already the binding context.
			this.BindingContext = null;
			this.BindingContext = ViewModel;
					
			//Background Thread
			StartLongRunningTaskMessage tickmessage = new StartLongRunningTaskMessage()
			{
				dbid = ViewModel.LoginDbId,
				route = selectedroute
			};
			// The message carries the login id and route, so the receiver of
			// StartLongRunningTaskMessage knows whose data to work on and which route it is.
			MessagingCenter.Send<StartLongRunningTaskMessage>(tickmessage, "StartLongRunningTaskMessage");

			tickHandler =
					(message =>
					{
						try
						{
							// Position and icon updates touch bound UI state, so they are queued
							// onto the main thread in case the tick arrives from a background
							// thread.
							Device.BeginInvokeOnMainThread(async () =>
							{
								await GetPositionAndAddress(selectedroute, selectedcategory, ViewModel.LoginDbId);
								// The same checkpoint label maps to a different image per route.
								// For example, "2. km." gives Checkpoint10km.png on route 1 and
								// Checkpoint4km.png on route 2. Labels that match no case leave
								// the runner's icon unchanged.
								switch (selectedroute)
								{
									case 1:

										foreach (var runner in ViewModel.Monkeys)
										{
											switch (runner.runningpoint)
											{

												case "start.":
													runner.Icon = "startline.png";
													break;
												case "1. km.":
													runner.Icon = "Checkpoint5km.png";
													break;
												case "2. km.":
													runner.Icon = "Checkpoint10km.png";
													break;
												case "3. km.":
													runner.Icon = "Checkpoint15km.png";
													break;
												case "4. km.":
													runner.Icon = "Checkpoint20km.png";
													break;
												case "feed":
													runner.Icon = "Feedpoint.png";
													break;
												default: break;
											}
										}
										break;
									case 2:

										foreach (var runner in ViewModel.Monkeys)
										{
											switch (runner.runningpoint)
											{

												case "start.":
													runner.Icon = "startline.png";
													break;
												case "1. km.":
													runner.Icon = "Checkpoint2km.png";
													break;
												case "2. km.":
													runner.Icon = "Checkpoint4km.png";
													break;
												case "3. km.":
													runner.Icon = "Checkpoint6km.png";
													break;
												case "4. km.":
													runner.Icon = "Checkpoint8km.png";
													break;
												case "feed":
													runner.Icon = "Feedpoint.png";
													break;
												default: break;
											}
										}
										break;
									case 3:
										// Route 3 uses labels in steps of 5 km, from "5. km." to
										// "45. km.", and each label has its own image.
										foreach (var runner in ViewModel.Monkeys)
										{
											switch (runner.runningpoint)
											{
												case "start.":
													runner.Icon = "startline.png";
													break;
												case "5. km.":
													runner.Icon = "Checkpoint5km.png";
													break;
												case "10. km.":
													runner.Icon = "Checkpoint10km.png";
													break;
												case "15. km.":
													runner.Icon = "Checkpoint15km.png";
													break;
												case "20. km.":
													runner.Icon = "Checkpoint20km.png";
													break;
												case "25. km.":
													runner.Icon = "Checkpoint25km.png";
													break;
												case "30. km.":
													runner.Icon = "Checkpoint30km.png";
													break;
												case "35. km.":
													runner.Icon = "Checkpoint35km.png";
													break;
												case "40. km.":
													runner.Icon = "Checkpoint40km.png";
													break;
												case "45. km.":
													runner.Icon = "Checkpoint45km.png";
													break;
												case "feed":
													runner.Icon = "Feedpoint.png";
													break;
												default: break;
											}
										}
										break;
								}


							});
						}
						catch (Exception)
						{
						}
					});



			// Only route 3 centres on km42Position. Every other value centres on DefaultPosition,
			// and both spans use a 0.3-mile radius.
			if (selectedroute == 3)
			{
				MapSpan km42Span = MapSpan.FromCenterAndRadius(Location.km42Position, Distance.FromMiles(0.3));
				_map = new ExtendedMap(km42Span);
			}
			else
			{
				MapSpan kmDefaultPosition = MapSpan.FromCenterAndRadius(Location.DefaultPosition, Distance.FromMiles(0.3));
				_map = new ExtendedMap(kmDefaultPosition);
			}

			_map.ShowDetailCommand = ViewModel.ShowDetailCommand;
			// The coordinate list is emptied so that the route drawn below is the only line on the
			// map.
			_map.RouteCoordinates.Clear();

			//Drawing the routes and distances
			if (selectedroute == 1)
			{
				MarathonRoute5();
			}
			else if (selectedroute == 2)
			{
				MarathonRoute10();
			}
			else
			{
				MarathonRoute42();
			}

			// Subscribing before LoadMonkeys means that any collection changes raised while
			// loading reach UpdatePins.
			ViewModel.Monkeys.CollectionChanged += UpdatePins;

			// Category 1 gets the settings panel, and if tracking was saved as on, a position
			// lookup is started at once.
			if (usercat == 1)
			{
				MenuSettSP.IsVisible = true;
				try
				{
					if (ViewModel.LoginTracking)
					{
						GetPositionAndAddress();
					}
				}
				catch (Exception al)
				{
					// The full exception text is shown to the user.
					this.DisplayAlert("ERROR", al.ToString(), "ok");
				}
			}
			else
			{
				MenuSettSP.IsVisible = false;
			}

			//Loading runners
			ViewModel.LoadMonkeys(selectedroute);

			stack = new StackLayout()
			{
				Spacing = 0,
				Padding = new Thickness(0, 0, 0, 0),
			};
			stack.Children.Add(_map);

			// The map goes into column 0, row 1. LowerChild puts it behind the grid's other
			// children, so overlays such as the menu and the info panel draw above it.
			MainGrid.Children.Add(stack, 0, 1);
			MainGrid.LowerChild(stack);

			InfoGrid.IsVisible = false;
		}

		private async Task BackMethod(int id, int r, int cat)
		{
		}


		private void menuEffect()
		{
			// Opacity 0 is the hidden state. The first tap enables the menu, fades it in and
			// scales it to 1, and the next tap fades it out and scales it up to 2.
			if (menugrid.Opacity == 0)
			{
				menugrid.IsEnabled = true;
				menugrid.IsVisible = true;

				menugrid.FadeTo(1, 150, Easing.Linear);
				menugrid.ScaleTo(1, 350, Easing.CubicOut);
			}
			else
			{
				menugrid.FadeTo(0, 250, Easing.Linear);
				menugrid.ScaleTo(2, 350, Easing.CubicIn);
				menugrid.IsEnabled = false;
				menugrid.IsVisible = false;
			}
		}

		private void AddrunnerTapped(object sender, EventArgs args)
		{
			MessagingCenter.Send(new StopLongRunningTaskMessage(), "StopLongRunningTaskMessage");
			// The box view is dimmed to 0.2 and then reset to 0 right after the push is started.
			AddRunnerBoxView.Opacity = 0.2;
			Navigation.PushAsync(new AddPage(ViewModel, selectedroute));
			AddRunnerBoxView.Opacity = 0;
		}
		private void OpenInfoGridTapped(object sender, EventArgs args)
		{
			// Taller than 70 means expanded, so the panel collapses to 70 with the description
			// hidden and the location truncated. Otherwise it grows to the map's height with full
			// text.
			if (InfoGrid.Height > 70)
			{
				InfoGrid.HeightRequest = 70;
				descriptionLabel.IsVisible = false;
				locationlabel.LineBreakMode = LineBreakMode.TailTruncation;
				OpenInfoImage.Source = ImageSource.FromFile("Arrow_Up.png");
			}
			else
			{
				InfoGrid.HeightRequest = _map.Height;
				OpenInfoImage.Source = ImageSource.FromFile("Arrow_Down.png");
				descriptionLabel.IsVisible = true;
				locationlabel.LineBreakMode = LineBreakMode.WordWrap;
			}
		}

		private async void trackingTapped(object sender, EventArgs args)
		{
			// Turning tracking off stops listening, detaches GetCurrentPosition and saves the
			// login record with tracking false, so the saved state matches the UI.
			if (ViewModel.LoginTracking)
			{
				try
				{
					var locator = CrossGeolocator.Current;
					if (locator.IsListening)
					{
						await locator.StopListeningAsync();
					}
					locator.PositionChanged -= GetCurrentPosition;

					ViewModel.Tracking = "Tracking: Inactive";
					ViewModel.LoginTracking = false;
					await ViewModel.Navigationservice.SaveData(new LoginInfo() { ID = ViewModel.LoginDbId, minute = ViewModel.LoginMinute, miles = ViewModel.LoginMiles, tracking = ViewModel.LoginTracking });

					// On routes 1 and 2 only the page icon changes. On the 42 route, the user's
					// own pin speed is set to 0 and the route is redrawn from an empty list.
					if (selectedroute == 1 || selectedroute == 2)
					{
						Icon = "Athlete.png";
					}
					else
					{
						foreach (var pin in ViewModel.Monkeys)
						{
							if (pin.DbId == ViewModel.LoginDbId)
							{
								pin.kmh = 0;
							}
						}

						_map.RouteCoordinates.Clear();
						MarathonRoute42();
						Icon = "42icon.png";
					}
				}
				catch (Exception e)
				{
					// Even when stopping fails, the view model is marked inactive, so a further
					// tap goes to the start branch.
					ViewModel.LoginTracking = false;
					ViewModel.Tracking = "Tracking: Inactive";
				}
			}
			else
			{
				try
				{
					// Without geolocation support, the method returns and tracking stays off.
					if (!CrossGeolocator.IsSupported)
					{
						return;
					}

					var locator = CrossGeolocator.Current;
					locator.DesiredAccuracy = 20;
					// Any earlier listening is stopped, so listening restarts with this page's
					// settings: a report every 2000 ms or 1 metre, accuracy 20.
					if (locator.IsListening)
					{
						await locator.StopListeningAsync();
					}
					await locator.StartListeningAsync(2000 /* Time in milliseconds*/, 1/* Dist. in metres*/, false, null);

					locator.PositionChanged += GetCurrentPosition;
					// A one-off fix with a 2-second timeout seeds currentPos before the first
					// PositionChanged event. If it throws, the catch below runs and tracking is
					// never marked active.
					var position = await locator.GetPositionAsync(timeoutMilliseconds: 2000);
					currentPos = new Position(position.Latitude, position.Longitude);

					ViewModel.Tracking = "Tracking: Active";
					ViewModel.LoginTracking = true;
					Icon = "Tracking.png";
				}
				catch (Exception e)
				{
					// No fix: tracking stays off, so listening and the handler are undone.
					CrossGeolocator.Current.PositionChanged -= GetCurrentPosition;
					await CrossGeolocator.Current.StopListeningAsync();
				}
			}
		}

		/// <summary>
		/// Keeps currentPos at the position the geolocator last reported while listening.
		/// </summary>
		private void GetCurrentPosition(object sender, PositionEventArgs e)
		{
			currentPos = new Position(e.Position.Latitude, e.Position.Longitude);
		}




		private void recompathTapped(object sender, EventArgs args)
		{
			// Each runner's pin is removed except entries named "dummy", and route lines are
			// cleared.
			ViewModel.LoadRecomPathsCategory();

			foreach (var x in ViewModel.Monkeys)
			{
				if (x.Name != "dummy")
				{
					_map.Pins.Remove(_map.PinOf(x));
				}
			}
			_map.RouteCoordinates.Clear();
		}

		private void donatorsTapped(object sender, EventArgs args)
		{
			// The background task is stopped before leaving this page, and the page that opens
			// gets the same ViewModel and route.
			MessagingCenter.Send(new StopLongRunningTaskMessage(), "StopLongRunningTaskMessage");
			Navigation.PushAsync(new DonatorsPage(ViewModel, selectedroute), true);
		}
		private void settingsTapped(object sender, EventArgs args)
		{
			MessagingCenter.Send(new StopLongRunningTaskMessage(), "StopLongRunningTaskMessage");
			Navigation.PushAsync(new SettingsPage(ViewModel, selectedroute), true);
		}
	}
}
