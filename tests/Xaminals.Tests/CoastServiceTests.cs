using System.Linq;
using System.Text.RegularExpressions;
using Xamarin.Forms;
using Xaminals.Views;
using Xunit;

namespace Xaminals.Tests
{
    /// <summary>
    /// CoastPage against the SMS-number service stand-in that `stubs/run test` starts, with a key
    /// of its accounts (stubs/SmsService/service.txt).
    /// </summary>
    public class CoastServiceTests
    {
        const string Key = "demoKeyOfTheSmsService";
        /// <summary>
        /// This is the address prefix the app's requests are expected to use; the tests append
        /// &amp;action=… and compare the result with the [browser] lines.
        /// </summary>
        const string Handler = "https://sms-activate.ru/stubs/handler_api.php?api_key=" + Key;

        static Screen Coast()
        {
            var screen = new Screen(Resource.PriceSubTitle);
            screen.SaveKey(Key);
            screen.Phone.Execute("tab " + Resource.PriceSubTitle);
            screen.Phone.Execute("pick comboServiceGet Telegram");
            return screen;
        }

        [Fact]
        public void EachCountryWithAnOfferShowsTwiceItsPriceAndTheOthersHide()
        {
            var screen = Coast();

            screen.Phone.Execute("tap BtnGetPrice");

            // Each expected text is the Resource prefix, then the price with two decimals, then
            // Resource.RUB.
            Shows(screen, "rus", Resource.rusCoast + "25.50" + Resource.RUB);
            Shows(screen, "ukr", Resource.ukrCoast + "24.90" + Resource.RUB);
            Shows(screen, "usa", Resource.usaCoast + "81.00" + Resource.RUB);
            Shows(screen, "horvatia", Resource.horvatiaCoast + "19.98" + Resource.RUB);
            Shows(screen, "poland", Resource.polandCoast + "15.20" + Resource.RUB);
            Shows(screen, "canada", Resource.canadaCoast + "60.00" + Resource.RUB);
            Shows(screen, "moldova", Resource.moldovaCoast + "5.00" + Resource.RUB);
            Shows(screen, "taiwan", Resource.taiwanCoast + "8.00" + Resource.RUB);
            // rus is asserted visible only after its text has arrived; kaz is polled because its
            // hiding comes with the answer.
            Assert.True(screen.Find<Label>("rus").IsVisible);
            Screen.WaitFor(() => !screen.Find<Label>("kaz").IsVisible);
        }

        static void Shows(Screen screen, string label, string text) =>
            Screen.WaitFor(() => screen.Find<Label>(label).Text == text);

        [Fact]
        public void TheTapReturnsBeforeTheRepliesComeAndThePricesFollow()
        {
            var screen = Coast();
            screen.Find<Label>("rus").Text = "before";
            string whenTheTapReturned = null;

            // The tap runs as a single action on MainThread, and whatever the handler posts back
            // after an await queues behind it. So rus still reads before at this point only if the
            // handler does not hold the thread while waiting for its replies.
            Device.InvokeOnMainThreadAsync(() =>
            {
                screen.Phone.Execute("tap BtnGetPrice");
                whenTheTapReturned = screen.Find<Label>("rus").Text;
            }).Wait();

            Assert.Equal("before", whenTheTapReturned);
            Shows(screen, "rus", Resource.rusCoast + "25.50" + Resource.RUB);
        }

        [Fact]
        public void ALabelThatOneServiceHidShowsAgainForAServiceWithAnOffer()
        {
            var screen = Coast();
            // Whatsapp is picked first so that ukr gets hidden. The Telegram request afterwards
            // must make it visible again, not just change its text.
            screen.Phone.Execute("pick comboServiceGet Whatsapp");
            screen.Phone.Execute("tap BtnGetPrice");
            Screen.WaitFor(() => !screen.Find<Label>("ukr").IsVisible);

            screen.Phone.Execute("pick comboServiceGet Telegram");
            screen.Phone.Execute("tap BtnGetPrice");

            Shows(screen, "ukr", Resource.ukrCoast + "24.90" + Resource.RUB);
            Assert.True(screen.Find<Label>("ukr").IsVisible);
        }

        [Fact]
        public void TappingIrlandReloadsItsPrice()
        {
            var screen = Coast();

            screen.Phone.Execute("tap irland");

            Shows(screen, "irland", Resource.irlandCoast + "16.40" + Resource.RUB);
            // The ?? operator treats a null text as empty, so laos, which this test never loads,
            // must stay blank.
            Assert.Equal("", screen.Find<Label>("laos").Text ?? "");
        }

        static decimal Balance(Screen screen, CoastPage page)
        {
            page.ALGERIA(Key);
            var answers = Regex.Matches(screen.Output, @"ACCESS_BALANCE:([\d.]+)");
            return decimal.Parse(answers.Last().Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
        }

        [Fact]
        public void OrderingANumberLowersTheBalanceThatALaterBalanceQueryShows()
        {
            var screen = Coast();
            var page = (CoastPage)screen.Page;
            var before = Balance(screen, page);
            Assert.Contains($"[browser] {Handler}&action=getBalance\n", screen.Output);

            page.IRLAND(Key);

            // The order made through IRLAND costs 5.00, and BUTANE's order costs 3.00 more.
            // Starting from 100.00, for example, the polls wait for 95.00 and then 92.00.
            Screen.WaitFor(() => Balance(screen, page) == before - 5.00m);

            page.BUTANE(Key);

            Screen.WaitFor(() => Balance(screen, page) == before - 8.00m);
        }

        [Fact]
        public void TheTopCountriesCallOpensItsAddressAndShowsTheAnswer()
        {
            var screen = Coast();

            ((CoastPage)screen.Page).IRAN(Key);

            Assert.Contains($"[browser] {Handler}&action=getTopCountriesByService&service=full&freePrice=true\n" +
                "[{\"country\":\"0\",\"price\":40.00,\"count\":7}]\n", screen.Output);
        }
    }
}
