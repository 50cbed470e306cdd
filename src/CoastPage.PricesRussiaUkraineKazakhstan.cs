/*
 * Fetches the provider's price for the service code from GETSERVICE() in three countries and shows
 * twice that price in the labels rus, ukr and kaz. Each of the three methods sends one getPrices
 * request with the key it is given and awaits the reply. It cuts the price text out of the reply,
 * doubles the whole and fractional parts separately, and writes the result between the label's
 * prefix and RUB. All three reuse the same scratch members (resultNUM, RES, singleStringCODESTATUS,
 * summaF1, summaF2, hh1 to hh3), each call overwriting what the last one left; the steps that use
 * them follow the last await, so on the main thread one call's run through them is never cut into
 * by another. Any failure hides that country's label and resets its text to the bare prefix, while
 * an empty key leaves the label untouched.
 */
using System.Linq;
using Xamarin.Forms;
using System.Net;
using System.IO;
using Xamarin.Essentials;
using Newtonsoft.Json;
using Xamarin.Forms.Internals;
using System;
using System.Text.RegularExpressions;

namespace Xaminals.Views
{
    public partial class CoastPage : ContentPage
    {
        public partial class Item{
            /// <summary>
            /// Item maps the provider's short JSON keys to string properties. When Json.NET
            /// deserializes into it, the attribute key, not the property name, decides which value
            /// each property receives, and keys not listed here are skipped.
            /// </summary>
            [JsonProperty("cw")]
            public string PaddyPower { get; set; }
            [JsonProperty("qi")]
            public string _23red { get; set; }
            [JsonProperty("gd")]
            public string Surveytime { get; set; }
            [JsonProperty("cc")]
            public string Quipp { get; set; }
            [JsonProperty("lr")]
            public string Okta { get; set; }
            [JsonProperty("uz")]
            public string OffGamers { get; set; }
            [JsonProperty("ug")]
            public string Fiqsy { get; set; }
            [JsonProperty("ob")]
            public string Onlinerby { get; set; }
            [JsonProperty("kb")]
            public string kufarby { get; set; }
            [JsonProperty("sf")]
            public string SneakersnStuff { get; set; }
            [JsonProperty("av")]
            public string Avito { get; set; }
            [JsonProperty("ry")]
            public string McDonalds { get; set; }
            [JsonProperty("jr")]
            public string Самокат { get; set; }
            [JsonProperty("nb")]
            public string Верный { get; set; }
            [JsonProperty("gv")]
            public string Humta { get; set; }
            [JsonProperty("dw")]
            public string Divar { get; set; }
            [JsonProperty("gj")]
            public string Carousell { get; set; }
            [JsonProperty("hc")]
            public string MOMO { get; set; }
            [JsonProperty("uf")]
            public string Eneba { get; set; }
            [JsonProperty("jj")]
            public string Aitu { get; set; }
            [JsonProperty("wk")]
            public string Mobile01 { get; set; }
            [JsonProperty("wj")]
            public string Oneхbet { get; set; }
            [JsonProperty("vc")]
            public string Banqi { get; set; }
            [JsonProperty("dn")]
            public string Paxful { get; set; }
            [JsonProperty("lk")]
            public string PurePlatfrom { get; set; }
            [JsonProperty("el")]
            public string Bisu { get; set; }
            [JsonProperty("dx")]
            public string Powerkredite { get; set; }
            [JsonProperty("il")]
            public string IQOS { get; set; }
            [JsonProperty("vo")]
            public string Brand20ua { get; set; }
            [JsonProperty("cd")]
            public string SpotHit { get; set; }
            [JsonProperty("qn")]
            public string Blued { get; set; }
            [JsonProperty("ev")]
            public string Picpay { get; set; }
            [JsonProperty("st")]
            public string Auchan { get; set; }
            [JsonProperty("bj")]
            public string Вита_экспресс { get; set; }
            [JsonProperty("vn")]
            public string Yaay { get; set; }
            [JsonProperty("jb")]
            public string Wing_Money { get; set; }
            [JsonProperty("zv")]
            public string Digikala { get; set; }
            [JsonProperty("ib")]
            public string Immowelt { get; set; }
            [JsonProperty("iu")]
            public string Bykea { get; set; }
            [JsonProperty("qh")]
            public string Oriflame { get; set; }
            [JsonProperty("ve")]
            public string Dream11 { get; set; }
            [JsonProperty("yo")]
            public string Amasia { get; set; }
            [JsonProperty("qc")]
            public string Праймериз_2020 { get; set; }
            [JsonProperty("wn")]
            public string GameArena { get; set; }
            [JsonProperty("pt")]
            public string Bitaqaty { get; set; }
            [JsonProperty("fj")]
            public string Potato_Chat { get; set; }
            [JsonProperty("si")]
            public string Cita_Previa { get; set; }
            [JsonProperty("lp")]
            public string Algida { get; set; }
            [JsonProperty("jm")]
            public string mzadqatar { get; set; }
            [JsonProperty("nk")]
            public string Gittigidiyor { get; set; }
            [JsonProperty("ti")]
            public string cryptocom { get; set; }
            [JsonProperty("uo")]
            public string CafeBazaar { get; set; }
            [JsonProperty("rm")]
            public string Faberlic { get; set; }
            [JsonProperty("un")]
            public string humblebundle { get; set; }
            [JsonProperty("qu")]
            public string Agroinform { get; set; }
            [JsonProperty("ud")]
            public string Disney_Hotstar { get; set; }
            [JsonProperty("bt")]
            public string Alfa { get; set; }
            [JsonProperty("cf")]
            public string irancell { get; set; }
            [JsonProperty("ul")]
            public string Getir { get; set; }
            [JsonProperty("fs")]
            public string Sikayet_var { get; set; }
            [JsonProperty("pa")]
            public string Gamekit { get; set; }
            [JsonProperty("rp")]
            public string hamrahaval { get; set; }
            [JsonProperty("ei")]
            public string Taksheel { get; set; }
            [JsonProperty("au")]
            public string Haraj { get; set; }
            [JsonProperty("tq")]
            public string Swvl { get; set; }
            [JsonProperty("zm")]
            public string OfferUp { get; set; }
            [JsonProperty("my")]
            public string CAIXA { get; set; }
            [JsonProperty("ki")]
            public string n99app { get; set; }
            [JsonProperty("rx")]
            public string Sheerid { get; set; }
            [JsonProperty("tk")]
            public string МВидео { get; set; }
            [JsonProperty("iz")]
            public string Global24 { get; set; }
            [JsonProperty("xr")]
            public string Tango { get; set; }
            [JsonProperty("th")]
            public string WestStein { get; set; }
            [JsonProperty("pp")]
            public string Huya { get; set; }
            [JsonProperty("ed")]
            public string Gamer { get; set; }
            [JsonProperty("ll")]
            public string v888casino { get; set; }
            [JsonProperty("eu")]
            public string LiveScore { get; set; }
            [JsonProperty("mj")]
            public string Zalo { get; set; }
            [JsonProperty("jg")]
            public string Grab { get; set; }
            [JsonProperty("kw")]
            public string Foody { get; set; }
            [JsonProperty("wc")]
            public string Craigslist { get; set; }
            [JsonProperty("qa")]
            public string MyFishka { get; set; }
            [JsonProperty("hr")]
            public string JKF { get; set; }
            [JsonProperty("le")]
            public string E_bike_Gewinnspiel { get; set; }
            [JsonProperty("sd")]
            public string dodopizza { get; set; }
            [JsonProperty("ff")]
            public string AVON { get; set; }
            [JsonProperty("pq")]
            public string CDkeys { get; set; }
            [JsonProperty("tr")]
            public string Paysend { get; set; }
            [JsonProperty("hy")]
            public string Ininal { get; set; }
            [JsonProperty("nr")]
            public string Tosla { get; set; }
            [JsonProperty("sw")]
            public string NCsoft { get; set; }
            [JsonProperty("dk")]
            public string Pairs { get; set; }
            [JsonProperty("pu")]
            public string Justdating { get; set; }
            [JsonProperty("pr")]
            public string Trendyol { get; set; }
            [JsonProperty("jl")]
            public string Hopi { get; set; }
            [JsonProperty("rv")]
            public string Kotak811 { get; set; }
            [JsonProperty("cq")]
            public string Mercado { get; set; }
            [JsonProperty("ql")]
            public string CMTcuzdan { get; set; }
            [JsonProperty("os")]
            public string Dhani { get; set; }
            [JsonProperty("ge")]
            public string Paytm { get; set; }
            /// <summary>
            /// These two properties hold separate keys, zl and wf, and are kept apart by their
            /// suffixes.
            /// </summary>
            [JsonProperty("zl")]
            public string Airtel_zl { get; set; }
            [JsonProperty("wf")]
            public string Airtel_wf { get; set; }
            [JsonProperty("db")]
            public string ezbuy { get; set; }
            [JsonProperty("tj")]
            public string dbrUA { get; set; }
            [JsonProperty("re")]
            public string Coinbase { get; set; }
            [JsonProperty("gx")]
            public string Hepsiburadacom { get; set; }
            [JsonProperty("yi")]
            public string Yemeksepeti { get; set; }
            [JsonProperty("xl")]
            public string Wmaraci { get; set; }
            [JsonProperty("ia")]
            public string Socios { get; set; }
            [JsonProperty("zk")]
            public string Deliveroo { get; set; }
            [JsonProperty("xz")]
            public string paycell { get; set; }
            [JsonProperty("dz")]
            public string Dominos_Pizza { get; set; }
            [JsonProperty("cx")]
            public string Icrypex { get; set; }
            [JsonProperty("xv")]
            public string Wish { get; set; }
            [JsonProperty("kf")]
            public string Weibo { get; set; }
            [JsonProperty("pg")]
            public string NRJ_Music_Awards { get; set; }
            [JsonProperty("am")]
            public string Amazon { get; set; }
            [JsonProperty("la")]
            public string ssoidnet { get; set; }
            [JsonProperty("ny")]
            public string Pyro_Music { get; set; }
            [JsonProperty("an")]
            public string Adidas { get; set; }
            [JsonProperty("fm")]
            public string Touchance { get; set; }
            [JsonProperty("kn")]
            public string Verse { get; set; }
            [JsonProperty("qd")]
            public string Taobao { get; set; }
            [JsonProperty("hn")]
            public string z1688 { get; set; }
            [JsonProperty("tn")]
            public string LinkedIN { get; set; }
        }
        /// <summary>
        /// Queries country=0 and writes the doubled price into rus. The request and the read are
        /// awaited, so the method returns to its caller at the first await and the caller's thread
        /// is free while the reply is on its way; the parsing after the read has no await.
        /// </summary>
        async void RUScoastFunc(string txtBxApiKey)
        {
            try
            {
                // A null key throws here and lands in the outer catch, which hides rus. An empty
                // key skips the request and leaves rus as it was.
                if (txtBxApiKey.Length > 0)
                {
                    // The URL is built from the key and the service code. Only the country number
                    // differs between the three methods.
                    var request = WebRequest.Create("https://smshub.org/stubs/handler_api.php" + "?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=0");
                    // A failed connection or an error status surfaces here as an exception and is
                    // handled by the outer catch.
                    var response = await request.GetResponseAsync();
                    using (var reader = new StreamReader(response.GetResponseStream()))
                    {
                        // The reply is split on ':' only so that the Join below can glue the
                        // pieces back together without any colons.
                        resultNUM = (await reader.ReadToEndAsync()).Split(new string[] { ":" }, StringSplitOptions.None);
                    }
                    // Runs only if the read succeeded. If it throws, the outer catch takes over and
                    // this line is skipped.
                    response.Close();
                    // Failures while cutting or parsing the price are caught here, apart from
                    // network failures, but both end with the same hidden label.
                    try
                    {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        // Removes newline characters only; carriage returns are kept.
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        // Joining a single string returns that same text, so
                        // singleStringCODESTATUS simply becomes equal to RES.
                        singleStringCODESTATUS = string.Join("", RES);
                        // Drops the first 25 characters. A reply shorter than that throws
                        // ArgumentOutOfRangeException, which the inner catch turns into a hidden
                        // label.
                        RES = singleStringCODESTATUS.Remove(0, 25);
                        // Keeps the text up to the next double quote and treats it as the price,
                        // for example "12.50" in the walk-through below.
                        singleStringCODESTATUS = RES.Split('"')[0];
                        // The first two digits after the dot, filled up with zeros, are the
                        // hundredths: "50" from "12.50", "50" from "12.5" and "00" from "12".
                        var fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        // The text before the first dot, "12" for "12.50".
                        var wholePart = singleStringCODESTATUS.Split('.')[0];
                        string temp;
                        string temp2;
                        temp = "";//на запятую
                        // Collects the leading digits of the whole part, which are only written to
                        // the console below.
                        foreach (var c in wholePart)
                        {
                            if (c < '0' || c > '9')
                                break;
                            temp += c;
                        }
                        int ss;
                        if (int.TryParse(temp, out ss))
                        {
                            Console.WriteLine(String.Format("'{0}' --> '{1}' --> {2}", wholePart, temp, ss));
                        }
                        // int.Parse takes the whole part as it is, so any non-digit character in
                        // it throws FormatException and hides the label. For "12", s1 is 12 and
                        // summaF1 is 24.
                        var s1 = int.Parse(wholePart);
                        summaF1 = s1 + s1;
                        temp2 = "";//после запятой
                        foreach (var c in fraction)
                        {
                            if (c < '0' || c > '9')
                                break;
                            temp2 += c;
                        }
                        int sss;
                        if (int.TryParse(temp2, out sss))
                        {
                            Console.WriteLine(String.Format("'{0}' --> '{1}' --> {2}", fraction, temp2, sss));
                        }
                        // The fraction goes through the same steps: "50" gives s2 = 50 and summaF2
                        // = 100.
                        var s2 = int.Parse(fraction);
                        summaF2 = s2 + s2;
                        // A doubled fraction of 100 or more carries one into the whole part. For
                        // 12.50, summaF1 becomes 25 and hh2 "100" loses its first character,
                        // leaving hh3 "00", so the label reads 25.00.
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);
                        }
                        else if (summaF2 < 100)
                        {
                            // Below 100 there is no carry. For 3.25, summaF1 = 6 and summaF2 = 50
                            // give 6.50; PadLeft keeps two digits, so 3.02 gives 6.04.
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }

                        // The two parts are joined with a literal dot, whatever decimal separator
                        // the device uses.
                        var hh = hh1 + "." + hh3;

                        // The label text is the prefix held in rusCoast, then the doubled price,
                        // then RUB.
                        rus.Text = rusCoast + hh + RUB;
                        rus.IsVisible = true;
                    }
                    catch
                    {
                        // On a parse failure rus is hidden and its text reset to the bare prefix,
                        // so no partial price is shown.
                        rus.IsVisible = false;
                        rus.Text = rusCoast;
                    }
                }
            }
            catch
            {
                // Reached on a null key, a network error, or an exception while building the
                // request. The label ends up exactly as it does after a parse failure.
                rus.IsVisible = false;
                rus.Text = rusCoast;
            }
        }
        /// <summary>
        /// Runs the same steps as RUScoastFunc with country=1 and writes into ukr, with ukrCoast as
        /// the prefix. It overwrites the same scratch members the other two methods use.
        /// </summary>
        async void UAcoastFunc(string txtBxApiKey)
        {
            try
            {
                // With an empty key nothing is sent and ukr keeps its current text and visibility.
                if (txtBxApiKey.Length > 0)
                {
                    // Only the country number differs from the request in RUScoastFunc.
                    var request = WebRequest.Create("https://smshub.org/stubs/handler_api.php" + "?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=1");
                    var response = await request.GetResponseAsync();
                    using (var reader = new StreamReader(response.GetResponseStream()))
                    {
                        // The text is split on ':' here and rejoined without colons a few lines
                        // down.
                        resultNUM = (await reader.ReadToEndAsync()).Split(new string[] { ":" }, StringSplitOptions.None);
                    }
                    // The response is released after the reader is disposed. An exception from the
                    // read skips this line and goes to the outer catch.
                    response.Close();
                    try
                    {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", RES);
                        // The same fixed 25-character cut is applied to this country's reply, and
                        // a shorter reply ends in the inner catch.
                        RES = singleStringCODESTATUS.Remove(0, 25);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        // The hundredths after the dot, filled up to two digits, give the
                        // fractional part, and the text before the first dot gives the whole part.
                        var fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        var wholePart = singleStringCODESTATUS.Split('.')[0];
                        string temp;
                        string temp2;
                        temp = "";//на запятую
                        foreach (var c in wholePart)
                        {
                            if (c < '0' || c > '9')
                                break;
                            temp += c;
                        }
                        int ss;
                        if (int.TryParse(temp, out ss))
                        {
                            Console.WriteLine(String.Format("'{0}' --> '{1}' --> {2}", wholePart, temp, ss));
                        }
                        // For a price of "7.99", s1 is 7 and summaF1 is 14.
                        var s1 = int.Parse(wholePart);
                        summaF1 = s1 + s1;
                        temp2 = "";//после запятой
                        foreach (var c in fraction)
                        {
                            if (c < '0' || c > '9')
                                break;
                            temp2 += c;
                        }
                        int sss;
                        if (int.TryParse(temp2, out sss))
                        {
                            Console.WriteLine(String.Format("'{0}' --> '{1}' --> {2}", fraction, temp2, sss));
                        }
                        // For "7.99", s2 is 99 and summaF2 is 198.
                        var s2 = int.Parse(fraction);
                        summaF2 = s2 + s2;
                        // 198 carries one, making summaF1 15. Removing the first character of
                        // "198" leaves "98", so ukr shows 15.98.
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);
                        }
                        else if (summaF2 < 100)
                        {
                            // Below 100 the doubled fraction is used padded to two digits, for
                            // example 4.30 gives 8 and 60, shown as 8.60, and 4.03 gives 8.06.
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }

                        var hh = hh1 + "." + hh3;

                        // Combines the ukrCoast prefix, the doubled price and RUB.
                        ukr.Text = ukrCoast + hh + RUB;
                        ukr.IsVisible = true;
                    }
                    catch
                    {
                        // A parse failure hides ukr and leaves only the prefix as its text.
                        ukr.IsVisible = false;
                        ukr.Text = ukrCoast;
                    }
                }
            }
            catch
            {
                // Network or key errors end the same way as a parse failure.
                ukr.IsVisible = false;
                ukr.Text = ukrCoast;
            }
        }
        /// <summary>
        /// Runs the same steps with country=2 and writes into kaz, with kazCoast as the prefix.
        /// Like the other two, it awaits the reply instead of blocking for it.
        /// </summary>
        async void KAZcoastFunc(string txtBxApiKey)
        {
            try
            {
                // A null key throws and is caught below; an empty key leaves kaz untouched.
                if (txtBxApiKey.Length > 0)
                {
                    // Only the country number differs from the other two requests.
                    var request = WebRequest.Create("https://smshub.org/stubs/handler_api.php" + "?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=2");
                    var response = await request.GetResponseAsync();
                    using (var reader = new StreamReader(response.GetResponseStream()))
                    {
                        // Colons are removed by splitting here and rejoining below.
                        resultNUM = (await reader.ReadToEndAsync()).Split(new string[] { ":" }, StringSplitOptions.None);
                    }
                    response.Close();
                    try
                    {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", RES);
                        // The fixed 25-character cut applies here as well, and a shorter reply
                        // hides kaz.
                        RES = singleStringCODESTATUS.Remove(0, 25);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        // The first two digits after the dot, filled up with zeros: "60" from
                        // "0.60" and from "0.6".
                        var fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        var wholePart = singleStringCODESTATUS.Split('.')[0];
                        string temp;
                        string temp2;
                        temp = "";//на запятую
                        foreach (var c in wholePart)
                        {
                            if (c < '0' || c > '9')
                                break;
                            temp += c;
                        }
                        int ss;
                        if (int.TryParse(temp, out ss))
                        {
                            Console.WriteLine(String.Format("'{0}' --> '{1}' --> {2}", wholePart, temp, ss));
                        }
                        // For "0.60", s1 is 0 and summaF1 is 0. A whole part of "0" parses
                        // normally.
                        var s1 = int.Parse(wholePart);
                        summaF1 = s1 + s1;
                        temp2 = "";//после запятой
                        foreach (var c in fraction)
                        {
                            if (c < '0' || c > '9')
                                break;
                            temp2 += c;
                        }
                        int sss;
                        if (int.TryParse(temp2, out sss))
                        {
                            Console.WriteLine(String.Format("'{0}' --> '{1}' --> {2}", fraction, temp2, sss));
                        }
                        // For "0.60", s2 is 60 and summaF2 is 120.
                        var s2 = int.Parse(fraction);
                        summaF2 = s2 + s2;
                        // 120 carries one into summaF1, making it 1, and "120" becomes "20", so
                        // kaz shows 1.20.
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);
                        }
                        else if (summaF2 < 100)
                        {
                            // No carry is needed for doubled fractions below 100: 2.45 gives 4 and
                            // 90, shown as 4.90.
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }

                        var hh = hh1 + "." + hh3;

                        // Combines the kazCoast prefix, the doubled price and RUB.
                        kaz.Text = kazCoast + hh + RUB;
                        kaz.IsVisible = true;
                    }
                    catch
                    {
                        // A parse failure hides kaz and resets its text to the bare prefix.
                        kaz.IsVisible = false;
                        kaz.Text = kazCoast;
                    }
                }
            }
            catch
            {
                // Network, request or null-key errors also hide kaz and reset its text.
                kaz.IsVisible = false;
                kaz.Text = kazCoast;
            }
        }
    }

}
