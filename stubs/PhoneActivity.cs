// Stand-in for the phone's activity, which hosts the app on a phone and can't run here: it starts
// App, shows its MainPage and relays the user's touches to the current page.
using System;
using TheGameExtreme;
using Xamarin.Forms;

public class PhoneActivity
{
    public App App { get; }

    public PhoneActivity()
    {
        Forms.Init();
        App = new App();
    }

    public Page CurrentPage
    {
        get { return ((NavigationPage)App.MainPage).CurrentPage; }
    }

    /// <summary>
    /// Relays one touch: "switch", "arrow" or "back". Returns false when the app closes, as on a
    /// phone where no page handles the back button.
    /// </summary>
    public bool Touch(string touch)
    {
        switch (touch)
        {
            case "switch":
                Switch toggle = Find<Switch>(CurrentPage);
                toggle.IsToggled = !toggle.IsToggled;
                return true;
            case "arrow":
                ((IButtonController)Find<ImageButton>(CurrentPage)).SendClicked();
                return true;
            case "back":
                return App.MainPage.SendBackButtonPressed();
            default:
                Console.WriteLine("Unknown touch: " + touch);
                return true;
        }
    }

    public string Describe()
    {
        return CurrentPage.GetType().Name + ": BackgroundColor " + CurrentPage.BackgroundColor.ToHex()
            + ", switch " + (Find<Switch>(CurrentPage).IsToggled ? "on" : "off");
    }

    public static T Find<T>(Element element) where T : Element
    {
        foreach (Element child in ((IElementController)element).LogicalChildren)
        {
            T found = child as T ?? Find<T>(child);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }
}
