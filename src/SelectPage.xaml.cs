/*
 * Start page that checks the network and fetches an access token once, at construction, then lets
 * the user go on as a spectator or a runner, passing one MapViewModel to the next page. If no
 * connection was found, accessResult holds "ERR", and both buttons only show an alert.
 */
using System;

using Xamarin.Forms;
using MarathonApp.ViewModels;

namespace MarathonApp
{
	public partial class SelectPage : ContentPage
	{

        public MapViewModel ViewModel;
        string accessResult;

        public SelectPage()
		{
			InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);

			NavigationPage.SetBackButtonTitle(this, "Home");
            
			ViewModel = new MapViewModel();


			//get access token
			DependencyService.Get<INetworkConnection>().CheckNetworkConnection();
			bool isConnected = DependencyService.Get<INetworkConnection>().IsConnected;

			if (isConnected)
			{
                DependencyService.Get<IMappServiceMethods>().CreateToken();
                accessResult = DependencyService.Get<IMappServiceMethods>().GetToken();
			}
			else
			{
				// Both button handlers test for this sentinel, and only the constructor sets it,
				// so a retry needs a new page.
				accessResult = "ERR";

			}

        }

        void SpectatorBtnClick(object sender, EventArgs e)
		{
			if (accessResult != "ERR")
            {
                Navigation.PushAsync(new SpectatorBeforeStartPage(ViewModel),true);
            }
			else
                DisplayAlert("Oops", "A problem has occurred. Check your connection and try to re-open the app.", "Οκ");

        }


		void RunnerBtnClick(object sender, EventArgs e)
		{
			if (accessResult != "ERR")
				Navigation.PushAsync(new LoginPage(ViewModel), false);
			else
				DisplayAlert("Oops", "A problem has occurred. Check your connection and try to re-open the app.", "Οκ");

        }
	}
}
