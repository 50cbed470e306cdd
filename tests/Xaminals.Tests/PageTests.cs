using System.Linq;
using Xamarin.Forms;
using Xunit;

namespace Xaminals.Tests
{
    public class PageTests
    {
        [Fact]
        public void AboutShowsTheResourceTextsAndOpensTheSite()
        {
            var screen = new Screen(Resource.XINSTRTITILE);

            Assert.Equal(Resource.instrTitle, screen.Page.Title);
            foreach (var name in new[] { "infoInstructTxt", "infoInstructTxtone", "infoInstructTxteleven" })
                Assert.Equal(typeof(Resource).GetProperty(name).GetValue(null), screen.Find<Label>(name).Text);
            Assert.Equal(Resource.btnTxtInstr, screen.Find<Button>("btnTxtInstr").Text);

            screen.Phone.Execute("tap btnTxtInstr");
            // The button and the link must both open the shop, so its address appears twice; Split
            // always gives one more piece than there are matches.
            screen.Phone.Execute("tap https://shop.example");

            Assert.Equal(2, screen.Output.Split("[browser] https://shop.example/\n").Length - 1);
        }

        [Fact]
        public void BuyOpensTheShopAndRunsThroughItsCaptions()
        {
            var screen = new Screen(Resource.XKUPTITILE);

            Assert.Equal("https://numbershop.example/shop/", ((UrlWebViewSource)((WebView)((ContentPage)screen.Page).Content).Source).Url);
            // The page gets up to 30 seconds to reach its tenth caption. After that, the [title]
            // lines must be exactly captions 1 to 10, in order, with no others.
            Screen.WaitFor(() => screen.Page.Title == Resource.TitlePageLoadingInfo10, 30);
            var captions = Enumerable.Range(1, 10).Select(i => "[title] " + typeof(Resource).GetProperty("TitlePageLoadingInfo" + i).GetValue(null));
            Assert.Equal(captions, screen.Output.Split('\n').Where(line => line.StartsWith("[title]")));
        }

        [Fact]
        public void ChatOpensInItsWebView()
        {
            var screen = new Screen(Resource.XKUPTITILE2);

            Assert.Equal(Resource.BUYTITLE2, screen.Page.Title);
            // Only the prefix is compared, so any query after frame? passes.
            Assert.StartsWith("https://codes.cleversite.ru/frame?", ((UrlWebViewSource)((WebView)((ContentPage)screen.Page).Content).Source).Url);
        }
    }
}
