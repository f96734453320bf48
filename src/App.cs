using TheGameExtreme.IO;
using TheGameExtreme.view;
using Xamarin.Forms;

namespace TheGameExtreme
{
    /// <summary>
    /// The application that a phone's host loads: the theme's colours, in the saved theme, and the
    /// Settings page inside a NavigationPage.
    /// </summary>
    public class App : Application
    {
        public App()
        {
            // The white theme swaps the two shared colours, as the Settings switch does when on.
            bool whiteTheme = IOOptions.LoadOptionParameter();
            Resources["BlackColor"] = whiteTheme ? Color.White : Color.Black;
            Resources["WhiteColor"] = whiteTheme ? Color.Black : Color.White;
            Resources["SkyBlueColor"] = Color.SkyBlue;

            MainPage = new NavigationPage(new Settings());
        }
    }
}
