/*
 * Runs a password-reset form. Forgot checks that the email, phone and new-password entries are
 * filled, that both password entries match, and that ValidateMailSyntax accepts the email. Only
 * then does it send the three values with a token from the platform service and show an alert for
 * the outcome. telephoneChanged keeps the phone entry near seven characters as the user types.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace MarathonApp
{
    public partial class ForgotPassPage : ContentPage
    {
        public ForgotPassPage()
        {
            InitializeComponent();
        }

        public void Forgot(object sender, EventArgs e)
        {
            // The confirmation entry is not checked for blank here; it only needs to equal the
            // first password entry.
            if (!String.IsNullOrWhiteSpace(emailentry.Text) && !String.IsNullOrWhiteSpace(phoneentry.Text) && !String.IsNullOrWhiteSpace(passentry.Text))
            {
                if (passentry.Text == pass2entry.Text)
                {
                    if (ValidateMailSyntax(emailentry.Text))
                    {
                        string result = DependencyService.Get<IMappServiceMethods>().ForgotPassword(emailentry.Text, phoneentry.Text, passentry.Text, DependencyService.Get<IMappServiceMethods>().GetToken());
                        // Any reply containing "ERR" counts as a failure. Only the exact
                        // runner-not-found reply gets its own message.
                        if (result.Contains("ERR"))
                        {
                            if (result == "ERR - Runner not found!")
                            {
                                DisplayAlert("Oops", "This username is not valid", "Ok");
                            }
                            else
                            {
                                DisplayAlert("Oops", "A problem has occurred. Check your connection and try to re-open the app.", "Ok");
                            }

                        }
                        else
                        {
                            DisplayAlert("Successful change of password", string.Empty, "Ok");
                        }

                    }
                    else
                    {
                        DisplayAlert("Error in your email address", "Please insert your email again", "Ok");
                        emailentry.Text = string.Empty;
                    }
                }
                else
                {
                    DisplayAlert("Password does not match", "Please type your password again", "Ok");
                    // Both password fields are cleared so the user retypes a matching pair.
                    passentry.Text = string.Empty;
                    pass2entry.Text = string.Empty;
                }
            }
            else
            {
                DisplayAlert("Fill in all your personal details", string.Empty, "Ok");
            }
        }

        bool ValidateMailSyntax(string email)
        {
            Regex objRegEx = new Regex(@"^([\w\.\-]+)@([\w\-]+)((\.(\w){2,})+)$");
            Match objMatch = objRegEx.Match(email);
            if (objMatch.Success)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        void telephoneChanged(object sender, EventArgs e)
        {
            string num = phoneentry.Text;
            // Each change over seven characters drops the last one, so "12345678" becomes
            // "1234567".
            if (num.Length > 7)
            {
                num = num.Remove(num.Length - 1);
                phoneentry.Text = num;
            }
        }
    }
}
