using System;
using System.IO;
using System.Threading;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Xaminals.Tests
{
    /// <summary>
    /// The app started on the phone stand-in, as the README's start command runs it, each time with
    /// a new home folder, so that the user's documents and preferences stay untouched.
    /// </summary>
    class Screen
    {
        static Screen()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", null);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
        }

        readonly StringWriter output = new StringWriter();

        public Phone.Phone Phone { get; }

        public Screen(string tab)
        {
            Environment.SetEnvironmentVariable("HOME", Directory.CreateTempSubdirectory("xaminals-home").FullName);
            Phone = new Phone.Phone(output);
            Phone.Execute("tab " + tab);
        }

        public string Output => output.ToString();

        public Page Page => Phone.CurrentPage;

        public T Find<T>(string name) => Page.FindByName<T>(name);

        public static string KeyFile =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "z.z");

        /// <summary>Saves the key on KeyPage, as the user does.</summary>
        public void SaveKey(string key)
        {
            Phone.Execute("tab " + Resource.XKEYTITILE);
            Phone.Execute("type txtBxApiKey " + key);
            Phone.Execute("tap SvBtnApiKey");
            WaitFor(() => Find<Button>("SvBtnApiKey").Text == Resource.savedInfo);
        }

        public static void WaitFor(Func<bool> condition, int seconds = 10)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < end)
                Thread.Sleep(50);
            Assert.True(condition());
        }
    }
}
