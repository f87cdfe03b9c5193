/*
 * Collects email, code and route, and logs in through the platform service. It then stores the
 * returned values on the shared view model and opens BeforeStartPage with the chosen route.
 */
using System;
using MarathonApp.ViewModels;

using Xamarin.Forms;

namespace MarathonApp
{
	public partial class LoginPage : ContentPage
    {
		public MapViewModel ViewModel;
        public LoginPage(MapViewModel VModel)
        {
            InitializeComponent();
            this.Title = "Connect";
            this.ViewModel = VModel;
        }
        void LoginBtn(object sender, EventArgs e)
        {
            
			if (String.IsNullOrWhiteSpace(emailentry.Text) || String.IsNullOrWhiteSpace(codeentry.Text) || SelectRoute.SelectedIndex == -1)
            {
				DisplayAlert("Fill in all your personal details", string.Empty, "Ok");
            }
			else
			{
				// The token passed to LoginUser comes from the same dependency service.
				var LoginVal = DependencyService.Get<IMappServiceMethods>().LoginUser(emailentry.Text, codeentry.Text, DependencyService.Get<IMappServiceMethods>().GetToken());
				ViewModel.LoginDbId = LoginVal.Item1;
				ViewModel.LoginUserCode = LoginVal.Item2;
				ViewModel.LoginTracking = LoginVal.Item3;
				ViewModel.LoginUserPhone = LoginVal.Item4;
				// A result of id 0 with code "0" is taken as a failed login and shown as a
				// connection problem.
				if (LoginVal.Item1 == 0 && LoginVal.Item2 == "0")
				{
					DisplayAlert("Oops", "A problem has occurred. Check your connection and try to re-open the app.", "Ok");
				}
				else{
					// SelectedIndex is zero-based, so the first route in the picker is passed on
					// as route 1.
					Navigation.PushAsync(new BeforeStartPage(ViewModel,SelectRoute.SelectedIndex + 1), true);
				} 
			}
        }
        void CreateAccountClick(object sender, EventArgs e)
        {
            Navigation.PushAsync(new RegisterPage(), true);
        }
        void ForgotPassClick(object sender, EventArgs e)
        {
            Navigation.PushAsync(new ForgotPassPage(), true);
        }

    }
}
