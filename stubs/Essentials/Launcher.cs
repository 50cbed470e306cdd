// Stand-in for Xamarin.Essentials.Launcher: hands the address to the platform's browser, which is
// the phone stand-in's (stubs/Phone) through Device.OpenUri.
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Xamarin.Essentials
{
    public static class Launcher
    {
        public static Task OpenAsync(string uri)
        {
            Device.OpenUri(new Uri(uri));
            return Task.CompletedTask;
        }
    }
}
