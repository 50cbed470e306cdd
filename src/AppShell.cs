using System;
using Xamarin.Forms;
using Xaminals.Views;

namespace Xaminals
{
    /// <summary>
    /// The app's tabs, one per page, each titled from Resource; a page is created when its tab is
    /// first shown.
    /// </summary>
    public class AppShell : Shell
    {
        public AppShell()
        {
            var tabs = new TabBar();
            tabs.Items.Add(Tab(Resource.XKEYTITILE, typeof(KeyPage)));
            tabs.Items.Add(Tab(Resource.PriceSubTitle, typeof(CoastPage)));
            tabs.Items.Add(Tab(Resource.XKUPTITILE, typeof(BuyPage)));
            tabs.Items.Add(Tab(Resource.XKUPTITILE2, typeof(BuyPage2)));
            tabs.Items.Add(Tab(Resource.XINSTRTITILE, typeof(AboutPage)));
            Items.Add(tabs);
        }

        static ShellSection Tab(string title, Type page) =>
            new ShellContent { Title = title, Route = page.Name, ContentTemplate = new DataTemplate(page) };
    }
}
