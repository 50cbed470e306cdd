/*
 * Opens the rental service's web API in the device's browser, one public method per country, each
 * taking the user's API key and building a query URL from it. All methods except IRAN request the
 * account balance, and IRAN asks for the top countries for a service. The page keeps no state, so
 * the methods can be called in any order.
 */
namespace Xaminals.Views {
    using System;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using Xaminals.Models;
    using Newtonsoft.Json;
    using System.Net.Http;
    using Xaminals.Services;


    public partial class CoastPage : Xamarin.Forms.ContentPage {
        
        public async void ALGERIA(string txtBxApiKey) {
            // The key is joined into the query as given, with no escaping, and Device.OpenUri
            // passes the address to the system browser, so nothing comes back to the page. A null
            // key counts as empty in string.Concat, giving "api_key=&action=getBalance".
            Device.OpenUri(new System.Uri(string.Concat("https://sms-activate.ru/stubs/handler_api.php?api_key=", txtBxApiKey, "&action=getBalance")));
        }
        
        public async void IRAN(string txtBxApiKey) {
            // This is the only method with a different query: it asks for top countries for
            // service "full" with freePrice set to true, rather than the balance.
            Device.OpenUri(new System.Uri(string.Concat("https://sms-activate.ru/stubs/handler_api.php?api_key=", txtBxApiKey, "&action=getTopCountriesByService&service=full&freePrice=true")));
        }
        
        public async void SAUDARABIA(string txtBxApiKey) {
            // The country in the method name is never sent, so this opens the same balance query
            // as ALGERIA.
            Device.OpenUri(new System.Uri(string.Concat("https://sms-activate.ru/stubs/handler_api.php?api_key=", txtBxApiKey, "&action=getBalance")));
        }
        
        public async void ARGENTINA(string txtBxApiKey) {
            Device.OpenUri(new System.Uri(string.Concat("https://sms-activate.ru/stubs/handler_api.php?api_key=", txtBxApiKey, "&action=getBalance")));
        }
        
        public async void COLOMBIA(string txtBxApiKey) {
            Device.OpenUri(new System.Uri(string.Concat("https://sms-activate.ru/stubs/handler_api.php?api_key=", txtBxApiKey, "&action=getBalance")));
        }
        
        public async void CAMBODIA(string txtBxApiKey) {
            Device.OpenUri(new System.Uri(string.Concat("https://sms-activate.ru/stubs/handler_api.php?api_key=", txtBxApiKey, "&action=getBalance")));
        }
        
        public async void INDIA(string txtBxApiKey) {
            Device.OpenUri(new System.Uri(string.Concat("https://sms-activate.ru/stubs/handler_api.php?api_key=", txtBxApiKey, "&action=getBalance")));
        }
        
        public async void DEMKONGO(string txtBxApiKey) {
            Device.OpenUri(new System.Uri(string.Concat("https://sms-activate.ru/stubs/handler_api.php?api_key=", txtBxApiKey, "&action=getBalance")));
        }
        
        public async void HONGKONG(string txtBxApiKey) {
            Device.OpenUri(new System.Uri(string.Concat("https://sms-activate.ru/stubs/handler_api.php?api_key=", txtBxApiKey, "&action=getBalance")));
        }
        
        public async void ISRAEL(string txtBxApiKey) {
            // Like the methods above it, this ignores the country, and the same key always yields
            // the identical balance address.
            Device.OpenUri(new System.Uri(string.Concat("https://sms-activate.ru/stubs/handler_api.php?api_key=", txtBxApiKey, "&action=getBalance")));
        }
    }
}
