/*
 * Starts the app with an AppShell as its only main page.
 */
using Xamarin.Forms;

namespace Xaminals
{
    public class App : Application
    {
        public App()
        {
            MainPage = new AppShell();
        }
    }
}
