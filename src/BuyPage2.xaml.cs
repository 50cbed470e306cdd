/*
 * Shows the shop's support chat. The constructor sets the title from resources and immediately
 * swaps the XAML layout for an embedded browser. If that throws, it shows an alert built from
 * three resource strings instead. Collection selection navigates to a details route by name.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xaminals.Models;




namespace Xaminals.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class BuyPage2 : ContentPage

    {

        string DiststorError = Resource.DiststorError;
        string info25 = Resource.info25;
        string OK = Resource.OK;




        [Obsolete]
        public BuyPage2()
        {
            InitializeComponent();




            BUYTITLE2.Title = Resource.BUYTITLE2;
            // The handler is attached before Content is replaced, so it stays wired even though
            // the button leaves the visible layout.
            OpenUrl.Clicked += OpenUrl_Click;
                try
                {
                    var webView = new WebView();
                    // The referer value is the shop address, percent-encoded so it travels as a
                    // single query parameter.
                    webView.Source = "https://codes.cleversite.ru/frame?clid=CLIENT_ID&site=SITE_ID&referer=https%3A%2F%2Fnumbershop.example%2Fshop%2F&dopFields=null&type_open=0";
                    this.Content = webView;
                }

                catch
                {
                    DisplayAlert(DiststorError, info25, OK);
                }
        }

        async void OpenUrl_Click(object sender, EventArgs e)
        {
        }

        async void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {


        }
        protected override void OnAppearing()
        {
        }


        /// <summary>
        /// The first selected item's Name becomes the name query value for beardetails.
        /// </summary>
        async void OnCollectionViewSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var name = (e.CurrentSelection.FirstOrDefault() as Animal).Name;
            await Shell.Current.GoToAsync($"beardetails?name={name}");
        }
    }
}
