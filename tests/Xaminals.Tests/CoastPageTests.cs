using System.Linq;
using Xamarin.Forms;
using Xaminals.Views;
using Xunit;

namespace Xaminals.Tests
{
    /// <summary>
    /// CoastPage's jobs that hold with or without the SMS service: a key it does not know, or no
    /// service at all, makes every price request fail.
    /// </summary>
    public class CoastPageTests
    {
        const string UnknownKey = "unknownKeyOfTheTests";

        static readonly string[] PriceLabels = { "rus", "canada", "horvatia", "irland", "Bangladesh", "Venezuela" };

        static Screen Coast(string key)
        {
            var screen = new Screen(Resource.PriceSubTitle);
            if (key != null)
                screen.SaveKey(key);
            // SaveKey leaves the key page showing, so the price tab is opened again before the
            // picker is used.
            screen.Phone.Execute("tab " + Resource.PriceSubTitle);
            screen.Phone.Execute("pick comboServiceGet Telegram");
            return screen;
        }

        /// <summary>
        /// Maps a label name to the text it is reset to, e.g. irland gives Resource.irlandCoast; a
        /// name with no such property makes GetProperty return null, and GetValue then throws.
        /// </summary>
        static string Prefix(string label) => (string)typeof(Resource).GetProperty(label + "Coast").GetValue(null);

        [Fact]
        public void PickerEntryNIsTheServiceThatGetServiceMapsNTo()
        {
            var screen = Coast(null);
            var page = (CoastPage)screen.Page;
            var picker = screen.Find<Picker>("comboServiceGet");

            // Telegram sits at index 3 and maps to tg. The picker holds 248 entries, so 247 is its
            // last one, which is expected to be LinkedIN with tn.
            Assert.Equal(3, picker.SelectedIndex);
            Assert.Equal("tg", page.GETSERVICE());
            screen.Phone.Execute("pick comboServiceGet 247");
            Assert.Equal(248, picker.Items.Count);
            Assert.Equal("LinkedIN", picker.SelectedItem);
            Assert.Equal("tn", page.GETSERVICE());
        }

        [Fact]
        public void AFailedPriceRequestHidesEveryCountryLabelAndResetsItToItsPrefix()
        {
            var screen = Coast(UnknownKey);

            screen.Phone.Execute("tap BtnGetPrice");

            // All six must end up hidden and back to their prefix; WaitFor polls each one for up
            // to 10 seconds.
            foreach (var label in PriceLabels)
                Screen.WaitFor(() => !screen.Find<Label>(label).IsVisible && screen.Find<Label>(label).Text == Prefix(label));
            // India is not among the six and stays visible, so a failed request does not hide
            // every label.
            Assert.True(screen.Find<Label>("India").IsVisible);
        }

        [Fact]
        public void WithNoKeySavedTheLabelsStayExceptTheSixThatReadTheirOwnDefault()
        {
            var screen = Coast(null);
            // The marker shows that rus is neither reset nor hidden while no key is saved, even
            // though horvatia still hides.
            screen.Find<Label>("rus").Text = "before";

            screen.Phone.Execute("tap BtnGetPrice");

            Screen.WaitFor(() => !screen.Find<Label>("horvatia").IsVisible);
            Assert.True(screen.Find<Label>("rus").IsVisible);
            Assert.Equal("before", screen.Find<Label>("rus").Text);
        }

        [Fact]
        public void TappingALabelReloadsThatLabelAlone()
        {
            var screen = Coast(UnknownKey);
            // laos gets a marker so that a reload of any label other than irland would show up.
            screen.Find<Label>("laos").Text = "before";

            screen.Phone.Execute("tap irland");

            Screen.WaitFor(() => !screen.Find<Label>("irland").IsVisible && screen.Find<Label>("irland").Text == Prefix("irland"));
            Assert.True(screen.Find<Label>("laos").IsVisible);
            Assert.Equal("before", screen.Find<Label>("laos").Text);
        }

        [Fact]
        public void TheToolbarItemOpensTheChat()
        {
            var screen = Coast(null);

            // Single throws unless the page has exactly one toolbar item; its text is the name the
            // tap command uses.
            screen.Phone.Execute("tap " + ((ContentPage)screen.Page).ToolbarItems.Single().Text);

            Assert.IsType<BuyPage2>(screen.Page);
        }
    }
}
