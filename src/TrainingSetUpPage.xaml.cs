/*
 * Lets the user pick a target time for the chosen route, then opens TrainingPage with the route
 * and the 1-based position of the chosen time.
 */
using System;

using Xamarin.Forms;

namespace MarathonApp
{
    public partial class TrainingSetUpPage : ContentPage
    {
        int selectedroute;

        public TrainingSetUpPage(int route)
        {
            InitializeComponent();


            this.Title = "Training";

            if (route == 1)
            {
                SelectTime.Items.Add("27-28 minutes");
                SelectTime.Items.Add("30 minutes");
                SelectTime.Items.Add("35 minutes");
                SelectTime.Items.Add("40 minutes");

            }
            else if (route == 2)
            {
                SelectTime.Items.Add("60 minutes");
                SelectTime.Items.Add("70 minutes");
                SelectTime.Items.Add("80 minutes");
                SelectTime.Items.Add("90 minutes");
            }
            else
            {
                // Any route other than 1 or 2, including 0 or a negative number, gets the 4.5 to 6
                // hour list.
                SelectTime.Items.Add("4 hours 30 minutes");
                SelectTime.Items.Add("5 hours");
                SelectTime.Items.Add("5 hours 30 minutes");
                SelectTime.Items.Add("6 hours");
            }
            selectedroute = route;

        }

        void LoginBtn(object sender, EventArgs e)
        {
            // SelectedIndex is -1 until a choice is made, so the button does nothing before then;
            // picking the second entry passes 2.
            if (SelectTime.SelectedIndex != -1)
                Navigation.PushAsync(new TrainingPage(selectedroute, (SelectTime.SelectedIndex + 1)), true);

        }
    }
}
