/*
 * Settings page that switches between two color themes by swapping two application-wide color
 * resources. The constructor sets the switch to match the page background, so it shows the theme
 * already in use. Both ways of leaving the page pass the switch state to
 * IOOptions.SaveOptionParameter.
 */
using TheGameExtreme.IO;
using Xamarin.Forms;

namespace TheGameExtreme.view
{
    [System.Serializable]
    public partial class Settings : ContentPage
    {
        public Settings()
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);

            // A black background means the dark theme, so the switch is off; any other color
            // counts as on.
            if (pageContentSetting.BackgroundColor == Color.Black)
            {
                swTheme.IsToggled = false;
            }
            else
            {
                swTheme.IsToggled = true;
            }
        }

        private void Switch_Toggled_Theme(object sender, ToggledEventArgs e)
        {
            if (swTheme.IsToggled == false)
            {
                Application.Current.Resources["BlackColor"] = Color.Black;
                Application.Current.Resources["WhiteColor"] = Color.White;
            }
            else
            {
                // When the switch is on, the two keys hold each other's colors, which inverts the
                // colors that use these keys.
                Application.Current.Resources["BlackColor"] = Color.White;
                Application.Current.Resources["WhiteColor"] = Color.Black;
            }
        }

        private async void SettingToHomePage(object sender, System.EventArgs e)
        {
            IOOptions.SaveOptionParameter(swTheme.IsToggled);
            await Navigation.PopAsync();
        }

        protected override bool OnBackButtonPressed()
        {
            // The hardware back key does not go through SettingToHomePage, so the state is saved
            // here as well before the default back navigation runs.
            IOOptions.SaveOptionParameter(swTheme.IsToggled);
            return base.OnBackButtonPressed();
        }
    }
}
