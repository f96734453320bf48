/*
 * Checks the Settings page as PhoneActivity drives it. The switch swaps the shared theme colours
 * at once, but the choice is saved only when the page is left by the arrow or the back button. A
 * new app then starts in the saved theme.
 */
using System;
using System.IO;
using TheGameExtreme.IO;
using Xamarin.Forms;
using Xunit;

namespace TheGameExtreme.Tests
{
    /// <summary>
    /// Runs the app as the host stand-in starts it, each test with its saved choice in a folder of
    /// its own.
    /// </summary>
    public class SettingsTests
    {
        public SettingsTests()
        {
            // On Linux, .NET resolves LocalApplicationData from XDG_DATA_HOME, so a fresh random
            // folder means no options file exists and LoadOptionParameter starts out false.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
        }

        [Fact]
        public void SwitchSwapsTheThemeColours()
        {
            PhoneActivity phone = new PhoneActivity();
            Assert.Equal(Color.Black, phone.CurrentPage.BackgroundColor);

            phone.Touch("switch");
            Assert.Equal(Color.White, Application.Current.Resources["BlackColor"]);
            Assert.Equal(Color.Black, Application.Current.Resources["WhiteColor"]);
            Assert.Equal(Color.White, phone.CurrentPage.BackgroundColor);

            phone.Touch("switch");
            Assert.Equal(Color.Black, phone.CurrentPage.BackgroundColor);
        }

        [Fact]
        public void LeavingTheSettingsSavesTheSwitch()
        {
            PhoneActivity phone = new PhoneActivity();

            phone.Touch("switch");
            // Toggling alone writes nothing, and the arrow then saves the switch's current state.
            Assert.False(IOOptions.LoadOptionParameter());
            phone.Touch("arrow");
            Assert.True(IOOptions.LoadOptionParameter());

            phone.Touch("switch");
            // No page handles back, so the app closes, but leaving the page still saves the switch
            // as off.
            Assert.False(phone.Touch("back"));
            Assert.False(IOOptions.LoadOptionParameter());
        }

        [Fact]
        public void ANewAppStartsInTheSavedTheme()
        {
            // The choice is saved before PhoneActivity is created, because App reads the option
            // only in its constructor.
            IOOptions.SaveOptionParameter(true);

            PhoneActivity phone = new PhoneActivity();

            Assert.Equal(Color.White, phone.CurrentPage.BackgroundColor);
            Assert.True(PhoneActivity.Find<Switch>(phone.CurrentPage).IsToggled);
        }
    }
}
