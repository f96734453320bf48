// Stand-in for Forms.Init of the Xamarin.Forms platform packages, which need a phone and can't
// run here: it hands Xamarin.Forms the plain platform services of this console host.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static void Init()
        {
            Device.PlatformServices = new ConsolePlatformServices();
            DependencyService.Register<ISystemResourcesProvider, ConsoleSystemResourcesProvider>();
        }
    }

    /// <summary>
    /// Main-thread calls run at once, RuntimePlatform names this host; the rest is inert.
    /// </summary>
    public class ConsolePlatformServices : IPlatformServices
    {
        public bool IsInvokeRequired
        {
            get { return false; }
        }

        public string RuntimePlatform
        {
            get { return "Console"; }
        }

        public OSAppTheme RequestedTheme
        {
            get { return OSAppTheme.Unspecified; }
        }

        public void BeginInvokeOnMainThread(Action action)
        {
            // Runs the action at once on the calling thread, whereas Xamarin.Forms platforms queue
            // it to run later on the UI thread.
            action();
        }

        public Ticker CreateTicker()
        {
            return null;
        }

        public Assembly[] GetAssemblies()
        {
            return new Assembly[0];
        }

        public string GetHash(string input)
        {
            return null;
        }

        public string GetMD5Hash(string input)
        {
            return null;
        }

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            return 0;
        }

        public Color GetNamedColor(string name)
        {
            return Color.Default;
        }

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            return Task.FromResult<Stream>(null);
        }

        public IIsolatedStorageFile GetUserStoreForApplication()
        {
            return null;
        }

        public void OpenUriAction(Uri uri)
        {
        }

        /// <summary>
        /// Never calls the callback, whereas Xamarin.Forms platforms call it after each interval
        /// until it returns false.
        /// </summary>
        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
        }

        public void QuitApplication()
        {
        }

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            return new SizeRequest();
        }
    }

    public class ConsoleSystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            return new ResourceDictionary();
        }
    }
}
