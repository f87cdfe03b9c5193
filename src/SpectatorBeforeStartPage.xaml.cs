/*
 * Lets a spectator choose a route and, on the button tap, opens a MappingPage that shares the view
 * model passed in at construction.
 */
using MarathonApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MarathonApp
{
    public partial class SpectatorBeforeStartPage : ContentPage
    {
        public MapViewModel ViewModel;
        public SpectatorBeforeStartPage( MapViewModel VModel)
        {
            InitializeComponent();
            ViewModel = VModel;
            Title = "Routes";
        }



        void LoginBtn(object sender, System.EventArgs e)
        {
            // SelectedIndex is -1 while nothing is picked, so the tap does nothing until a route
            // is chosen.
            if (SelectRoute.SelectedIndex != -1)
            {
                ViewModel.LoginDbId = -1;
                ViewModel.LoginTracking = false;
                // Picker indexes start at 0 and route numbers start at 1, so the first entry opens
                // route 1.
                Navigation.PushAsync(new MappingPage(ViewModel, 0, SelectRoute.SelectedIndex + 1), true);
            }
        }
    }
}
