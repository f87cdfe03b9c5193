using System;

using Xamarin.Forms;
using MarathonApp.ViewModels;
using MarathonApp.Messages;

namespace MarathonApp
{
    public partial class SettingsPage : ContentPage
    {
        /// <summary>
        /// Database id of the signed-in user, sent with every tracking-setting update.
        /// </summary>
        int id;
        /// <summary>
        /// The tracking value last sent to the server, so that TrackChange posts only when the
        /// switch really differs from it.
        /// </summary>
        bool usertrack;

        MapViewModel ViewModel;

        int selectedroute;


        /// <summary>
        /// rt is the selected route. It is kept only to hand back to the background task when this
        /// page closes.
        /// </summary>
        public SettingsPage(MapViewModel vm, int rt)
        {
            InitializeComponent();

            ViewModel = vm;

            id = vm.LoginDbId;

            selectedroute = rt;

            // Set usertrack before the switch so that a Toggled event raised here matches
            // usertrack and sends nothing.
            usertrack = vm.LoginTracking;
            tracksetting.On = vm.LoginTracking;
            usercodesetting.Text = vm.LoginUserCode;

            Title = "Settings";

        }


        void ShareBtn(object sender, EventArgs e)
        {

            DependencyService.Get<ISocialShare>().Share(usercodesetting.Text);

        }


        /// <summary>
        /// Runs on every toggle. The server call happens only when the switch differs from
        /// usertrack. The view model and usertrack take the new value only when the call succeeds,
        /// so a failed call leaves them at the value the server still has.
        /// </summary>
        void TrackChange(object sender, EventArgs e)
        {
            if (tracksetting.On != usertrack)
            {
                string res = DependencyService.Get<IMappServiceMethods>().UpdateTrackingSettings(id, tracksetting.On, DependencyService.Get<IMappServiceMethods>().GetToken());
                // An error is detected only by the reply containing "ERR".
                if (res.Contains("ERR"))
                {
                    DisplayAlert("Oops", "A problem has occurred. Check your connection and try to re-open the app.", "Ok");
                }
                else
                {
                    ViewModel.LoginTracking = tracksetting.On;
                    usertrack = tracksetting.On;
                }
            }

            // Shown whenever the switch ends off, even when nothing was sent.
            if (!tracksetting.On)
                DisplayAlert("Updating", "This option prevents you and all other users from seeing your location on the map . You may reset this option through \"Settings\".", "Ok");
        }

        /// <summary>
        /// Leaving Settings always asks for the background task to start again, with the current
        /// user and route.
        /// </summary>
        protected override void OnDisappearing()
        {
            MessagingCenter.Send(new StartLongRunningTaskMessage { dbid = ViewModel.LoginDbId, route = selectedroute }, "StartLongRunningTaskMessage");

        }
    }
}
