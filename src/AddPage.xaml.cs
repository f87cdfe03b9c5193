/*
 * Lets the logged-in user manage favourite runners for a route. Adding looks up a runner pin in
 * vm.Monkeys by code and phone, records a MyRunner and swaps that pin for one with IconId 3.
 * Deleting swaps it back to an IconId 2 pin and drops the MyRunner. vm is the view model passed in
 * by the opening page, so changes made here show up there too. Leaving the page sends a
 * StartLongRunningTaskMessage carrying the login database id and the route.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MarathonApp.Interfaces;
using MarathonApp.Messages;
using MarathonApp.Models;
using MarathonApp.ViewModels;
using Xamarin.Forms;

namespace MarathonApp
{
	public partial class AddPage : ContentPage
	{
		MapViewModel vm = new MapViewModel();
		int selectedroute;
		public AddPage(MapViewModel viewModel,int sr)
		{
			InitializeComponent();
			Title = "Favorite runners";
			vm = viewModel;
			selectedroute = sr;
			// The user's own entry, matched on code and phone, is taken out of the shared list so
			// it never shows up as a favourite.
			if (vm.MyRunners != null) {
				var uzivatel = vm.MyRunners.SingleOrDefault (runner => runner.Code.ToString () == vm.LoginUserCode && 
					runner.Phone == vm.LoginUserPhone);
				vm.MyRunners.Remove (uzivatel);
				listView.ItemsSource = vm.MyRunners;
			}
		
		}
		public void OnDelete(object sender, EventArgs e)
		{
			var m = (MenuItem)sender;
			// CommandParameter follows the phone-code format of ParameterValue, so "5551234-42"
			// gives phone "5551234" at index 0 and code "42" at index 1.
			var parameters = m.CommandParameter.ToString().Split('-');
			var delMyRunner = vm.MyRunners.SingleOrDefault(myRunner => myRunner.Code.ToString() == parameters[1] &&
																	  myRunner.Phone == parameters[0]);
			var runner = vm.Monkeys.SingleOrDefault(monkey => monkey.PinId.ToString() == delMyRunner.Code.ToString() &&
															  monkey.Phone == delMyRunner.Phone);
			// A null runner means no pin with that code and phone is on the current route.
			if (runner != null) {
				vm.Monkeys.Add (new Monkey {
					Details = string.Empty,
					IconId = 2,
					Location = new Location {
						Longitude = runner.Location.Longitude,
						Latitude = runner.Location.Latitude
					},
					Name = "Runner",
					Phone = runner.Phone,
					PinId = runner.PinId,
					
				});
				vm.MyRunners.Remove (delMyRunner);
				vm.Monkeys.Remove (runner);
			} 
			else {
				DisplayAlert("Oops", "Any favorite athlete can be deleted only from the current route", "Ok");
					
			}
		}
		void AddrunnerTapped(object sender, EventArgs args)
		{
			var runner = vm.Monkeys.SingleOrDefault(uzivatel => uzivatel.PinId.ToString() == codeentry.Text &&
														   uzivatel.Phone == phoneentry.Text);
			var addRunner = vm.MyRunners.SingleOrDefault(uzivatel => uzivatel.Code.ToString() == codeentry.Text &&
															  uzivatel.Phone == phoneentry.Text);
			// A favourite is added only when a matching pin exists and no MyRunner with the same
			// code and phone is already stored.
			if (runner != null) {
				if (addRunner == null) {
					vm.MyRunners.Add (new MyRunner {
						Phone = phoneentry.Text,
						Code = int.Parse (codeentry.Text),
						ParameterValue = phoneentry.Text + "-" + codeentry.Text,
						FriendlyName = nameentry.Text
					});
					vm.Monkeys.Add (new Monkey {
						Details = nameentry.Text,
						IconId = 3,
						Location = new Location {
							Longitude = runner.Location.Longitude,
							Latitude = runner.Location.Latitude
						},
						Name = "My Runner",
						Phone = runner.Phone,
						PinId = runner.PinId,
						FriendlyName = nameentry.Text
					});
					// The old pin is removed after the new one is built from its location, so the
					// map keeps one pin per runner.
					vm.Monkeys.Remove (runner);

				} else {
					DisplayAlert ("This runner already exists", string.Empty, "Ok");

				}
			} else {
				DisplayAlert("No runner found", "This combination of phone number and password is not valid", "Ok");

			}


			// Both entries are cleared whatever the outcome, while the name entry keeps its text.
			phoneentry.Text = string.Empty;
			codeentry.Text = string.Empty;
		}
		void telephoneChanged(object sender, EventArgs e)
		{
			var tel = phoneentry.Text;
			// Keeps the phone entry at seven characters or fewer: typing an eighth trims the last
			// one off.
			if (tel.Length > 7 )
			{
				tel = tel.Remove(tel.Length - 1); // delete last char
				phoneentry.Text = tel;
			}
		}
		protected override void OnDisappearing()
		{
			MessagingCenter.Send(new StartLongRunningTaskMessage() { dbid = vm.LoginDbId, route = selectedroute}, "StartLongRunningTaskMessage");
		}


	}
}
