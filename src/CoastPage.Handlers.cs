/*
 * Fetches one country's price from a remote price endpoint, reads it as text, doubles it by hand
 * and writes it into that country's label on the page. Each of the six handlers builds the same
 * query from the key passed in, the result of GETSERVICE() and a fixed country id, then awaits
 * the reply. Each then runs the same string pipeline: strip colons and newlines, drop a fixed
 * prefix, cut at the first double quote, split the number at its dots, double both halves, and
 * carry into the whole part when the doubled fraction reaches 100. All handlers share the class
 * fields as scratch space, so each call overwrites what the last one left; the pipeline has no
 * await, so on the main thread one handler's run through it is never cut into by another's. Any
 * exception hides the label and resets its text to the bare prefix. The page's fields, its
 * constructor and its button, tap and toolbar handlers are here too.
 */
using System;
using Xamarin.Forms;
using Xaminals.Models;
using System.Net;
using System.IO;
using Xamarin.Essentials;

namespace Xaminals.Views
{
    public partial class CoastPage : ContentPage
    {
        /// <summary>
        /// Scratch fields shared by every handler: the reply split on colons, the intermediate
        /// strings, the doubled whole and fractional parts, and the three text pieces of the
        /// result. Each handler assigns every field it uses before reading it, so no value carries
        /// over from one call to the next.
        /// </summary>
        string[] resultNUM;
        string singleStringCODESTATUS;
        string RES;
        int summaF1;
        int summaF2;
        string hh1;
        string hh2;
        string hh3;
        string str;
        string summa;

        /// <summary>
        /// The currency suffix and each label's prefix, read from Resource when the page is created.
        /// </summary>
        private string RUB = Resource.RUB;
        private string AlgeriaCoast = Resource.AlgeriaCoast;
        private string ArgentinaCoast = Resource.ArgentinaCoast;
        private string AustraliaCoast = Resource.AustraliaCoast;
        private string BangladeshCoast = Resource.BangladeshCoast;
        private string BoliviaCoast = Resource.BoliviaCoast;
        private string BotswanaCoast = Resource.BotswanaCoast;
        private string BruneiCoast = Resource.BruneiCoast;
        private string ButaneCoast = Resource.ButaneCoast;
        private string ColombiaCoast = Resource.ColombiaCoast;
        private string CongoCoast = Resource.CongoCoast;
        private string DominicaCoast = Resource.DominicaCoast;
        private string EcuadorCoast = Resource.EcuadorCoast;
        private string HondurasCoast = Resource.HondurasCoast;
        private string IranCoast = Resource.IranCoast;
        private string JamaicaCoast = Resource.JamaicaCoast;
        private string LebanonCoast = Resource.LebanonCoast;
        private string LibyaCoast = Resource.LibyaCoast;
        private string MaldivesCoast = Resource.MaldivesCoast;
        private string MongoliaCoast = Resource.MongoliaCoast;
        private string NepalCoast = Resource.NepalCoast;
        private string NicaraguaCoast = Resource.NicaraguaCoast;
        private string PakistanCoast = Resource.PakistanCoast;
        private string PalestineCoast = Resource.PalestineCoast;
        private string PapuaNewGuineaCoast = Resource.PapuaNewGuineaCoast;
        private string ParaguayCoast = Resource.ParaguayCoast;
        private string PortugalCoast = Resource.PortugalCoast;
        private string SalvadorCoast = Resource.SalvadorCoast;
        private string SaudArabiaCoast = Resource.SaudArabiaCoast;
        private string SurinameCoast = Resource.SurinameCoast;
        private string TunisiaCoast = Resource.TunisiaCoast;
        private string TurkmenistanCoast = Resource.TurkmenistanCoast;
        private string USAvirtCoast = Resource.USAvirtCoast;
        private string VenezuelaCoast = Resource.VenezuelaCoast;
        private string ZimbabweCoast = Resource.ZimbabweCoast;
        private string avstriaCoast = Resource.avstriaCoast;
        private string azerbCoast = Resource.azerbCoast;
        private string belarusCoast = Resource.belarusCoast;
        private string brazilCoast = Resource.brazilCoast;
        private string burkinfacoCoast = Resource.burkinfacoCoast;
        private string canadaCoast = Resource.canadaCoast;
        private string chadCoast = Resource.chadCoast;
        private string chehiaCoast = Resource.chehiaCoast;
        private string chinaCoast = Resource.chinaCoast;
        private string dominicCoast = Resource.dominicCoast;
        private string egyptCoast = Resource.egyptCoast;
        private string englandCoast = Resource.englandCoast;
        private string estoniaCoast = Resource.estoniaCoast;
        private string franceCoast = Resource.franceCoast;
        private string gaitiCoast = Resource.gaitiCoast;
        private string gambiaCoast = Resource.gambiaCoast;
        private string ganaCoast = Resource.ganaCoast;
        private string germanyCoast = Resource.germanyCoast;
        private string greeceCoast = Resource.greeceCoast;
        private string gvineaCoast = Resource.gvineaCoast;
        private string horvatiaCoast = Resource.horvatiaCoast;
        private string indoneziaCoast = Resource.indoneziaCoast;
        private string irakCoast = Resource.irakCoast;
        private string irlandCoast = Resource.irlandCoast;
        private string kazCoast = Resource.kazCoast;
        private string keniaCoast = Resource.keniaCoast;
        private string kiprCoast = Resource.kiprCoast;
        private string kirgizCoast = Resource.kirgizCoast;
        private string kotdiCoast = Resource.kotdiCoast;
        private string laosCoast = Resource.laosCoast;
        private string latviaCoast = Resource.latviaCoast;
        private string liberiaCoast = Resource.liberiaCoast;
        private string litvaCoast = Resource.litvaCoast;
        private string makaoCoast = Resource.makaoCoast;
        private string malaziaCoast = Resource.malaziaCoast;
        private string maliCoast = Resource.maliCoast;
        private string manyamaCoast = Resource.manyamaCoast;
        private string marokkoCoast = Resource.marokkoCoast;
        private string moldovaCoast = Resource.moldovaCoast;
        private string neederlCoast = Resource.neederlCoast;
        private string newzeelCoast = Resource.newzeelCoast;
        private string nigeriaCoast = Resource.nigeriaCoast;
        private string philippCoast = Resource.philippCoast;
        private string polandCoast = Resource.polandCoast;
        private string ruminCoast = Resource.ruminCoast;
        private string rusCoast = Resource.rusCoast;
        private string serbiaCoast = Resource.serbiaCoast;
        private string shvetsiaCoast = Resource.shvetsiaCoast;
        private string sierraCoast = Resource.sierraCoast;
        private string sloveniaCoast = Resource.sloveniaCoast;
        private string southafrCoast = Resource.southafrCoast;
        private string spainCoast = Resource.spainCoast;
        private string taiwanCoast = Resource.taiwanCoast;
        private string uagandaCoast = Resource.uagandaCoast;
        private string ukrCoast = Resource.ukrCoast;
        private string usaCoast = Resource.usaCoast;
        private string uzbekCoast = Resource.uzbekCoast;
        private string vietnamCoast = Resource.vietnamCoast;
        private string yemenCoast = Resource.yemenCoast;

