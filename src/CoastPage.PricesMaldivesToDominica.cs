/*
 * Fills six country labels with a doubled price for the chosen service. Each handler sends the
 * API key, the service from GETSERVICE() and a fixed country id to the getPrices query. It reads
 * the whole reply as text and cuts the price out with character removals, a fixed 27-character
 * offset and quote and dot splits. It then doubles the whole and fractional parts separately,
 * carrying one when needed, and writes prefix, price and RUB into the label. The working members
 * (resultNUM, singleStringCODESTATUS, RES, summaF1, summaF2, hh1 to hh3) are class members, not
 * locals, so every handler overwrites what the last run left in them. Any failure in the request
 * or the parsing hides that country's label and resets its text to the bare prefix.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Xamarin.Forms;
using System.Text.RegularExpressions;

namespace Xaminals.Views
{
    public partial class CoastPage : ContentPage
    {
        /// <summary>
        /// Prices the Maldives label with country id 159. An empty key skips everything and leaves
        /// the label as it was; a null key throws on Length and lands in the outer catch, which
        /// hides the label.
        /// </summary>
        async void LoadMaldivesPrice(string txtBxApiKey)
        {
            // The outer try covers building and sending the request, so errors raised by
            // GetResponseAsync or by reading the stream also end with the label hidden.
            try  
            {
                if (txtBxApiKey.Length > 0)
                {
                    // The request and the read are awaited, so the handler returns to its caller at
                    // the first await; the parsing below runs without another await.
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=159");
                    WebResponse response = await request.GetResponseAsync();
                    // Only the stream sits in the using block; response.Close() inside it releases
                    // the response before any parsing starts.
                    using (Stream stream = response.GetResponseStream())
                    {
                        StreamReader reader = new StreamReader(stream);
                        string urlText = await reader.ReadToEndAsync();
                        // Splitting on ':' here and joining the pieces with "" in the inner try
                        // together remove every colon from the reply text.
                        resultNUM = urlText.Split(new string[]{":"}, StringSplitOptions.None);
                        response.Close();
                    }
                    // The inner try guards only the parsing, so exceptions from Remove, Split
                    // indexing or int.Parse hide the label just as a failed request does.
                    try
                    {


                        singleStringCODESTATUS = string.Join("", resultNUM);
                        // Removes every \n, so the fixed 27-character cut that follows is counted
                        // on text with the newlines gone.
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        // Joining a one-element array returns RES itself, so
                        // singleStringCODESTATUS now holds the reply with colons and newlines
                        // stripped.
                        singleStringCODESTATUS = string.Join("", new string[] { RES });
                        // Drops the first 27 characters. If the cleaned reply is shorter than
                        // that, Remove throws ArgumentOutOfRangeException and the inner catch
                        // hides the label.
                        RES = singleStringCODESTATUS.Remove(0, 27);
                        // Keeps the text up to the first double quote as the price string. If what
                        // remains starts with 3.60 followed by a quote, the price string is
                        // "3.60".
                        singleStringCODESTATUS = RES.Split('"')[0];
                        // fraction is the first two digits after the '.', filled up with zeros,
                        // so it counts hundredths; with no '.' present it is "00".
                        var fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        // BEFORECOMMA is the text before the first '.', so "3.60" gives "3". With
                        // no dot it is the whole price string.
                        var BEFORECOMMA = singleStringCODESTATUS.Split('.')[0];
                        string first = "";
                        // Collects the leading digits of BEFORECOMMA into first and stops at the
                        // first non-digit. first only feeds the console line below; if it is
                        // empty, TryParse fails and nothing is logged.
                        foreach (char c in BEFORECOMMA)
                        {
                            if (c < '0' || c > '9')
                                break;

                            first += c;
                        }
                        if (int.TryParse(first, out int n))
                            Console.WriteLine($"'{BEFORECOMMA}' --> '{first}' --> {n}");
                        // The value actually used is int.Parse over all of BEFORECOMMA, not the
                        // digit prefix. A non-digit, an empty string or a number beyond int range
                        // throws here and the inner catch hides the label.
                        var BEFORECOMMA2 = int.Parse(BEFORECOMMA);
                        // Doubles the whole part: "3" gives summaF1 = 6.
                        summaF1 = BEFORECOMMA2 + BEFORECOMMA2;
                        string second = "";
                        // The same digit-prefix scan runs over the fractional text; second is only
                        // written to the console.
                        foreach (char u in fraction)
                        {
                            if (u < '0' || u > '9')
                                break;

                            second += u;
                        }
                        if (int.TryParse(second, out int p))
                            Console.WriteLine($"'{fraction}' --> '{second}' --> {p}");
                        // The fractional text is parsed as a plain integer and doubled: "60" gives
                        // 60, so summaF2 = 120.
                        var AFTERCOMMA2 = int.Parse(fraction);
                        summaF2 = AFTERCOMMA2 + AFTERCOMMA2;

                        // A doubled fraction of 100 or more carries one into the whole part. In
                        // the trace, summaF1 goes from 6 to 7, hh2 is "120", and Remove(0, 1)
                        // strips its first digit to leave "20".
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);
                        }
                        else if (summaF2 < 100)
                        {
                            // Below 100 there is no carry: a fraction of "25" doubles to 50 and is
                            // shown padded to two digits, so "02" shows as "04".
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        // Joins the parts with a dot: the 3.60 trace gives "7.20" and 3.25 gives
                        // "6.50".
                        var hh4 = hh1 + "." + hh3;
                        // The label text is the MaldivesCoast prefix, then the doubled price, then
                        // the RUB member.
                        Maldives.Text = MaldivesCoast + hh4 + RUB;
                        Maldives.IsVisible = true;
                    }
                    catch
                    {
                        // On a parse failure the label is hidden and its text reset to the bare
                        // label, so no price from an earlier run stays on it.
                        Maldives.IsVisible = false;
                        Maldives.Text = MaldivesCoast;

                    }
                }
            }
            catch
            {
                // Reached on a null key, a failed request or a read error. The label ends in the
                // same hidden, label-only state as after a parse failure.
                Maldives.IsVisible = false;
                Maldives.Text = MaldivesCoast;

            }
        }
        /// <summary>
        /// Same flow for the Butane label, using country id 158. The price is written to Butane
        /// and the label comes from ButaneCoast.
        /// </summary>
        async void LoadBhutanPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=158");
                    WebResponse response = await request.GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        StreamReader reader = new StreamReader(stream);
                        string urlText = await reader.ReadToEndAsync();
                        // resultNUM is the class member that the other handlers also write; this
                        // handler reads it back straight away in the inner try.
                        resultNUM = urlText.Split(new string[] { ":" }, StringSplitOptions.None);
                        response.Close();
                    }
                    try
                    {

                        
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", new string[] { RES });
                        // Every country uses the same 27-character cut, so each reply must carry
                        // its price at the same offset once colons and newlines are gone.
                        RES = singleStringCODESTATUS.Remove(0, 27);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        var fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        var BEFORECOMMA = singleStringCODESTATUS.Split('.')[0];
                        string first = "";
                        foreach (char c in BEFORECOMMA)
                        {
                            if (c < '0' || c > '9')
                                break;

                            first += c;
                        }
                        if (int.TryParse(first, out int n))
                            Console.WriteLine($"'{BEFORECOMMA}' --> '{first}' --> {n}");
                        // Whole part "1" parses to 1 and doubles to summaF1 = 2.
                        var BEFORECOMMA2 = int.Parse(BEFORECOMMA);
                        summaF1 = BEFORECOMMA2 + BEFORECOMMA2;
                        string second = "";
                        foreach (char u in fraction)
                        {
                            if (u < '0' || u > '9')
                                break;

                            second += u;
                        }
                        if (int.TryParse(second, out int p))
                            Console.WriteLine($"'{fraction}' --> '{second}' --> {p}");
                        var AFTERCOMMA2 = int.Parse(fraction);
                        summaF2 = AFTERCOMMA2 + AFTERCOMMA2;

                        // Carry example: fraction "75" doubles to 150, the whole part gains one,
                        // and "150" loses its first digit to give "50", so 1.75 shows as "3.50".
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);
                        }
                        else if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        var hh4 = hh1 + "." + hh3;
                        // Butane receives its label, the doubled price and RUB in that order.
                        Butane.Text = ButaneCoast + hh4 + RUB;
                        Butane.IsVisible = true;
                    }
                    catch
                    {
                        // Parse failure leaves Butane hidden, with only ButaneCoast as text.
                        Butane.IsVisible = false;
                        Butane.Text = ButaneCoast;

                    }
                }
            }
            catch
            {
                // Request or key failure gives Butane the same hidden, label-only state.
                Butane.IsVisible = false;
                Butane.Text = ButaneCoast;

            }
        }
        /// <summary>
        /// Lebanon label, country id 153. Reading, parsing and doubling follow the same steps as
        /// the other handlers.
        /// </summary>
        async void LoadLebanonPrice(string txtBxApiKey)
        {
            try
            {
                // Only a non-empty key starts the request; with an empty key nothing on the
                // Lebanon label changes.
                if (txtBxApiKey.Length > 0)
                {
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=153");
                    WebResponse response = await request.GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        StreamReader reader = new StreamReader(stream);
                        string urlText = await reader.ReadToEndAsync();
                        resultNUM = urlText.Split(new string[] { ":" }, StringSplitOptions.None);
                        response.Close();
                    }
                    try
                    {


                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", new string[] { RES });
                        RES = singleStringCODESTATUS.Remove(0, 27);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        var fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        var BEFORECOMMA = singleStringCODESTATUS.Split('.')[0];
                        string first = "";
                        foreach (char c in BEFORECOMMA)
                        {
                            if (c < '0' || c > '9')
                                break;

                            first += c;
                        }
                        if (int.TryParse(first, out int n))
                            Console.WriteLine($"'{BEFORECOMMA}' --> '{first}' --> {n}");
                        // Success depends on int.Parse over the full whole-part text; "12" doubles
                        // to summaF1 = 24.
                        var BEFORECOMMA2 = int.Parse(BEFORECOMMA);
                        summaF1 = BEFORECOMMA2 + BEFORECOMMA2;
                        string second = "";
                        foreach (char u in fraction)
                        {
                            if (u < '0' || u > '9')
                                break;

                            second += u;
                        }
                        if (int.TryParse(second, out int p))
                            Console.WriteLine($"'{fraction}' --> '{second}' --> {p}");
                        var AFTERCOMMA2 = int.Parse(fraction);
                        summaF2 = AFTERCOMMA2 + AFTERCOMMA2;

                        // Fraction "40" doubles to 80, which is under 100, so there is no carry
                        // and 12.40 shows as "24.80".
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);
                        }
                        else if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        var hh4 = hh1 + "." + hh3;
                        // Lebanon shows LebanonCoast, the doubled price and RUB.
                        Lebanon.Text = LebanonCoast + hh4 + RUB;
                        Lebanon.IsVisible = true;
                    }
                    catch
                    {
                        // A parsing exception hides Lebanon and puts back its bare label.
                        Lebanon.IsVisible = false;
                        Lebanon.Text = LebanonCoast;

                    }
                }
            }
            catch
            {
                // A failed request, stream read or null key hides Lebanon the same way.
                Lebanon.IsVisible = false;
                Lebanon.Text = LebanonCoast;

            }
        }
        /// <summary>
        /// Congo label, country id 150. It updates only the Congo label and CongoCoast text.
        /// </summary>
        async void LoadCongoPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // The service parameter again comes from GETSERVICE(), so all six labels
                    // price the same service.
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=150");
                    WebResponse response = await request.GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        StreamReader reader = new StreamReader(stream);
                        string urlText = await reader.ReadToEndAsync();
                        resultNUM = urlText.Split(new string[] { ":" }, StringSplitOptions.None);
                        response.Close();
                    }
                    try
                    {


                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", new string[] { RES });
                        // A cleaned reply shorter than 27 characters throws here and leaves Congo
                        // hidden.
                        RES = singleStringCODESTATUS.Remove(0, 27);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        var fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        var BEFORECOMMA = singleStringCODESTATUS.Split('.')[0];
                        string first = "";
                        foreach (char c in BEFORECOMMA)
                        {
                            if (c < '0' || c > '9')
                                break;

                            first += c;
                        }
                        if (int.TryParse(first, out int n))
                            Console.WriteLine($"'{BEFORECOMMA}' --> '{first}' --> {n}");
                        var BEFORECOMMA2 = int.Parse(BEFORECOMMA);
                        summaF1 = BEFORECOMMA2 + BEFORECOMMA2;
                        string second = "";
                        foreach (char u in fraction)
                        {
                            if (u < '0' || u > '9')
                                break;

                            second += u;
                        }
                        if (int.TryParse(second, out int p))
                            Console.WriteLine($"'{fraction}' --> '{second}' --> {p}");
                        var AFTERCOMMA2 = int.Parse(fraction);
                        summaF2 = AFTERCOMMA2 + AFTERCOMMA2;

                        // Fraction "50" doubles to exactly 100, which takes the carry branch. The
                        // whole part gains one and "100" becomes "00".
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);
                        }
                        else if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        var hh4 = hh1 + "." + hh3;
                        // Congo's final text is CongoCoast, the doubled price and RUB.
                        Congo.Text = CongoCoast + hh4 + RUB;
                        Congo.IsVisible = true;
                    }
                    catch
                    {
                        // A parsing exception hides Congo and resets its text to the bare prefix.
                        Congo.IsVisible = false;
                        Congo.Text = CongoCoast;

                    }
                }
            }
            catch
            {
                // Any failure before parsing also hides Congo with the label-only text.
                Congo.IsVisible = false;
                Congo.Text = CongoCoast;

            }
        }
        /// <summary>
        /// Suriname label, country id 142. Its success and failure paths mirror the other
        /// handlers.
        /// </summary>
        async void LoadSurinamePrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // Only the country id and the target label differ from the other requests.
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=142");
                    WebResponse response = await request.GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        StreamReader reader = new StreamReader(stream);
                        string urlText = await reader.ReadToEndAsync();
                        resultNUM = urlText.Split(new string[] { ":" }, StringSplitOptions.None);
                        response.Close();
                    }
                    try
                    {


                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", new string[] { RES });
                        RES = singleStringCODESTATUS.Remove(0, 27);
                        // If no double quote follows, Split returns the whole remaining text, and
                        // that becomes the price string.
                        singleStringCODESTATUS = RES.Split('"')[0];
                        var fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        var BEFORECOMMA = singleStringCODESTATUS.Split('.')[0];
                        string first = "";
                        foreach (char c in BEFORECOMMA)
                        {
                            if (c < '0' || c > '9')
                                break;

                            first += c;
                        }
                        if (int.TryParse(first, out int n))
                            Console.WriteLine($"'{BEFORECOMMA}' --> '{first}' --> {n}");
                        var BEFORECOMMA2 = int.Parse(BEFORECOMMA);
                        summaF1 = BEFORECOMMA2 + BEFORECOMMA2;
                        string second = "";
                        foreach (char u in fraction)
                        {
                            if (u < '0' || u > '9')
                                break;

                            second += u;
                        }
                        if (int.TryParse(second, out int p))
                            Console.WriteLine($"'{fraction}' --> '{second}' --> {p}");
                        var AFTERCOMMA2 = int.Parse(fraction);
                        summaF2 = AFTERCOMMA2 + AFTERCOMMA2;

                        // Boundary: doubled fractions of 99 and below are kept, padded to two
                        // digits; only 100 and above carry into the whole part.
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);
                        }
                        else if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        var hh4 = hh1 + "." + hh3;
                        // Suriname shows SurinameCoast, the doubled price and RUB.
                        Suriname.Text = SurinameCoast + hh4 + RUB;
                        Suriname.IsVisible = true;
                    }
                    catch
                    {
                        // A parse failure hides Suriname and restores its bare label.
                        Suriname.IsVisible = false;
                        Suriname.Text = SurinameCoast;

                    }
                }
            }
            catch
            {
                // A request or key failure gives Suriname the same hidden state.
                Suriname.IsVisible = false;
                Suriname.Text = SurinameCoast;

            }
        }
        /// <summary>
        /// Dominica label, country id 126. It follows the same request, cut, double and carry
        /// steps.
        /// </summary>
        async void LoadDominicaPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // Country id 126 selects Dominica's price; the key and service are sent the
                    // same way as for every label.
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=126");
                    WebResponse response = await request.GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        StreamReader reader = new StreamReader(stream);
                        string urlText = await reader.ReadToEndAsync();
                        resultNUM = urlText.Split(new string[] { ":" }, StringSplitOptions.None);
                        response.Close();
                    }
                    try
                    {


                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", new string[] { RES });
                        RES = singleStringCODESTATUS.Remove(0, 27);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        var fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        var BEFORECOMMA = singleStringCODESTATUS.Split('.')[0];
                        string first = "";
                        foreach (char c in BEFORECOMMA)
                        {
                            if (c < '0' || c > '9')
                                break;

                            first += c;
                        }
                        if (int.TryParse(first, out int n))
                            Console.WriteLine($"'{BEFORECOMMA}' --> '{first}' --> {n}");
                        var BEFORECOMMA2 = int.Parse(BEFORECOMMA);
                        summaF1 = BEFORECOMMA2 + BEFORECOMMA2;
                        string second = "";
                        foreach (char u in fraction)
                        {
                            if (u < '0' || u > '9')
                                break;

                            second += u;
                        }
                        if (int.TryParse(second, out int p))
                            Console.WriteLine($"'{fraction}' --> '{second}' --> {p}");
                        // Fraction text is parsed whole, so "05" parses to 5 and doubles to 10.
                        var AFTERCOMMA2 = int.Parse(fraction);
                        summaF2 = AFTERCOMMA2 + AFTERCOMMA2;

                        // The largest two-digit fraction, "99", doubles to 198, so one carry
                        // always suffices and removing the leading digit leaves a two-digit "98".
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);
                        }
                        else if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        var hh4 = hh1 + "." + hh3;
                        // Dominica shows DominicaCoast, the doubled price and RUB.
                        Dominica.Text = DominicaCoast + hh4 + RUB;
                        Dominica.IsVisible = true;
                    }
                    catch
                    {
                        // A parse failure hides Dominica and restores its bare label.
                        Dominica.IsVisible = false;
                        Dominica.Text = DominicaCoast;

                    }
                }
            }
            catch
            {
                // Like the other handlers, a request or key failure leaves Dominica hidden with
                // only DominicaCoast as text.
                Dominica.IsVisible = false;
                Dominica.Text = DominicaCoast;

            }
        }
    }
}
