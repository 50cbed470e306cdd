/*
 * Builds the shop page. The constructor starts a timed run of title captions, then replaces the
 * XAML layout with an embedded browser that opens the shop. Both steps go through WaitAndExecute.
 * If the browser cannot be created, an alert built from three resource strings is shown instead.
 * Selecting a collection item navigates to a details route by name.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xaminals.Models;
using System.Threading.Tasks;

namespace Xaminals.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class BuyPage : ContentPage

    {

        string DiststorError = Resource.DiststorError;
        string info25 = Resource.info25;
        string OK = Resource.OK;
        
        string TitlePageLoadingInfo1 = Resource.TitlePageLoadingInfo1;
        string TitlePageLoadingInfo2 = Resource.TitlePageLoadingInfo2;
        string TitlePageLoadingInfo3 = Resource.TitlePageLoadingInfo3;
        string TitlePageLoadingInfo4 = Resource.TitlePageLoadingInfo4;
        string TitlePageLoadingInfo5 = Resource.TitlePageLoadingInfo5;
        string TitlePageLoadingInfo6 = Resource.TitlePageLoadingInfo6;
        string TitlePageLoadingInfo7 = Resource.TitlePageLoadingInfo7;
        string TitlePageLoadingInfo8 = Resource.TitlePageLoadingInfo8;
        string TitlePageLoadingInfo9 = Resource.TitlePageLoadingInfo9;
        string TitlePageLoadingInfo10 = Resource.TitlePageLoadingInfo10;

        [Obsolete]
        public BuyPage()
        {
            InitializeComponent();


            // TitleLoad is async void and is not awaited, so it returns at its first one-second
            // delay. The title set on the next line therefore shows first.
            TitleLoad();
            BUYTITLE.Title = Resource.BUYTITLE;
            LoadSite();
        }


        /// <summary>
        /// Waits milisec milliseconds, then runs the action. With 0 the delay task is already
        /// complete, so the action runs synchronously inside the caller.
        /// </summary>
        protected async Task WaitAndExecute(int milisec, Action actionToExecute)
        {
            await Task.Delay(milisec);
            actionToExecute();
        }

        private async void LoadSite()
        {
   
            // A zero delay means the WebView is assigned before the constructor returns.
            await WaitAndExecute(0, () => 
            { 
            
                // Any exception while building the browser is caught here and the page keeps its
                // XAML layout. DisplayAlert is not awaited.
                try
                {
                    var webView = new WebView();
                    webView.Source = "https://numbershop.example/shop/";
                    this.Content = webView;
                }

                catch
                {
                    DisplayAlert(DiststorError, info25, OK);
                }
            }
            );
        }


        /// <summary>
        /// Timed from construction: captions 1 to 7 appear at seconds 1 to 7, and captions 8, 9 and
        /// 10 at seconds 10, 13 and 16. The last caption stays.
        /// </summary>
        private async void TitleLoad()
        {
            await WaitAndExecute(1000, () => BUYTITLE.Title = TitlePageLoadingInfo1);
            await WaitAndExecute(1000, () => BUYTITLE.Title = TitlePageLoadingInfo2);
            await WaitAndExecute(1000, () => BUYTITLE.Title = TitlePageLoadingInfo3);
            await WaitAndExecute(1000, () => BUYTITLE.Title = TitlePageLoadingInfo4);
            await WaitAndExecute(1000, () => BUYTITLE.Title = TitlePageLoadingInfo5);
            await WaitAndExecute(1000, () => BUYTITLE.Title = TitlePageLoadingInfo6);
            await WaitAndExecute(1000, () => BUYTITLE.Title = TitlePageLoadingInfo7);
            await WaitAndExecute(3000, () => BUYTITLE.Title = TitlePageLoadingInfo8);
            await WaitAndExecute(3000, () => BUYTITLE.Title = TitlePageLoadingInfo9);
            await WaitAndExecute(3000, () => BUYTITLE.Title = TitlePageLoadingInfo10);

        }


        async void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            

        }
        protected override void OnAppearing()
        {
        }



        /// <summary>
        /// Takes the first selected item and passes its Name as the name query value for the
        /// beardetails route.
        /// </summary>
        async void OnCollectionViewSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var name = (e.CurrentSelection.FirstOrDefault() as Animal).Name;
            await Shell.Current.GoToAsync($"beardetails?name={name}");
        }


    }


}
