using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace MarathonApp
{
    public class App : Xamarin.Forms.Application
    {
        public App()
        {
            // The first page is wrapped in a navigation bar so later pages can be pushed onto it.
            SetupFirstPage(new SelectPage());
        }

        private void SetupFirstPage(Page firstPage)
        {


            var nav = new NavigationPage(firstPage);

            // Bar colour and white text are set before MainPage is assigned.
            nav.BarBackgroundColor = Xamarin.Forms.Color.FromHex("#33482a");
            nav.BarTextColor = Color.White;

            MainPage = nav;
        }

        protected override void OnStart()
        {
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }
    }
}
