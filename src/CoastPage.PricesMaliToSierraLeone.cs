/*
 * Fetches, for six fixed countries, the provider's getPrices reply for the service that GETSERVICE
 * returns, then cuts one price out of the raw reply text, doubles it and writes it into that
 * country's label. If anything fails, that label is hidden instead. Each LoadXPrice method takes
 * the API key and sends one request with its own country value. It then runs the same string steps
 * through class-level fields (resultNUM, singleStringCODESTATUS, RES, summaF1, summaF2, hh1 to
 * hh3) that all six methods share, so every call overwrites what the previous one left. These async
 * void methods await the request and the read, so each returns to its caller at its first await;
 * the string steps after the read have no await and run through on the main thread in one go.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Xamarin.Forms;
using System.Net.Http;
using System.IO;
using System.Text.RegularExpressions;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
namespace Xaminals.Views
{
    public partial class CoastPage : ContentPage
    {
        /// <summary>
        /// Fills the mali label using country value 69. An empty key does nothing and leaves the
        /// label as it was. A null key throws at Length and lands in the outer catch, which hides
        /// the label.
        /// </summary>
        async void LoadMaliPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // The whole reply is awaited. It throws on network errors and error status
                    // codes, and the outer catch turns those into a hidden label.
                    WebResponse response = await WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=69").GetResponseAsync();
                    using (var streamReader = new StreamReader(response.GetResponseStream()))
                    {
                        // Splitting on ':' and then joining the pieces with an empty separator
                        // removes every colon from the reply before the fixed offset below is
                        // counted.
                        resultNUM = (await streamReader.ReadToEndAsync()).Split(new string[] { ":" }, StringSplitOptions.None);
                        response.Close();
                    }
                    try
                    {
                        singleStringCODESTATUS = string.Join("", (resultNUM));
                        // Line feeds are stripped as well, so the offset counts the same
                        // characters whether or not the reply arrives on several lines.
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", RES);
                        // Drops a fixed 26 characters of leading text, so the price must start
                        // exactly there. A reply shorter than that throws here and hides the
                        // label.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        // The price runs up to the next double quote, so singleStringCODESTATUS
                        // now holds text such as 12.75.
                        singleStringCODESTATUS = RES.Split('\"')[0];
                        // The fraction part is the first two digits after the dot, filled up with
                        // zeros, so it counts hundredths. When the price has no dot, it is "00" and
                        // wholePart is the whole string.
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        // wholePart is everything before the first dot, for example 12 from 12.75.
                        string wholePart = singleStringCODESTATUS.Split('.')[0];
                        var digits = "";
                        foreach (char c in wholePart)
                        {
                            if (c >= '0' && c <= '9') digits += c;
                            else break;
                        }

                        if (int.TryParse(digits, out int result))
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", wholePart, digits, result));

                        // int.Parse throws unless the text is a plain integer, so any other
                        // character in the price sends control to the inner catch.
                        int wholeValue = int.Parse(wholePart);

                        // The whole and fraction parts are doubled separately. For 12.75, summaF1
                        // becomes 24.
                        summaF1 = wholeValue + wholeValue;

                        var digits2 = "";
                        foreach (char c in fraction)
                        {
                            if (c >= '0' && c <= '9') digits2 += c;
                            else break;
                        }

                        if (int.TryParse(digits2, out int result2))
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, digits2, result2));

                        int fractionValue = int.Parse(fraction);
                        // Continuing the 12.75 example, fraction 75 doubles to summaF2 = 150.
                        summaF2 = fractionValue + fractionValue;

                        // A doubled fraction of 100 or more carries one into the whole part and
                        // loses its leading digit. For 12.75, summaF1 becomes 25 and hh3 becomes
                        // "50", giving 25.50. For a two-digit fraction the doubled value stays
                        // below 200, so the removed digit is the carried 1.
                        if (summaF2 >= 100)
                        {
                            summaF1 = (summaF1 + 1);
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);
                        }
                        else if (summaF2 < 100)
                        {
                            // Below 100 the doubled fraction is used padded to two digits. For
                            // 3.40, fraction 40 becomes 80 and the whole part 6, giving 6.80; 3.02
                            // gives 6.04.
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }

                        // summa joins the whole and fraction strings with a dot, for example
                        // "25.50".
                        string summa = hh1 + "." + hh3;

                        // The label reads as the country's prefix field, then the doubled price,
                        // then the RUB suffix.
                        mali.Text = maliCoast + summa + RUB;
                        mali.IsVisible = true;
                    }
                    catch
                    {
                        // Any parsing failure hides the label and resets its text to the prefix
                        // alone, so no earlier price is left in it.
                        mali.IsVisible = false;
                        mali.Text = maliCoast;
                    }
                }


            }
            catch
            {
                // Request failures and a null key are handled the same way as parse failures.
                mali.IsVisible = false;
                mali.Text = maliCoast;


            }

        }

        /// <summary>
        /// Runs the same steps as the mali loader, for country value 73 and the brazil label. A
        /// change to the parsing therefore has to be repeated in all six loaders.
        /// </summary>
        async void LoadBrazilPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // Only the country value in this query differs from the other loaders.
                    WebResponse response = await WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=73").GetResponseAsync();
                    using (var streamReader = new StreamReader(response.GetResponseStream()))
                    {
                        resultNUM = (await streamReader.ReadToEndAsync()).Split(new string[] { ":" }, StringSplitOptions.None);
                        response.Close();
                    }
                    try
                    {
                        singleStringCODESTATUS = string.Join("", (resultNUM));
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", RES);
                        // The Brazil reply is cut at the same 26-character offset as the mali
                        // reply.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('\"')[0];
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        string wholePart = singleStringCODESTATUS.Split('.')[0];
                        var digits = "";
                        foreach (char c in wholePart)
                        {
                            if (c >= '0' && c <= '9') digits += c;
                            else break;
                        }

                        if (int.TryParse(digits, out int result))
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", wholePart, digits, result));

                        int wholeValue = int.Parse(wholePart);

                        summaF1 = wholeValue + wholeValue;

                        var digits2 = "";
                        foreach (char c in fraction)
                        {
                            if (c >= '0' && c <= '9') digits2 += c;
                            else break;
                        }

                        if (int.TryParse(digits2, out int result2))
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, digits2, result2));

                        int fractionValue = int.Parse(fraction);
                        summaF2 = fractionValue + fractionValue;

                        // A price of 0.60 doubles its fraction to 120, which carries: summaF1 goes
                        // from 0 to 1 and hh3 becomes "20", giving 1.20.
                        if (summaF2 >= 100)
                        {
                            summaF1 = (summaF1 + 1);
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

                        string summa = hh1 + "." + hh3;

                        // brazilCoast supplies the fixed text shown before the price.
                        brazil.Text = brazilCoast + summa + RUB;
                        brazil.IsVisible = true;
                    }
                    catch
                    {
                        // A hidden label keeps only its prefix text until a later successful call
                        // rewrites it.
                        brazil.IsVisible = false;
                        brazil.Text = brazilCoast;
                    }
                }


            }
            catch
            {
                brazil.IsVisible = false;
                brazil.Text = brazilCoast;


            }

        }

        /// <summary>
        /// Fills the label named uaganda, whose prefix field is uagandaCoast, using country value
        /// 75.
        /// </summary>
        async void LoadUgandaPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    WebResponse response = await WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=75").GetResponseAsync();
                    using (var streamReader = new StreamReader(response.GetResponseStream()))
                    {
                        resultNUM = (await streamReader.ReadToEndAsync()).Split(new string[] { ":" }, StringSplitOptions.None);
                        response.Close();
                    }
                    try
                    {
                        singleStringCODESTATUS = string.Join("", (resultNUM));
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", RES);
                        // The 26-character cut expects the same leading text layout as the mali
                        // and brazil replies.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('\"')[0];
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        string wholePart = singleStringCODESTATUS.Split('.')[0];
                        var digits = "";
                        foreach (char c in wholePart)
                        {
                            if (c >= '0' && c <= '9') digits += c;
                            else break;
                        }

                        if (int.TryParse(digits, out int result))
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", wholePart, digits, result));

                        int wholeValue = int.Parse(wholePart);

                        summaF1 = wholeValue + wholeValue;

                        var digits2 = "";
                        foreach (char c in fraction)
                        {
                            if (c >= '0' && c <= '9') digits2 += c;
                            else break;
                        }

                        if (int.TryParse(digits2, out int result2))
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, digits2, result2));

                        // If the reply's price has no dot, fraction is "00", so a price of 5 shows
                        // as 10.00.
                        int fractionValue = int.Parse(fraction);
                        summaF2 = fractionValue + fractionValue;

                        if (summaF2 >= 100)
                        {
                            summaF1 = (summaF1 + 1);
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

                        string summa = hh1 + "." + hh3;

                        // The label is updated directly from this method, on whatever thread
                        // called it.
                        uaganda.Text = uagandaCoast + summa + RUB;
                        uaganda.IsVisible = true;
                    }
                    catch
                    {
                        // A hidden uaganda label is not shown again by this method. Even a later
                        // successful call only rewrites its text.
                        uaganda.IsVisible = false;
                        uaganda.Text = uagandaCoast;
                    }
                }


            }
            catch
            {
                uaganda.IsVisible = false;
                uaganda.Text = uagandaCoast;


            }

        }

        /// <summary>
        /// Fills the kipr label, whose prefix field is kiprCoast, using country value 77.
        /// </summary>
        async void LoadCyprusPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    WebResponse response = await WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=77").GetResponseAsync();
                    using (var streamReader = new StreamReader(response.GetResponseStream()))
                    {
                        resultNUM = (await streamReader.ReadToEndAsync()).Split(new string[] { ":" }, StringSplitOptions.None);
                        response.Close();
                    }
                    try
                    {
                        singleStringCODESTATUS = string.Join("", (resultNUM));
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", RES);
                        // The reply text at this point has no colons or line feeds, so the 26
                        // counted characters exclude them.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('\"')[0];
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        string wholePart = singleStringCODESTATUS.Split('.')[0];
                        var digits = "";
                        foreach (char c in wholePart)
                        {
                            if (c >= '0' && c <= '9') digits += c;
                            else break;
                        }

                        if (int.TryParse(digits, out int result))
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", wholePart, digits, result));

                        int wholeValue = int.Parse(wholePart);

                        summaF1 = wholeValue + wholeValue;

                        var digits2 = "";
                        foreach (char c in fraction)
                        {
                            if (c >= '0' && c <= '9') digits2 += c;
                            else break;
                        }

                        if (int.TryParse(digits2, out int result2))
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, digits2, result2));

                        // summaF2 is the doubled fraction, for example 90 for a fraction of 45.
                        // That stays under 100, so it is shown as is.
                        int fractionValue = int.Parse(fraction);
                        summaF2 = fractionValue + fractionValue;

                        if (summaF2 >= 100)
                        {
                            summaF1 = (summaF1 + 1);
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

                        string summa = hh1 + "." + hh3;

                        // The price in the label has the same digits the provider sent in its
                        // fraction, doubled, and no rounding is applied.
                        kipr.Text = kiprCoast + summa + RUB;
                        kipr.IsVisible = true;
                    }
                    catch
                    {
                        // kipr is hidden when the offset, the quote split or either parse fails.
                        kipr.IsVisible = false;
                        kipr.Text = kiprCoast;
                    }
                }


            }
            catch
            {
                kipr.IsVisible = false;
                kipr.Text = kiprCoast;


            }

        }

        /// <summary>
        /// Fills the france label using country value 78. Apart from that value and the label, the
        /// steps match the other loaders exactly.
        /// </summary>
        async void LoadFrancePrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    WebResponse response = await WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=78").GetResponseAsync();
                    using (var streamReader = new StreamReader(response.GetResponseStream()))
                    {
                        resultNUM = (await streamReader.ReadToEndAsync()).Split(new string[] { ":" }, StringSplitOptions.None);
                        response.Close();
                    }
                    try
                    {
                        singleStringCODESTATUS = string.Join("", (resultNUM));
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", RES);
                        // The france reply is cut at the same 26-character offset.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('\"')[0];
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        string wholePart = singleStringCODESTATUS.Split('.')[0];
                        var digits = "";
                        foreach (char c in wholePart)
                        {
                            if (c >= '0' && c <= '9') digits += c;
                            else break;
                        }

                        if (int.TryParse(digits, out int result))
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", wholePart, digits, result));

                        int wholeValue = int.Parse(wholePart);

                        summaF1 = wholeValue + wholeValue;

                        var digits2 = "";
                        foreach (char c in fraction)
                        {
                            if (c >= '0' && c <= '9') digits2 += c;
                            else break;
                        }

                        if (int.TryParse(digits2, out int result2))
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, digits2, result2));

                        // A fraction of 99 doubles to 198, which carries one into the whole part
                        // and shows "98" after the dot.
                        int fractionValue = int.Parse(fraction);
                        summaF2 = fractionValue + fractionValue;

                        if (summaF2 >= 100)
                        {
                            summaF1 = (summaF1 + 1);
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

                        string summa = hh1 + "." + hh3;

                        // franceCoast and RUB frame the price, in the same form as the other
                        // labels.
                        france.Text = franceCoast + summa + RUB;
                        france.IsVisible = true;
                    }
                    catch
                    {
                        france.IsVisible = false;
                        france.Text = franceCoast;
                    }
                }


            }
            catch
            {
                // A failed request leaves france hidden with only its prefix text.
                france.IsVisible = false;
                france.Text = franceCoast;


            }

        }

        /// <summary>
        /// Fills the sierra label using country value 115. It is the only loader that uses a
        /// different cut offset.
        /// </summary>
        async void LoadSierraLeonePrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    WebResponse response = await WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=115").GetResponseAsync();
                    using (var streamReader = new StreamReader(response.GetResponseStream()))
                    {
                        resultNUM = (await streamReader.ReadToEndAsync()).Split(new string[] { ":" }, StringSplitOptions.None);
                        response.Close();
                    }
                    try
                    {
                        singleStringCODESTATUS = string.Join("", (resultNUM));
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", RES);
                        // Drops 27 characters here instead of 26, so the price is found only when
                        // this reply's leading text is exactly that long.
                        RES = singleStringCODESTATUS.Remove(0, 27);
                        singleStringCODESTATUS = RES.Split('\"')[0];
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        string wholePart = singleStringCODESTATUS.Split('.')[0];
                        var digits = "";
                        foreach (char c in wholePart)
                        {
                            if (c >= '0' && c <= '9') digits += c;
                            else break;
                        }

                        if (int.TryParse(digits, out int result))
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", wholePart, digits, result));

                        int wholeValue = int.Parse(wholePart);

                        summaF1 = wholeValue + wholeValue;

                        var digits2 = "";
                        foreach (char c in fraction)
                        {
                            if (c >= '0' && c <= '9') digits2 += c;
                            else break;
                        }

                        if (int.TryParse(digits2, out int result2))
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, digits2, result2));

                        int fractionValue = int.Parse(fraction);
                        summaF2 = fractionValue + fractionValue;

                        // The carry rule is the same as in the other loaders: 2.60 gives summaF2 =
                        // 120, so the whole part becomes 5 and the fraction "20", showing 5.20.
                        if (summaF2 >= 100)
                        {
                            summaF1 = (summaF1 + 1);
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

                        string summa = hh1 + "." + hh3;

                        // The sierra label shows sierraCoast, the doubled price and RUB.
                        sierra.Text = sierraCoast + summa + RUB;
                        sierra.IsVisible = true;
                    }
                    catch
                    {
                        // Hides the sierra label when parsing fails, keeping only its prefix.
                        sierra.IsVisible = false;
                        sierra.Text = sierraCoast;
                    }
                }


            }
            catch
            {
                // Hides the sierra label on request failure or a null key, the same as the other
                // loaders.
                sierra.IsVisible = false;
                sierra.Text = sierraCoast;


            }

        }
    }
}