        /// <summary>
        /// Only builds the page from its markup; none of the price handlers is started here.
        /// </summary>
        public CoastPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Asks every country's price for the picked service, with the key saved on KeyPage; the six
        /// handlers that take sender and e read the key themselves.
        /// </summary>
        private void BtnGetPrice_Clicked(object sender, EventArgs e)
        {
            string txtBxApiKey = Preferences.Get("apikey", "");
            RUScoastFunc(txtBxApiKey);
            UAcoastFunc(txtBxApiKey);
            KAZcoastFunc(txtBxApiKey);
            LoadChinaPrice(txtBxApiKey);
            LoadMyanmarPrice(txtBxApiKey);
            LoadIndonesiaPrice(txtBxApiKey);
            LoadKenyaPrice(txtBxApiKey);
            LoadVietnamPrice(txtBxApiKey);
            LoadKyrgyzstanPrice(txtBxApiKey);
            nigeriaGetCOAST(txtBxApiKey);
            egyptGetCOAST(txtBxApiKey);
            polandGetCOAST(txtBxApiKey);
            englandGetCOAST(txtBxApiKey);
            usaGetCOAST(txtBxApiKey);
            makaoGetCOAST(txtBxApiKey);
            LoadIrelandPrice(txtBxApiKey);
            LoadLaosPrice(txtBxApiKey);
            LoadHaitiPrice(txtBxApiKey);
            LoadIvoryCoastPrice(txtBxApiKey);
            LoadGambiaPrice(txtBxApiKey);
            LoadSerbiaPrice(txtBxApiKey);
            LoadYemenPrice(txtBxApiKey);
            LoadSouthAfricaPrice(txtBxApiKey);
            LoadRomaniaPrice(txtBxApiKey);
            LoadEstoniaPrice(txtBxApiKey);
            LoadGreecePrice(txtBxApiKey);
            LoadAzerbaijanPrice(txtBxApiKey);
            LoadCanadaPrice(txtBxApiKey);
            LoadGhanaPrice(txtBxApiKey);
            LoadUzbekistanPrice(txtBxApiKey);
            LoadChadPrice(txtBxApiKey);
            LoadGermanyPrice(txtBxApiKey);
            LoadLithuaniaPrice(txtBxApiKey);
            LoadCroatiaPrice(sender, e);
            LoadSwedenPrice(sender, e);
            LoadIraqPrice(sender, e);
            LoadNetherlandsPrice(sender, e);
            LoadLatviaPrice(sender, e);
            LoadAustriaPrice(sender, e);
            LoadBelarusPrice(txtBxApiKey);
            LoadSpainPrice(txtBxApiKey);
            LoadSloveniaPrice(txtBxApiKey);
            LoadCzechPrice(txtBxApiKey);
            LoadNewZealandPrice(txtBxApiKey);
            LoadGuineaPrice(txtBxApiKey);
            LoadMaliPrice(txtBxApiKey);
            LoadBrazilPrice(txtBxApiKey);
            LoadUgandaPrice(txtBxApiKey);
            LoadCyprusPrice(txtBxApiKey);
            LoadFrancePrice(txtBxApiKey);
            LoadSierraLeonePrice(txtBxApiKey);
            update_burkinfaco(txtBxApiKey);
            update_moldova(txtBxApiKey);
            update_taiwan(txtBxApiKey);
            update_marokko(txtBxApiKey);
            update_liberia(txtBxApiKey);
            update_dominic(txtBxApiKey);
            LoadUsaVirtualPrice(txtBxApiKey);
            LoadMalaysiaPrice(txtBxApiKey);
            LoadPhilippinesPrice(txtBxApiKey);
            LoadPalestinePrice(txtBxApiKey);
            LoadAustraliaPrice(txtBxApiKey);
            LoadTurkmenistanPrice(txtBxApiKey);
            LoadMaldivesPrice(txtBxApiKey);
            LoadBhutanPrice(txtBxApiKey);
            LoadLebanonPrice(txtBxApiKey);
            LoadCongoPrice(txtBxApiKey);
            LoadSurinamePrice(txtBxApiKey);
            LoadDominicaPrice(txtBxApiKey);
            Botswana_price(txtBxApiKey);
            Brunei_price(txtBxApiKey);
            Portugal_price(txtBxApiKey);
            Ecuador_price(txtBxApiKey);
            Jamaica_price(txtBxApiKey);
            Libya_price(txtBxApiKey);
            LoadSalvadorPrice(txtBxApiKey);
            LoadZimbabwePrice(txtBxApiKey);
            LoadBoliviaPrice(txtBxApiKey);
            LoadNicaraguaPrice(txtBxApiKey);
            LoadTunisiaPrice(txtBxApiKey);
            LoadHondurasPrice(txtBxApiKey);
            getCostParaguay(txtBxApiKey);
            getCostNepal(txtBxApiKey);
            getCostPapuaNewGuinea(txtBxApiKey);
            getCostMongolia(txtBxApiKey);
            getCostPakistan(txtBxApiKey);
            getCostVenezuela(txtBxApiKey);
            LoadBangladeshPrice(txtBxApiKey);
            LoadAlgeriaPrice(txtBxApiKey);
            LoadIranPrice(txtBxApiKey);
            LoadSaudiArabiaPrice(txtBxApiKey);
            LoadArgentinaPrice(txtBxApiKey);
            LoadColombiaPrice(txtBxApiKey);
        }

