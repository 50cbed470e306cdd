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

            Assert.Equal(Resource.rusCoast + "25.50" + Resource.RUB, screen.Find<Label>("rus").Text);
            Assert.Equal(Resource.ukrCoast + "24.90" + Resource.RUB, screen.Find<Label>("ukr").Text);
            Assert.Equal(Resource.usaCoast + "81.00" + Resource.RUB, screen.Find<Label>("usa").Text);
            Assert.Equal(Resource.horvatiaCoast + "19.98" + Resource.RUB, screen.Find<Label>("horvatia").Text);
            Assert.Equal(Resource.polandCoast + "15.20" + Resource.RUB, screen.Find<Label>("poland").Text);
            Assert.Equal(Resource.canadaCoast + "60.00" + Resource.RUB, screen.Find<Label>("canada").Text);
            Assert.True(screen.Find<Label>("rus").IsVisible);
            Assert.False(screen.Find<Label>("kaz").IsVisible);
        }

        [Fact]
        public void ALabelThatOneServiceHidShowsAgainForAServiceWithAnOffer()
        {
            var screen = Coast();
            screen.Phone.Execute("pick comboServiceGet Whatsapp");
            screen.Phone.Execute("tap BtnGetPrice");
            Assert.False(screen.Find<Label>("ukr").IsVisible);

            screen.Phone.Execute("pick comboServiceGet Telegram");
            screen.Phone.Execute("tap BtnGetPrice");

            Assert.True(screen.Find<Label>("ukr").IsVisible);
            Assert.Equal(Resource.ukrCoast + "24.90" + Resource.RUB, screen.Find<Label>("ukr").Text);
        }

        [Fact]
        public void TappingIrlandReloadsItsPrice()
        {
            var screen = Coast();

            screen.Phone.Execute("tap irland");

            Assert.Equal(Resource.irlandCoast + "16.40" + Resource.RUB, screen.Find<Label>("irland").Text);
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

            Screen.WaitFor(() => Balance(screen, page) == before - 5.00m);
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
