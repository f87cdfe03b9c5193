// Stand-in for the loading dialog of the Acr.UserDialogs package, which is not served here: it
// keeps the title of the loading dialog on show, which the phone host prints.
namespace Acr.UserDialogs
{
    public enum MaskType
    {
        None
    }

    public class UserDialogs
    {
        public static UserDialogs Instance { get; } = new UserDialogs();

        /// <summary>The title of the loading dialog on show, or null when none is.</summary>
        public string LoadingTitle { get; private set; }

        public void ShowLoading(string title, MaskType maskType)
        {
            LoadingTitle = title;
        }

        public void HideLoading()
        {
            LoadingTitle = null;
        }
    }
}
