/*
 * Registration page: Register first checks that all four entries are non-blank, then that the
 * passwords match, then that the email is valid. It then calls RegisterUser with the token from
 * GetToken. A result containing "ERR" shows an alert; any other result is shown in usercodetext
 * and menugrid is revealed with fade and scale animations. ShareBtn shares that shown text, and
 * telephoneChanged caps the phone entry at seven characters.
 */
using System;
using Xamarin.Forms;
using System.Text.RegularExpressions;

namespace MarathonApp
{
    public partial class RegisterPage : ContentPage
    {
        public RegisterPage()
        {
            InitializeComponent();
        }

        public void Register(object sender, EventArgs e)
        {
            // The checks run in order, so only the first failing check is reported.
            if (!string.IsNullOrWhiteSpace (emailentry.Text) && !string.IsNullOrWhiteSpace (phoneentry.Text) && !string.IsNullOrWhiteSpace (passentry.Text) && !string.IsNullOrWhiteSpace (pass2entry.Text)) {

                if (passentry.Text == pass2entry.Text) {

                    if (ValidateMailSyntax (emailentry.Text)) {
                        var code = DependencyService.Get<IMappServiceMethods> ().RegisterUser (phoneentry.Text, passentry.Text, emailentry.Text, switchsett.IsToggled, DependencyService.Get<IMappServiceMethods> ().GetToken ());
                        // Any result containing "ERR" counts as a failure; only the exact
                        // duplicate-email message gets its own alert.
                        if (code.Contains("ERR")) {
                            if (code == "ERR - Runner with same Email exists") {
                                DisplayAlert ("Oops", "There is another user with this email", "Ok");
                            } else {
                                DisplayAlert ("Oops", "A problem has occurred. Check your connection and try to re-open the app.", "Ok");
                            }
                        } else {                       
                            menugrid.IsVisible = true;
                            menugrid.FadeTo (1, 150, Easing.Linear);
                            menugrid.ScaleTo (1, 350, Easing.CubicOut);
                            // The returned code stays in this label so ShareBtn can share it
                            // later.
                            usercodetext.Text = code;
                        }
                    } else {

                        DisplayAlert ("Error in your email address", "Please insert your email again", "Ok");
                        emailentry.Text = string.Empty;  
                    }
                } else {

                    DisplayAlert ("Password does not match", "Please type your password again", "Ok");
                    passentry.Text = string.Empty;
                    pass2entry.Text = string.Empty;  
                }
            }else{
                DisplayAlert ("Fill in all your personal details", string.Empty, "Ok");
            }
        }

        private void TrackChange(object sender, EventArgs e){
            // Warns only when the switch is turned off; turning it on shows nothing.
            if (switchsett.IsToggled == false) {
                DisplayAlert ("Updating", "This option prevents you and all other users from seeing your location on the map. You may reset this option through \"Settings\".", "Ok");
            }
        }

        bool ValidateMailSyntax(string email)
        {
            // Regular expression used to validate e-mail addresses.
            Match emailMatch = Regex.Match(email, @"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
            if (emailMatch.Success) {
                return true;
            } 

            return false;
        }

        private void ShareBtn(object sender, EventArgs e){
            DependencyService.Get<ISocialShare> ().Share(usercodetext.Text);
        }

        private void telephoneChanged(object sender, EventArgs e){
            string tel = phoneentry.Text;
            // Typing an eighth character removes the last character again, which leaves seven.
            if (tel.Length > 7) {
                tel = tel.Remove (tel.Length - 1);
                phoneentry.Text = tel;
            }
        }
    }
}