        /// <summary>
        /// A tap on one of these labels reloads that label's price alone.
        /// </summary>
        private void OnItemTappedIrland(object sender, EventArgs e)
        {
            LoadIrelandPrice(Preferences.Get("apikey", ""));
        }

        private void OnItemTappedLaos(object sender, EventArgs e)
        {
            LoadLaosPrice(Preferences.Get("apikey", ""));
        }

        private void OnItemTappedGaiti(object sender, EventArgs e)
        {
            LoadHaitiPrice(Preferences.Get("apikey", ""));
        }

        private void OnItemTappedKotdi(object sender, EventArgs e)
        {
            LoadIvoryCoastPrice(Preferences.Get("apikey", ""));
        }

        private void OnItemTappedGambia(object sender, EventArgs e)
        {
            LoadGambiaPrice(Preferences.Get("apikey", ""));
        }

        private void OnItemTappedSerbia(object sender, EventArgs e)
        {
            LoadSerbiaPrice(Preferences.Get("apikey", ""));
        }

        /// <summary>
        /// Opens the support chat on top of this page.
        /// </summary>
        private async void ToolbarItem_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new BuyPage2());
        }

        /// <summary>
        /// Fills the Bangladesh label using country id 60. The request and the read are awaited, so
        /// the method returns to its caller at the first await; the parse after the read has no
        /// await. Two try blocks nest: the outer one covers the key check and the request, the inner
        /// one the parsing, and both end by hiding the label.
        /// </summary>
        private async void LoadBangladeshPrice(string txtBxApiKey)
        {
            try
            {
                // A null key throws here and lands in the outer catch, which hides the label. An
                // empty key skips all the work, and the label keeps whatever text and visibility
                // it already had.
                if (txtBxApiKey.Length > 0)
                {
                    // The key and the GETSERVICE() result are joined into the query string as they
                    // are, with no encoding.
                    System.Net.WebRequest request = System.Net.WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=60");
                    // The reply is awaited. A network failure or an HTTP error status throws a
                    // WebException, which the outer catch handles.
                    System.Net.WebResponse response = await request.GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        string CON = await new StreamReader(stream).ReadToEndAsync();
                        // Splitting on colons here and joining the pieces with an empty separator
                        // below has the net effect of deleting every colon from the body.
                        resultNUM = CON.Split(new[] { ":" }, StringSplitOptions.None);
                        response.Close();
                    }

                    try
                        {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = System.Text.RegularExpressions.Regex.Replace(singleStringCODESTATUS, @"[\n]", "");//без "\n"
                        // Joining a single string with an empty separator returns that same
                        // string, so this step leaves the text unchanged.
                        singleStringCODESTATUS = string.Join("", RES);
                        // Drops the first 26 characters of the colon-free, newline-free body. A
                        // body shorter than that throws, and the inner catch hides the label.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        // Keeps only the text before the first double quote. This piece is read as
                        // the price, for example 12.45 in the traces below.
                        singleStringCODESTATUS = RES.Split('"')[0];

                        // Takes the first two digits after the dot, filled up with zeros, as
                        // hundredths: 45 for 12.45, 50 for 12.5 and 00 for 12.
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        // Takes the text before the first dot, 12 in the example.
                        string front_BE1_summSTR = singleStringCODESTATUS.Split('.')[0];
                        string front_BE1_summSTR2 = "";
                        int BE1_Frontpart22 = 0;

                        // Copies the leading run of digits and stops at the first non-digit. The
                        // parsed value is only written to the console, for example '12' --> '12'
                        // --> 12, and does not feed the result.
                        foreach (char c in front_BE1_summSTR)
                        {
                            if ((c < '0') || (c > '9'))
                                break;
                            front_BE1_summSTR2 += c;
                        }
                        if (int.TryParse(front_BE1_summSTR2, out BE1_Frontpart22))
                        {
                            Console.WriteLine($"'{front_BE1_summSTR}' --> '{front_BE1_summSTR2}' --> {BE1_Frontpart22}");
                        }

                        // The doubling parses the unfiltered whole part. Any text int.Parse cannot
                        // read throws here, and the inner catch hides the label. For 12 the
                        // doubled whole part is 24.
                        int back_BE1 = int.Parse(front_BE1_summSTR);
                        summaF1 = back_BE1 + back_BE1;

                        string backBefore_1_BACKpartSummarr = "";
                        int BE1_BACkpart22 = 0;

                        // The same digit filter is applied to the fractional text. Again, its
                        // value only reaches the console message.
                        foreach (char c in fraction)
                        {
                            if ((c < '0') || (c > '9'))
                                break;
                            backBefore_1_BACKpartSummarr += c;
                        }
                        if (int.TryParse(backBefore_1_BACKpartSummarr, out BE1_BACkpart22))
                        {
                            Console.WriteLine($"'{fraction}' --> '{backBefore_1_BACKpartSummarr}' --> {BE1_BACkpart22}");
                        }

                        // Parses the fractional text as an integer and doubles it. Text that does
                        // not parse throws into the inner catch. For 45 the doubled fraction is
                        // 90.
                        int backfrontpart_f2 = int.Parse(fraction);
                        summaF2 = backfrontpart_f2 + backfrontpart_f2;

                        // With the fraction cut to two digits above, the doubled value is at most
                        // 198, so its first character is the carried 1. Example: 12.60 gives 24 and
                        // 120, which become 25 and 20, shown as 25.20.
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;//прибавили 1 для первой части

                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);//удалили 1 из вторйо части
                        }
                        else if (summaF2 < 100)
                        {
                            // Below 100 there is no carry. For 12.45 this gives 24 and 90, shown as
                            // 24.90; 12.02 gives 24.04.
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        // The two halves are rejoined with a dot and placed between the label's
                        // prefix BangladeshCoast and the suffix RUB.
                        string price = hh1 + "." + hh3;
                        Bangladesh.Text = BangladeshCoast + price + RUB;
                        Bangladesh.IsVisible = true;
                    }
                    catch
                    {
                        // A parse failure hides the label and resets its text to the prefix alone,
                        // so no half-built price is left on the page.
                        Bangladesh.IsVisible = false;
                        Bangladesh.Text = BangladeshCoast;
                    }

                }
            }
            catch
            {
                // A failed request, or a null key, ends the same way as a parse failure.
                Bangladesh.IsVisible = false;
                Bangladesh.Text = BangladeshCoast;
            }
        }
        /// <summary>
        /// Fills the Algeria label by the same steps as the Bangladesh handler, with country id 58
        /// in the query.
        /// </summary>
        private async void LoadAlgeriaPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // Only the country id differs from the other handlers' queries. The reply body
                    // goes through the same fixed offsets, so every country's reply must share
                    // that layout.
                    System.Net.WebRequest request = System.Net.WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=58");
                    System.Net.WebResponse response = await request.GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        string CON = await new StreamReader(stream).ReadToEndAsync();
                        // The colons are removed from resultNUM, a shared field. Any earlier
                        // handler's split is replaced here.
                        resultNUM = CON.Split(new[] { ":" }, StringSplitOptions.None);
                        response.Close();
                    }

                    try
                        {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = System.Text.RegularExpressions.Regex.Replace(singleStringCODESTATUS, @"[\n]", "");//без "\n"
                        singleStringCODESTATUS = string.Join("", RES);
                        // The 26-character cut is the same for every country. If the reply has a
                        // different layout, the later parse throws and the label is hidden.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];

                        // The dot split gives the same result as in the other handlers: for a
                        // price such as 3.50 the fractional text is 50 and the whole text is 3.
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        string front_BE1_summSTR = singleStringCODESTATUS.Split('.')[0];
                        string front_BE1_summSTR2 = "";
                        int BE1_Frontpart22 = 0;

                        foreach (char c in front_BE1_summSTR)
                        {
                            if ((c < '0') || (c > '9'))
                                break;
                            front_BE1_summSTR2 += c;
                        }
                        if (int.TryParse(front_BE1_summSTR2, out BE1_Frontpart22))
                        {
                            Console.WriteLine($"'{front_BE1_summSTR}' --> '{front_BE1_summSTR2}' --> {BE1_Frontpart22}");
                        }

                        int back_BE1 = int.Parse(front_BE1_summSTR);
                        // For 3 the doubled whole part is 6.
                        summaF1 = back_BE1 + back_BE1;

                        string backBefore_1_BACKpartSummarr = "";
                        int BE1_BACkpart22 = 0;

                        foreach (char c in fraction)
                        {
                            if ((c < '0') || (c > '9'))
                                break;
                            backBefore_1_BACKpartSummarr += c;
                        }
                        if (int.TryParse(backBefore_1_BACKpartSummarr, out BE1_BACkpart22))
                        {
                            Console.WriteLine($"'{fraction}' --> '{backBefore_1_BACKpartSummarr}' --> {BE1_BACkpart22}");
                        }

                        int backfrontpart_f2 = int.Parse(fraction);
                        summaF2 = backfrontpart_f2 + backfrontpart_f2;

                        // For 3.50 the doubled fraction is 100, which reaches the carry. The whole
                        // part becomes 7, 100 loses its first character to give 00, and the label
                        // shows 7.00.
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;//прибавили 1 для первой части

                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);//удалили 1 из вторйо части
                        }
                        else if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        string price = hh1 + "." + hh3;
                        Algeria.Text = AlgeriaCoast + price + RUB;
                        Algeria.IsVisible = true;
                    }
                    catch
                    {
                        // Hidden on any parse error, with the text set back to AlgeriaCoast.
                        Algeria.IsVisible = false;
                        Algeria.Text = AlgeriaCoast;
                    }

                }
            }
            catch
            {
                // The outer catch also covers GetResponseAsync and the stream read, so a timeout or
                // a dropped connection hides the label too.
                Algeria.IsVisible = false;
                Algeria.Text = AlgeriaCoast;
            }
        }
        /// <summary>
        /// Fills the Iran label by the same steps, with country id 57 in the query.
        /// </summary>
        private async void LoadIranPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    System.Net.WebRequest request = System.Net.WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=57");
                    // Awaits the reply, so the calling thread is free meanwhile and the next
                    // handler can send its request before this one's reply arrives.
                    System.Net.WebResponse response = await request.GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        string CON = await new StreamReader(stream).ReadToEndAsync();
                        resultNUM = CON.Split(new[] { ":" }, StringSplitOptions.None);
                        // Closing the response inside the using block runs before the stream
                        // itself is disposed at the end of the block.
                        response.Close();
                    }

                    try
                        {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = System.Text.RegularExpressions.Regex.Replace(singleStringCODESTATUS, @"[\n]", "");//без "\n"
                        singleStringCODESTATUS = string.Join("", RES);
                        // Here and in every handler, the cut assumes the price starts right after
                        // a fixed-length header once colons and newlines are gone.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];

                        // For a price with no dot, the fraction here is "00" and the whole string
                        // is parsed below as the whole part.
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        string front_BE1_summSTR = singleStringCODESTATUS.Split('.')[0];
                        string front_BE1_summSTR2 = "";
                        int BE1_Frontpart22 = 0;

                        foreach (char c in front_BE1_summSTR)
                        {
                            if ((c < '0') || (c > '9'))
                                break;
                            front_BE1_summSTR2 += c;
                        }
                        if (int.TryParse(front_BE1_summSTR2, out BE1_Frontpart22))
                        {
                            Console.WriteLine($"'{front_BE1_summSTR}' --> '{front_BE1_summSTR2}' --> {BE1_Frontpart22}");
                        }

                        // The whole part is doubled as a plain int. For example, 40 becomes 80.
                        int back_BE1 = int.Parse(front_BE1_summSTR);
                        summaF1 = back_BE1 + back_BE1;

                        string backBefore_1_BACKpartSummarr = "";
                        int BE1_BACkpart22 = 0;

                        foreach (char c in fraction)
                        {
                            if ((c < '0') || (c > '9'))
                                break;
                            backBefore_1_BACKpartSummarr += c;
                        }
                        if (int.TryParse(backBefore_1_BACKpartSummarr, out BE1_BACkpart22))
                        {
                            Console.WriteLine($"'{fraction}' --> '{backBefore_1_BACKpartSummarr}' --> {BE1_BACkpart22}");
                        }

                        int backfrontpart_f2 = int.Parse(fraction);
                        summaF2 = backfrontpart_f2 + backfrontpart_f2;

                        // The carry test is the only place where the fraction can change the whole
                        // part. Below 100 the whole part stays at exactly double.
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;//прибавили 1 для первой части

                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);//удалили 1 из вторйо части
                        }
                        else if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        string price = hh1 + "." + hh3;
                        // The result replaces the label's text, and the label is shown again in
                        // case an earlier failure hid it.
                        Iran.Text = IranCoast + price + RUB;
                        Iran.IsVisible = true;
                    }
                    catch
                    {
                        // Parse failure path for Iran: the label is hidden and reset to IranCoast.
                        Iran.IsVisible = false;
                        Iran.Text = IranCoast;
                    }

                }
            }
            catch
            {
                Iran.IsVisible = false;
                Iran.Text = IranCoast;
            }
        }
        /// <summary>
        /// Fills the SaudArabia label by the same steps, with country id 53 in the query.
        /// </summary>
        private async void LoadSaudiArabiaPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // The request is created fresh for each call. Nothing from an earlier
                    // handler's request is reused apart from the shared scratch fields.
                    System.Net.WebRequest request = System.Net.WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=53");
                    System.Net.WebResponse response = await request.GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        string CON = await new StreamReader(stream).ReadToEndAsync();
                        resultNUM = CON.Split(new[] { ":" }, StringSplitOptions.None);
                        response.Close();
                    }

                    try
                        {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        // Newlines are stripped as well as colons, so a body spread over several
                        // lines is read as one string before the fixed cut.
                        RES = System.Text.RegularExpressions.Regex.Replace(singleStringCODESTATUS, @"[\n]", "");//без "\n"
                        singleStringCODESTATUS = string.Join("", RES);
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];

                        // The fractional text is the two digits after the dot, filled up with
                        // zeros, while the whole text below is taken before the first dot.
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        string front_BE1_summSTR = singleStringCODESTATUS.Split('.')[0];
                        string front_BE1_summSTR2 = "";
                        int BE1_Frontpart22 = 0;

                        foreach (char c in front_BE1_summSTR)
                        {
                            if ((c < '0') || (c > '9'))
                                break;
                            front_BE1_summSTR2 += c;
                        }
                        if (int.TryParse(front_BE1_summSTR2, out BE1_Frontpart22))
                        {
                            Console.WriteLine($"'{front_BE1_summSTR}' --> '{front_BE1_summSTR2}' --> {BE1_Frontpart22}");
                        }

                        int back_BE1 = int.Parse(front_BE1_summSTR);
                        summaF1 = back_BE1 + back_BE1;

                        string backBefore_1_BACKpartSummarr = "";
                        int BE1_BACkpart22 = 0;

                        foreach (char c in fraction)
                        {
                            if ((c < '0') || (c > '9'))
                                break;
                            backBefore_1_BACKpartSummarr += c;
                        }
                        if (int.TryParse(backBefore_1_BACKpartSummarr, out BE1_BACkpart22))
                        {
                            Console.WriteLine($"'{fraction}' --> '{backBefore_1_BACKpartSummarr}' --> {BE1_BACkpart22}");
                        }

                        int backfrontpart_f2 = int.Parse(fraction);
                        // For a fraction of 25 the doubled value is 50, no carry.
                        summaF2 = backfrontpart_f2 + backfrontpart_f2;

                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;//прибавили 1 для первой части

                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            // Only the first character is removed. This relies on the doubled
                            // fraction being three characters long when it reaches 100 or more.
                            hh3 = hh2.Remove(0, 1);//удалили 1 из вторйо части
                        }
                        else if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        string price = hh1 + "." + hh3;
                        SaudArabia.Text = SaudArabiaCoast + price + RUB;
                        SaudArabia.IsVisible = true;
                    }
                    catch
                    {
                        // On failure the SaudArabia label is hidden and its text reset to
                        // SaudArabiaCoast.
                        SaudArabia.IsVisible = false;
                        SaudArabia.Text = SaudArabiaCoast;
                    }

                }
            }
            catch
            {
                SaudArabia.IsVisible = false;
                SaudArabia.Text = SaudArabiaCoast;
            }
        }
        /// <summary>
        /// Fills the Argentina label by the same steps, with country id 39 in the query.
        /// </summary>
        private async void LoadArgentinaPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    System.Net.WebRequest request = System.Net.WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=39");
                    // Any exception from creating the request or reading the reply is handled by
                    // the outer catch below.
                    System.Net.WebResponse response = await request.GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        string CON = await new StreamReader(stream).ReadToEndAsync();
                        resultNUM = CON.Split(new[] { ":" }, StringSplitOptions.None);
                        response.Close();
                    }

                    try
                        {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = System.Text.RegularExpressions.Regex.Replace(singleStringCODESTATUS, @"[\n]", "");//без "\n"
                        singleStringCODESTATUS = string.Join("", RES);
                        // A short or empty reply makes Remove throw. The label is then hidden
                        // instead of showing a partial price.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];

                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        string front_BE1_summSTR = singleStringCODESTATUS.Split('.')[0];
                        string front_BE1_summSTR2 = "";
                        int BE1_Frontpart22 = 0;

                        foreach (char c in front_BE1_summSTR)
                        {
                            if ((c < '0') || (c > '9'))
                                break;
                            front_BE1_summSTR2 += c;
                        }
                        if (int.TryParse(front_BE1_summSTR2, out BE1_Frontpart22))
                        {
                            Console.WriteLine($"'{front_BE1_summSTR}' --> '{front_BE1_summSTR2}' --> {BE1_Frontpart22}");
                        }

                        int back_BE1 = int.Parse(front_BE1_summSTR);
                        // summaF1 is set here and may be raised by one in the carry branch before
                        // being turned into text.
                        summaF1 = back_BE1 + back_BE1;

                        string backBefore_1_BACKpartSummarr = "";
                        int BE1_BACkpart22 = 0;

                        foreach (char c in fraction)
                        {
                            if ((c < '0') || (c > '9'))
                                break;
                            backBefore_1_BACKpartSummarr += c;
                        }
                        if (int.TryParse(backBefore_1_BACKpartSummarr, out BE1_BACkpart22))
                        {
                            Console.WriteLine($"'{fraction}' --> '{backBefore_1_BACKpartSummarr}' --> {BE1_BACkpart22}");
                        }

                        int backfrontpart_f2 = int.Parse(fraction);
                        summaF2 = backfrontpart_f2 + backfrontpart_f2;

                        // Traced: 7.75 gives 14 and 150. The carry makes 15 and 50, shown as
                        // 15.50.
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;//прибавили 1 для первой части

                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);//удалили 1 из вторйо части
                        }
                        else if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        string price = hh1 + "." + hh3;
                        Argentina.Text = ArgentinaCoast + price + RUB;
                        Argentina.IsVisible = true;
                    }
                    catch
                    {
                        // The Argentina label is hidden and reset to ArgentinaCoast when parsing
                        // fails.
                        Argentina.IsVisible = false;
                        Argentina.Text = ArgentinaCoast;
                    }

                }
            }
            catch
            {
                Argentina.IsVisible = false;
                Argentina.Text = ArgentinaCoast;
            }
        }
        /// <summary>
        /// Fills the Colombia label by the same steps, with country id 33 in the query.
        /// </summary>
        private async void LoadColombiaPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // Like every handler, the only per-country input is the country id. The key
                    // and GETSERVICE() result are the same for all.
                    System.Net.WebRequest request = System.Net.WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=33");
                    System.Net.WebResponse response = await request.GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        string CON = await new StreamReader(stream).ReadToEndAsync();
                        resultNUM = CON.Split(new[] { ":" }, StringSplitOptions.None);
                        response.Close();
                    }

                    try
                        {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = System.Text.RegularExpressions.Regex.Replace(singleStringCODESTATUS, @"[\n]", "");//без "\n"
                        singleStringCODESTATUS = string.Join("", RES);
                        // The fixed 26-character cut is applied to the Colombia reply as to the
                        // rest.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];

                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        string front_BE1_summSTR = singleStringCODESTATUS.Split('.')[0];
                        string front_BE1_summSTR2 = "";
                        int BE1_Frontpart22 = 0;

                        foreach (char c in front_BE1_summSTR)
                        {
                            if ((c < '0') || (c > '9'))
                                break;
                            front_BE1_summSTR2 += c;
                        }
                        if (int.TryParse(front_BE1_summSTR2, out BE1_Frontpart22))
                        {
                            Console.WriteLine($"'{front_BE1_summSTR}' --> '{front_BE1_summSTR2}' --> {BE1_Frontpart22}");
                        }

                        int back_BE1 = int.Parse(front_BE1_summSTR);
                        summaF1 = back_BE1 + back_BE1;

                        string backBefore_1_BACKpartSummarr = "";
                        int BE1_BACkpart22 = 0;

                        foreach (char c in fraction)
                        {
                            if ((c < '0') || (c > '9'))
                                break;
                            backBefore_1_BACKpartSummarr += c;
                        }
                        if (int.TryParse(backBefore_1_BACKpartSummarr, out BE1_BACkpart22))
                        {
                            Console.WriteLine($"'{fraction}' --> '{backBefore_1_BACKpartSummarr}' --> {BE1_BACkpart22}");
                        }

                        int backfrontpart_f2 = int.Parse(fraction);
                        // The doubled fraction decides the branch below: 100 or more carries into
                        // the whole part, anything less is shown padded to two digits.
                        summaF2 = backfrontpart_f2 + backfrontpart_f2;

                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;//прибавили 1 для первой части

                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);//удалили 1 из вторйо части
                        }
                        else if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        string price = hh1 + "." + hh3;
                        // Writes the final text. For 12.45 the label reads ColombiaCoast, then
                        // 24.90, then RUB.
                        Colombia.Text = ColombiaCoast + price + RUB;
                        Colombia.IsVisible = true;
                    }
                    catch
                    {
                        // Parse failure hides the Colombia label and restores ColombiaCoast as its
                        // text.
                        Colombia.IsVisible = false;
                        Colombia.Text = ColombiaCoast;
                    }

                }
            }
            catch
            {
                // The outer catch, for request failures or a null key, ends the same way.
                Colombia.IsVisible = false;
                Colombia.Text = ColombiaCoast;
            }
        }
    }
}
