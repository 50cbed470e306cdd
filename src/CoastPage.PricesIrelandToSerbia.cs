/*
 * Fills six country labels with a resale price for one SMS activation, using one loader method per
 * label. Each loader takes the API key and asks the provider's getPrices action for its own
 * country value and the service code from GETSERVICE(). It then cuts the first price string out of
 * the raw reply, doubles it, and writes prefix, price and RUB into its label. Any failure, from
 * the web call to integer parsing, hides only that label and resets its text to the bare prefix.
 * All loaders work through the same class fields (resultNUM, RES, hh1 and the rest), so those
 * fields hold meaningful values only during one call and are overwritten by the next.
 */
using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace Xaminals.Views
{
    public partial class CoastPage : ContentPage
    {

        /// <summary>
        /// Loads the price for the irland label. The web call and the read are awaited, so the
        /// method returns at its first await; the parsing after the read runs without another.
        /// Every exception is caught inside, so nothing escapes through the async void signature.
        /// </summary>
        private async void LoadIrelandPrice(string txtBxApiKey)
        {
            // The outer guard covers the key check and the HTTP round trip. A null key throws
            // NullReferenceException on Length, lands here and hides the label.
            try
            {
                // An empty key skips everything and leaves the label's text and visibility
                // unchanged.
                if (txtBxApiKey.Length > 0)
                {
                    // Builds the getPrices query from the key, the service code returned by
                    // GETSERVICE() and the fixed country value 23 used only by this label.
                    WebRequest reqGet = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "" + "&country=23");
                    // The request is awaited. Network errors and HTTP error statuses throw
                    // WebException, which the outer catch handles.
                    WebResponse respGet = await reqGet.GetResponseAsync();
                    using (Stream Answer = respGet.GetResponseStream())
                    {
                        string reply = await new StreamReader(Answer).ReadToEndAsync();

                        // Splitting on ':' and then rejoining below with an empty separator
                        // removes every colon from the reply.
                        string[] separators = new string[] { ":" };
                        resultNUM = reply.Split(separators, StringSplitOptions.None);
                        // Closes the response, and the using block then disposes the stream.
                        respGet.Close();
                    }
                    // The inner guard makes any parsing failure below hide the label, just as a
                    // network failure does.
                    try
                    {
                        singleStringCODESTATUS = String.Join("", resultNUM);
                        // Line feeds are removed before the fixed cut below, so the 26 characters
                        // counted there do not include them.
                        RES = System.Text.RegularExpressions.Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        // Joining a single string returns it unchanged, so this step only copies
                        // RES back.
                        singleStringCODESTATUS = String.Join("", RES);
                        // Drops the first 26 characters. A reply shorter than that throws
                        // ArgumentOutOfRangeException and hides the label.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        // Keeps the text up to the next double quote and treats it as the price
                        // string, for example 12.75.
                        singleStringCODESTATUS = RES.Split('"')[0];
                        // The first two digits after the dot, filled up with zeros, are the
                        // hundredths: 75 for 12.75, 50 for 12.5 and 00 with no dot.
                        var fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        // x is the text before the first dot: 12 for 12.75.
                        var x = singleStringCODESTATUS.Split('.')[0];
                        string txt = "";
                        // Collects the leading digits of x only for the console trace below. txt
                        // never reaches the price.
                        foreach (char ch in x)
                        {
                            if (ch >= '0' && ch <= '9')
                                txt += ch;
                            else
                                break;
                        }
                        // This is diagnostic output only. The price always comes from int.Parse
                        // below, whether or not this parse succeeds.
                        if (int.TryParse(txt, out int positiveNumber))
                            Console.WriteLine($"'{x}' --> '{txt}' --> {positiveNumber}");

                        // int.Parse accepts only an optionally signed integer with surrounding
                        // whitespace. Any other text throws here and hides the label.
                        var firstx = int.Parse(x);
                        // Doubles the integer part, so 12 becomes 24.
                        summaF1 = firstx + firstx;
                        string txt1 = "";
                        // Runs the same digit-prefix scan on the fractional part, again only for
                        // logging.
                        foreach (char ch in fraction)
                        {
                            if (ch >= '0' && ch <= '9')
                                txt1 += ch;
                            else
                                break;
                        }
                        if (int.TryParse(txt1, out int positiveNumber1))
                            Console.WriteLine($"'{fraction}' --> '{txt1}' --> {positiveNumber1}");


                        // Parses the fractional text as an integer, so leading zeros vanish: 75
                        // stays 75 and 05 becomes 5. PadLeft below gives a doubled value under ten
                        // its zero back.
                        var fractionValue = int.Parse(fraction);
                        // Doubles the fraction, so 75 becomes 150.
                        summaF2 = fractionValue + fractionValue;
                        // A doubled fraction of 100 or more carries one unit into the integer
                        // part. For 12.75, summaF1 goes from 24 to 25 while summaF2 is 150.
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            // Dropping the leading character removes the carried 1, so 150 becomes
                            // 50 and the label reads 25.50.
                            hh3 = hh2.Remove(0, 1);
                        }
                        else if (summaF2 < 100)
                        {
                            // Without a carry the fraction is padded to two digits: 12.20 gives 24
                            // and 40, shown as 24.40, and 12.02 gives 24.04.
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        str = hh1 + "." + hh3;
                        // The label text is the country prefix, then the doubled price, then the
                        // RUB suffix.
                        irland.Text = irlandCoast + str + RUB;
                        irland.IsVisible = true;

                    }
                    catch
                    {
                        // On a parse failure the label is hidden and its text reset to the prefix,
                        // so no old price stays in it.
                        irland.IsVisible = false;
                        irland.Text = irlandCoast;

                    }
                }
            }
            catch
            {
                // A network or key failure is handled exactly like a parse failure.
                irland.IsVisible = false;
                irland.Text = irlandCoast;

            }
        }

        /// <summary>
        /// Loads the price for the laos label with the same request, parse and doubling steps as
        /// the irland loader.
        /// </summary>
        private async void LoadLaosPrice(string txtBxApiKey)
        {
            try
            {
                // With an empty key, laos keeps its current text and visibility.
                if (txtBxApiKey.Length > 0)
                {
                    // Only the country value, 25, differs from the other loaders' queries.
                    WebRequest reqGet = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "" + "&country=25");
                    WebResponse respGet = await reqGet.GetResponseAsync();
                    using (Stream Answer = respGet.GetResponseStream())
                    {
                        string reply = await new StreamReader(Answer).ReadToEndAsync();

                        string[] separators = new string[] { ":" };
                        // Overwrites the shared resultNUM field, which the try block below reads
                        // back at once.
                        resultNUM = reply.Split(separators, StringSplitOptions.None);
                        respGet.Close();
                    }
                    try
                    {
                        singleStringCODESTATUS = String.Join("", resultNUM);
                        RES = System.Text.RegularExpressions.Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = String.Join("", RES);
                        // The same fixed 26-character cut applies here, so the price is found only
                        // if this country's reply starts with the same layout.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        // The fractional part is the two digits after the dot, for example 40 for
                        // 3.40 or 3.4.
                        var fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        var x = singleStringCODESTATUS.Split('.')[0];
                        string txt = "";
                        foreach (char ch in x)
                        {
                            if (ch >= '0' && ch <= '9')
                                txt += ch;
                            else
                                break;
                        }
                        if (int.TryParse(txt, out int positiveNumber))
                            Console.WriteLine($"'{x}' --> '{txt}' --> {positiveNumber}");

                        // The integer part is doubled, so 3 gives 6.
                        var firstx = int.Parse(x);
                        summaF1 = firstx + firstx;
                        string txt1 = "";
                        foreach (char ch in fraction)
                        {
                            if (ch >= '0' && ch <= '9')
                                txt1 += ch;
                            else
                                break;
                        }
                        if (int.TryParse(txt1, out int positiveNumber1))
                            Console.WriteLine($"'{fraction}' --> '{txt1}' --> {positiveNumber1}");

                        var fractionValue = int.Parse(fraction);
                        summaF2 = fractionValue + fractionValue;
                        // A fraction of 40 doubles to 80, which is below 100, so there is no carry
                        // and laos shows 6.80.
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
                        str = hh1 + "." + hh3;
                        // Writes only to laos. Each loader sets its own label and no other.
                        laos.Text = laosCoast + str + RUB;
                        laos.IsVisible = true;

                    }
                    catch
                    {
                        // A parse error hides laos alone. The other five labels do not depend on
                        // this call.
                        laos.IsVisible = false;
                        laos.Text = laosCoast;

                    }
                }
            }
            catch
            {
                // A failed request or null key also hides laos and resets it to its prefix.
                laos.IsVisible = false;
                laos.Text = laosCoast;

            }
        }

        /// <summary>
        /// Loads the price for the gaiti label, using country value 26.
        /// </summary>
        private async void LoadHaitiPrice(string txtBxApiKey)
        {
            try
            {
                // Nothing happens for an empty key, so the label keeps any earlier price.
                if (txtBxApiKey.Length > 0)
                {
                    // The query differs from the laos one only in country=26.
                    WebRequest reqGet = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "" + "&country=26");
                    WebResponse respGet = await reqGet.GetResponseAsync();
                    using (Stream Answer = respGet.GetResponseStream())
                    {
                        string reply = await new StreamReader(Answer).ReadToEndAsync();

                        string[] separators = new string[] { ":" };
                        resultNUM = reply.Split(separators, StringSplitOptions.None);
                        // The response is closed before the parsing below, so a parse failure
                        // leaves no open connection.
                        respGet.Close();
                    }
                    try
                    {
                        singleStringCODESTATUS = String.Join("", resultNUM);
                        RES = System.Text.RegularExpressions.Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = String.Join("", RES);
                        // A reply shorter than 26 characters throws here, and the inner catch
                        // hides gaiti.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        // The fractional text is the two digits after the dot, so a value such as
                        // 9.50 yields 50.
                        var fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        var x = singleStringCODESTATUS.Split('.')[0];
                        string txt = "";
                        foreach (char ch in x)
                        {
                            if (ch >= '0' && ch <= '9')
                                txt += ch;
                            else
                                break;
                        }
                        if (int.TryParse(txt, out int positiveNumber))
                            Console.WriteLine($"'{x}' --> '{txt}' --> {positiveNumber}");

                        // The integer part before the first dot is parsed, so 9.50 yields 9, and
                        // summaF1 becomes 18.
                        var firstx = int.Parse(x);
                        summaF1 = firstx + firstx;
                        string txt1 = "";
                        foreach (char ch in fraction)
                        {
                            if (ch >= '0' && ch <= '9')
                                txt1 += ch;
                            else
                                break;
                        }
                        if (int.TryParse(txt1, out int positiveNumber1))
                            Console.WriteLine($"'{fraction}' --> '{txt1}' --> {positiveNumber1}");

                        var fractionValue = int.Parse(fraction);
                        summaF2 = fractionValue + fractionValue;
                        // A fraction of exactly 50 doubles to 100, which meets the carry
                        // condition: 9.50 gives summaF1 19 and hh3 00, shown as 19.00.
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
                        str = hh1 + "." + hh3;
                        // gaiti shows its prefix, the doubled price and RUB.
                        gaiti.Text = gaitiCoast + str + RUB;
                        gaiti.IsVisible = true;

                    }
                    catch
                    {
                        // Hidden on parse failure, with the text reset to the bare prefix.
                        gaiti.IsVisible = false;
                        gaiti.Text = gaitiCoast;

                    }
                }
            }
            catch
            {
                // Hidden the same way when the key is null or the request fails.
                gaiti.IsVisible = false;
                gaiti.Text = gaitiCoast;

            }
        }

        /// <summary>
        /// Loads the price for the kotdi label, using country value 27.
        /// </summary>
        private async void LoadIvoryCoastPrice(string txtBxApiKey)
        {
            try
            {
                // An empty key leaves kotdi untouched.
                if (txtBxApiKey.Length > 0)
                {
                    // Country value 27 is the only difference in this query.
                    WebRequest reqGet = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "" + "&country=27");
                    WebResponse respGet = await reqGet.GetResponseAsync();
                    using (Stream Answer = respGet.GetResponseStream())
                    {
                        string reply = await new StreamReader(Answer).ReadToEndAsync();

                        string[] separators = new string[] { ":" };
                        resultNUM = reply.Split(separators, StringSplitOptions.None);
                        respGet.Close();
                    }
                    try
                    {
                        singleStringCODESTATUS = String.Join("", resultNUM);
                        RES = System.Text.RegularExpressions.Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = String.Join("", RES);
                        // Uses the same 26-character cut as every other loader.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        // The fraction is again the two digits after the dot, filled up with zeros.
                        var fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        var x = singleStringCODESTATUS.Split('.')[0];
                        string txt = "";
                        foreach (char ch in x)
                        {
                            if (ch >= '0' && ch <= '9')
                                txt += ch;
                            else
                                break;
                        }
                        if (int.TryParse(txt, out int positiveNumber))
                            Console.WriteLine($"'{x}' --> '{txt}' --> {positiveNumber}");

                        // A zero integer part is allowed: 0.60 gives firstx 0 and summaF1 0.
                        var firstx = int.Parse(x);
                        summaF1 = firstx + firstx;
                        string txt1 = "";
                        foreach (char ch in fraction)
                        {
                            if (ch >= '0' && ch <= '9')
                                txt1 += ch;
                            else
                                break;
                        }
                        if (int.TryParse(txt1, out int positiveNumber1))
                            Console.WriteLine($"'{fraction}' --> '{txt1}' --> {positiveNumber1}");


                        var fractionValue = int.Parse(fraction);
                        // The fraction 60 doubles to 120, so the carry makes summaF1 1 and hh3 20,
                        // and kotdi shows 1.20.
                        summaF2 = fractionValue + fractionValue;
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
                        str = hh1 + "." + hh3;
                        // Shows the price on kotdi with its prefix and RUB.
                        kotdi.Text = kotdiCoast + str + RUB;
                        kotdi.IsVisible = true;

                    }
                    catch
                    {
                        // On a parse error kotdi is hidden and its text reset to the prefix.
                        kotdi.IsVisible = false;
                        kotdi.Text = kotdiCoast;

                    }

                }
            }
            catch
            {
                // On a request error or null key kotdi is hidden the same way.
                kotdi.IsVisible = false;
                kotdi.Text = kotdiCoast;

            }
        }

        /// <summary>
        /// Loads the price for the gambia label, using country value 28.
        /// </summary>
        private async void LoadGambiaPrice(string txtBxApiKey)
        {
            try
            {
                // An empty key makes no request and leaves the label unchanged.
                if (txtBxApiKey.Length > 0)
                {
                    // The country value in this query is 28.
                    WebRequest reqGet = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "" + "&country=28");
                    WebResponse respGet = await reqGet.GetResponseAsync();
                    using (Stream Answer = respGet.GetResponseStream())
                    {
                        string reply = await new StreamReader(Answer).ReadToEndAsync();
                        string[] separators = new string[] { ":" };
                        // Fills the shared resultNUM field with this reply, replacing whatever the
                        // previous loader left there.
                        resultNUM = reply.Split(separators, StringSplitOptions.None);
                        respGet.Close();
                    }
                    try
                    {
                        // The colon-free reply is rebuilt from this call's resultNUM before the
                        // same cut-and-split parsing.
                        singleStringCODESTATUS = String.Join("", resultNUM);
                        RES = System.Text.RegularExpressions.Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = String.Join("", RES);
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        // The fraction is the two digits after the dot, so 1.99 gives 99.
                        var fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        var x = singleStringCODESTATUS.Split('.')[0];
                        string txt = "";
                        foreach (char ch in x)
                        {
                            if (ch >= '0' && ch <= '9')
                                txt += ch;
                            else
                                break;
                        }
                        if (int.TryParse(txt, out int positiveNumber))
                            Console.WriteLine($"'{x}' --> '{txt}' --> {positiveNumber}");

                        // For 1.99 the integer part is 1, which doubles to 2.
                        var firstx = int.Parse(x);
                        summaF1 = firstx + firstx;
                        string txt1 = "";
                        foreach (char ch in fraction)
                        {
                            if (ch >= '0' && ch <= '9')
                                txt1 += ch;
                            else
                                break;
                        }
                        if (int.TryParse(txt1, out int positiveNumber1))
                            Console.WriteLine($"'{fraction}' --> '{txt1}' --> {positiveNumber1}");


                        var fractionValue = int.Parse(fraction);
                        summaF2 = fractionValue + fractionValue;
                        // 99 doubles to 198, so the carry gives 3 and the leading 1 is dropped,
                        // leaving 98: gambia shows 3.98.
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
                        str = hh1 + "." + hh3;
                        // The gambia label shows prefix, price and RUB.
                        gambia.Text = gambiaCoast + str + RUB;
                        gambia.IsVisible = true;

                    }
                    catch
                    {
                        // gambia is hidden on a parse error and reset to its prefix.
                        gambia.IsVisible = false;
                        gambia.Text = gambiaCoast;

                    }
                }
            }
            catch
            {
                // gambia is hidden on a request error or null key.
                gambia.IsVisible = false;
                gambia.Text = gambiaCoast;

            }
        }


        /// <summary>
        /// Loads the price for the serbia label, using country value 29, with the same steps as the
        /// other five loaders.
        /// </summary>
        private async void LoadSerbiaPrice(string txtBxApiKey)
        {
            try
            {
                // An empty key skips the request, so serbia is neither updated nor hidden.
                if (txtBxApiKey.Length > 0)
                {
                    // The country value 29 is the only difference in this query.
                    WebRequest reqGet = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "" + "&country=29");
                    WebResponse respGet = await reqGet.GetResponseAsync();
                    using (Stream Answer = respGet.GetResponseStream())
                    {
                        string reply = await new StreamReader(Answer).ReadToEndAsync();
                        string[] separators = new string[] { ":" };
                        resultNUM = reply.Split(separators, StringSplitOptions.None);
                        // Closes the response before parsing starts.
                        respGet.Close();
                    }
                    try
                    {
                        singleStringCODESTATUS = String.Join("", resultNUM);
                        RES = System.Text.RegularExpressions.Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = String.Join("", RES);
                        // The fixed 26-character cut applies here too, and a short reply hides
                        // serbia.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        // The fraction is the two digits after the dot. With no dot it is "00".
                        var fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        var x = singleStringCODESTATUS.Split('.')[0];
                        string txt = "";
                        foreach (char ch in x)
                        {
                            if (ch >= '0' && ch <= '9')
                                txt += ch;
                            else
                                break;
                        }
                        if (int.TryParse(txt, out int positiveNumber))
                            Console.WriteLine($"'{x}' --> '{txt}' --> {positiveNumber}");

                        // The integer part is parsed and then doubled.
                        var firstx = int.Parse(x);
                        summaF1 = firstx + firstx;
                        string txt1 = "";
                        foreach (char ch in fraction)
                        {
                            if (ch >= '0' && ch <= '9')
                                txt1 += ch;
                            else
                                break;
                        }
                        if (int.TryParse(txt1, out int positiveNumber1))
                            Console.WriteLine($"'{fraction}' --> '{txt1}' --> {positiveNumber1}");

                        var fractionValue = int.Parse(fraction);
                        summaF2 = fractionValue + fractionValue;
                        // The carry rule is the same: any doubled fraction from 100 to 198 adds
                        // one to the integer part and loses its leading digit.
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
                        str = hh1 + "." + hh3;
                        // serbia gets its prefix, the doubled price and RUB.
                        serbia.Text = serbiaCoast + str + RUB;
                        serbia.IsVisible = true;

                    }
                    catch
                    {
                        // A parse failure hides serbia and resets it to the prefix.
                        serbia.IsVisible = false;
                        serbia.Text = serbiaCoast;

                    }
                }
            }
            catch
            {
                // A failed request or null key hides serbia the same way, which ends the last
                // loader.
                serbia.IsVisible = false;
                serbia.Text = serbiaCoast;

            }

        }
    }
}
