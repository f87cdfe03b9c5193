/*
 * Shows a sponsors page that keeps a map view model and route number, and when the page leaves the
 * screen broadcasts a request to start a long-running task for them.
 */
using Xamarin.Forms;

using MarathonApp.Messages;

namespace MarathonApp {
	public partial class DonatorsPage : ContentPage {
		MarathonApp.ViewModels.MapViewModel ViewModel;
		int selectedroute;

		public DonatorsPage(MarathonApp.ViewModels.MapViewModel vm, int rt) {
		    InitializeComponent();
		    Title = "Sponsors";
		    ViewModel = vm;
		    this.selectedroute = rt;
		}

		protected override void OnDisappearing() {
			var setUpContent = new StartLongRunningTaskMessage {
                dbid = ViewModel.LoginDbId,
                route = this.selectedroute
			};
			// Sent on every disappearance, so each time the page is left, subscribers to this key
			// get the login id and route.
			MessagingCenter.Send(setUpContent, "StartLongRunningTaskMessage");
		}
	}
}
