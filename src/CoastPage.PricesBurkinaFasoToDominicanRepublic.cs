/*
 * Fetches, for six countries, the price that a remote price endpoint reports for the service given
 * by GETSERVICE(), doubles it and writes it into that country's label, hiding the label when
 * anything fails. Each update_ method sends a GET request with the API key and awaits the whole
 * reply as text. It then cuts a price string out of the reply at a fixed offset, splits it on the
 * dot into whole and fractional digit groups, doubles each group and joins them again with a
 * carry. All six methods write the same class-level scratch fields (resultNUM, RES,
 * singleStringCODESTATUS, summaF1, summaF2, hh1, hh2, hh3) after their last await, so on the main
 * thread each value is read only within the call that set it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.NetworkInformation;
using System.Linq;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using System.Text.RegularExpressions;
using System.Net.Http;

namespace Xaminals.Views
{
    public partial class CoastPage : ContentPage
    {
        /// <summary>
        /// Updates the burkinfaco label from the reply for country=152, using the user's API key
        /// passed in txtBxApiKey. The network call is awaited, so the method returns at its first
        /// await and sets or hides the label once the reply has been read.
        /// </summary>
        private async void update_burkinfaco(string txtBxApiKey)
        {
            // The outer catch covers the request itself. A null key (Length throws), a failed
            // connection or an error status from GetResponseAsync all end with the label hidden and
            // its text reset to the bare prefix.
            try
            {
                // An empty key skips everything and leaves the label's visibility and text exactly
                // as they were.
                if (txtBxApiKey.Length > 0)
                {
                    // The key and the service value are concatenated into the query without
                    // encoding, so they are sent exactly as given.
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=152");
                    // The request is awaited, so the calling thread is free until the reply arrives
                    // or the request fails.
                    WebResponse resp = await request.GetResponseAsync();
                    using (Stream stream = resp.GetResponseStream())
                    {
                        StreamReader sr = new StreamReader(stream);
                        string line = await sr.ReadToEndAsync();
                        // Splitting on ':' here and joining the pieces with an empty separator
                        // below has the net effect of deleting every colon from the reply.
                        resultNUM = line.Split(new string[] { ":" }, StringSplitOptions.None);
                        // Closes the response while the using block still holds its stream; the
                        // stream itself is disposed when the block ends.
                        resp.Close();
                    }
                    try
                    {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        // Newlines are stripped too, so the fixed offset below counts characters
                        // of one continuous line.
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        // Joining a single string with an empty separator gives back the same
                        // text, so the value is unchanged.
                        singleStringCODESTATUS = string.Join("", RES);
                        // Drops a fixed count of leading characters so the price starts at
                        // position 0. If the text is shorter than 27 characters, Remove throws and
                        // the inner catch hides the label.
                        RES = singleStringCODESTATUS.Remove(0, 27);
                        // Keeps the text up to the first double quote as the price string, for
                        // example "12.35". With no quote the whole remaining text is kept.
                        singleStringCODESTATUS = RES.Split('"')[0];
                        // fraction supplies the digits doubled into summaF2 below: the first two
                        // digits after the dot, filled up with zeros, or "00" when there is no dot.
                        var fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        // demo3 is everything before the first dot, or the whole string when there
                        // is no dot; for "12.35" it is "12".
                        var demo3 = singleStringCODESTATUS.Split('.')[0];
                        // This digit scan and the TryParse after it only write a trace line to the
                        // console. The label value comes from Int32.Parse below, so a non-digit in
                        // demo3 still throws there and hides the label.
                        string numStr = "";
                        foreach (char chr1 in demo3)
                        {
                            if (chr1 < '0' || chr1 > '9') break;
                            numStr += chr1;
                        }
                        if (int.TryParse(numStr, out int value1))
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", demo3, numStr, value1));
                        // Int32.Parse throws on an empty string, so a price that starts with a dot
                        // also ends in the catch.
                        int wholeValue = Int32.Parse(demo3);
                        // Doubling is the markup; a whole part of 12 becomes 24.
                        summaF1 = wholeValue + wholeValue;
                        string numStr2 = "";
                        foreach (char chr2 in fraction)
                        {
                            if (chr2 < '0' || chr2 > '9') break;
                            numStr2 += chr2;
                        }
                        if (int.TryParse(numStr2, out int value2))
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, numStr2, value2));
                        // The same doubling for fraction: "35" becomes 70, "60" becomes 120.
                        int fractionValue = Int32.Parse(fraction);
                        summaF2 = fractionValue + fractionValue;
                        string price;
                        // A doubled fraction of 100 or more no longer fits in two digits. One is
                        // carried into the whole part and the leading digit is dropped: for 12 and
                        // 60, summaF1 goes from 24 to 25 and hh2 "120" becomes hh3 "20", giving
                        // "25.20".
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);
                        }
                        else 
                        if (summaF2 < 100)
                        {
                            // Below 100 the doubled fraction is used padded to two digits, so 12
                            // and 35 give "24.70" and 12 and 02 give "24.04".
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        // The parts are joined with a literal dot, so the label shows a dot
                        // whatever the device culture.
                        price = hh1 + "." + hh3;
                        // The label text is the prefix held in burkinfacoCoast, then the doubled
                        // The label text is the prefix held in burkinfacoCoast, then the doubled
                        // price, then RUB. The label is shown again, in case an earlier failure hid
                        // it.
                        burkinfaco.Text = burkinfacoCoast + price + RUB;
                        burkinfaco.IsVisible = true;
                    }
                    catch
                    {
                        // The inner catch covers parsing. Any offset, index or format error hides
                        // the label and resets its text to the bare prefix.
                        burkinfaco.IsVisible = false;
                        burkinfaco.Text = burkinfacoCoast;
                    }
                }
            }
            catch
            {
                burkinfaco.IsVisible = false;
                burkinfaco.Text = burkinfacoCoast;
            }
        }
        /// <summary>
        /// Runs the same steps as update_burkinfaco for the moldova label. It sends country=85 and
        /// cuts 26 leading characters instead of 27.
        /// </summary>
        private async void update_moldova(string txtBxApiKey)
        {
            try
            {
                // A null key throws on Length and lands in the outer catch. An empty key does
                // nothing.
                if (txtBxApiKey.Length > 0)
                {
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=85");
                    WebResponse resp = await request.GetResponseAsync();
                    using (Stream stream = resp.GetResponseStream())
                    {
                        StreamReader sr = new StreamReader(stream);
                        string line = await sr.ReadToEndAsync();
                        // resultNUM is a shared field, but it is assigned just before it is read
                        // below, so no earlier call's value is used.
                        resultNUM = line.Split(new string[] { ":" }, StringSplitOptions.None);
                        resp.Close();
                    }
                    try
                    {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", RES);
                        // The cut must match the reply layout for this request. If it is off, the
                        // parse either throws and the label is hidden, or a wrong number is shown.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        var fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        var demo3 = singleStringCODESTATUS.Split('.')[0];
                        string numStr = "";
                        foreach (char chr1 in demo3)
                        {
                            if (chr1 < '0' || chr1 > '9') break;
                            numStr += chr1;
                        }
                        if (int.TryParse(numStr, out int value1))
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", demo3, numStr, value1));
                        // A price with no dot makes demo3 the whole string, so the entire number
                        // is doubled as the whole part.
                        int wholeValue = Int32.Parse(demo3);
                        summaF1 = wholeValue + wholeValue;
                        string numStr2 = "";
                        foreach (char chr2 in fraction)
                        {
                            if (chr2 < '0' || chr2 > '9') break;
                            numStr2 += chr2;
                        }
                        if (int.TryParse(numStr2, out int value2))
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, numStr2, value2));
                        int fractionValue = Int32.Parse(fraction);
                        summaF2 = fractionValue + fractionValue;
                        string price;
                        // Example with a carry: 3 and 50 give summaF1 7 and hh3 "00", so the label
                        // shows "7.00".
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);
                        }
                        else 
                        if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        price = hh1 + "." + hh3;
                        // Only this success path writes the price into the moldova label.
                        moldova.Text = moldovaCoast + price + RUB;
                        moldova.IsVisible = true;
                    }
                    catch
                    {
                        // Parse failures hide the moldova label and leave just its prefix text.
                        moldova.IsVisible = false;
                        moldova.Text = moldovaCoast;
                    }
                }
            }
            catch
            {
                // Request failures, including a null key, end the same way as parse failures.
                moldova.IsVisible = false;
                moldova.Text = moldovaCoast;
            }
        }
        /// <summary>
        /// Runs the same pipeline for the taiwan label. It sends country=55 and cuts 26 leading
        /// characters.
        /// </summary>
        private async void update_taiwan(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=55");
                    WebResponse resp = await request.GetResponseAsync();
                    using (Stream stream = resp.GetResponseStream())
                    {
                        StreamReader sr = new StreamReader(stream);
                        string line = await sr.ReadToEndAsync();
                        resultNUM = line.Split(new string[] { ":" }, StringSplitOptions.None);
                        resp.Close();
                    }
                    try
                    {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", RES);
                        // The 26-character cut is the only step that ties this method to the
                        // layout of its reply.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        var fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        var demo3 = singleStringCODESTATUS.Split('.')[0];
                        string numStr = "";
                        foreach (char chr1 in demo3)
                        {
                            if (chr1 < '0' || chr1 > '9') break;
                            numStr += chr1;
                        }
                        if (int.TryParse(numStr, out int value1))
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", demo3, numStr, value1));
                        // A value too large for Int32 makes Parse throw, and the label is hidden
                        // instead of showing a number.
                        int wholeValue = Int32.Parse(demo3);
                        summaF1 = wholeValue + wholeValue;
                        string numStr2 = "";
                        foreach (char chr2 in fraction)
                        {
                            if (chr2 < '0' || chr2 > '9') break;
                            numStr2 += chr2;
                        }
                        if (int.TryParse(numStr2, out int value2))
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, numStr2, value2));
                        int fractionValue = Int32.Parse(fraction);
                        summaF2 = fractionValue + fractionValue;
                        string price;
                        // Example with a carry: 1 and 99 give summaF2 198, summaF1 3 and hh3 "98",
                        // so the label shows "3.98".
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);
                        }
                        else 
                        if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        price = hh1 + "." + hh3;
                        // summaF1, summaF2 and hh1 to hh3 are shared fields, but this method
                        // writes them all before this line reads them.
                        taiwan.Text = taiwanCoast + price + RUB;
                        taiwan.IsVisible = true;
                    }
                    catch
                    {
                        // Parse failures hide the taiwan label and reset its text to taiwanCoast.
                        taiwan.IsVisible = false;
                        taiwan.Text = taiwanCoast;
                    }
                }
            }
            catch
            {
                // The outer handler resets the label the same way the inner one does.
                taiwan.IsVisible = false;
                taiwan.Text = taiwanCoast;
            }
        }
        /// <summary>
        /// Runs the same steps for the marokko label. It sends country=37 and cuts 26 leading
        /// characters.
        /// </summary>
        private async void update_marokko(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=37");
                    WebResponse resp = await request.GetResponseAsync();
                    using (Stream stream = resp.GetResponseStream())
                    {
                        StreamReader sr = new StreamReader(stream);
                        string line = await sr.ReadToEndAsync();
                        resultNUM = line.Split(new string[] { ":" }, StringSplitOptions.None);
                        resp.Close();
                    }
                    try
                    {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", RES);
                        // If the reply is shorter than 26 characters, Remove throws and the
                        // marokko label is hidden.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        var fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        var demo3 = singleStringCODESTATUS.Split('.')[0];
                        string numStr = "";
                        foreach (char chr1 in demo3)
                        {
                            if (chr1 < '0' || chr1 > '9') break;
                            numStr += chr1;
                        }
                        if (int.TryParse(numStr, out int value1))
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", demo3, numStr, value1));
                        int wholeValue = Int32.Parse(demo3);
                        summaF1 = wholeValue + wholeValue;
                        string numStr2 = "";
                        foreach (char chr2 in fraction)
                        {
                            if (chr2 < '0' || chr2 > '9') break;
                            numStr2 += chr2;
                        }
                        if (int.TryParse(numStr2, out int value2))
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, numStr2, value2));
                        int fractionValue = Int32.Parse(fraction);
                        summaF2 = fractionValue + fractionValue;
                        string price;
                        // With a fraction under 50 the doubled value stays below 100 and no carry
                        // happens; 0 and 25 give "0.50".
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);
                        }
                        else 
                        if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        price = hh1 + "." + hh3;
                        marokko.Text = marokkoCoast + price + RUB;
                        marokko.IsVisible = true;
                    }
                    catch
                    {
                        // Any parse error hides the marokko label, whichever step threw.
                        marokko.IsVisible = false;
                        marokko.Text = marokkoCoast;
                    }
                }
            }
            catch
            {
                // Network or null-key failures also hide the label and reset its text.
                marokko.IsVisible = false;
                marokko.Text = marokkoCoast;
            }
        }
        /// <summary>
        /// Runs the same steps for the liberia label. It sends country=135 and cuts 27 leading
        /// characters, as update_burkinfaco does.
        /// </summary>
        private async void update_liberia(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=135");
                    WebResponse resp = await request.GetResponseAsync();
                    using (Stream stream = resp.GetResponseStream())
                    {
                        StreamReader sr = new StreamReader(stream);
                        string line = await sr.ReadToEndAsync();
                        resultNUM = line.Split(new string[] { ":" }, StringSplitOptions.None);
                        resp.Close();
                    }
                    try
                    {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", RES);
                        // The 27-character cut must match this reply's layout, or the price string
                        // is taken from the wrong place.
                        RES = singleStringCODESTATUS.Remove(0, 27);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        var fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        var demo3 = singleStringCODESTATUS.Split('.')[0];
                        string numStr = "";
                        foreach (char chr1 in demo3)
                        {
                            if (chr1 < '0' || chr1 > '9') break;
                            numStr += chr1;
                        }
                        if (int.TryParse(numStr, out int value1))
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", demo3, numStr, value1));
                        int wholeValue = Int32.Parse(demo3);
                        summaF1 = wholeValue + wholeValue;
                        string numStr2 = "";
                        foreach (char chr2 in fraction)
                        {
                            if (chr2 < '0' || chr2 > '9') break;
                            numStr2 += chr2;
                        }
                        if (int.TryParse(numStr2, out int value2))
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, numStr2, value2));
                        // fraction is parsed on its own, so a non-digit in it throws even when
                        // demo3 parsed cleanly.
                        int fractionValue = Int32.Parse(fraction);
                        summaF2 = fractionValue + fractionValue;
                        string price;
                        // For 5 and 75, summaF2 is 150, summaF1 goes from 10 to 11 and hh3 is
                        // "50", so the label shows "11.50".
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);
                        }
                        else 
                        if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        price = hh1 + "." + hh3;
                        // The liberia label gets its prefix, the doubled price and RUB, and is
                        // shown again in case an earlier failure hid it.
                        liberia.Text = liberiaCoast + price + RUB;
                        liberia.IsVisible = true;
                    }
                    catch
                    {
                        // Parse failures hide the liberia label and keep only its prefix text.
                        liberia.IsVisible = false;
                        liberia.Text = liberiaCoast;
                    }
                }
            }
            catch
            {
                // Request failures end the same way as parse failures.
                liberia.IsVisible = false;
                liberia.Text = liberiaCoast;
            }
        }
        /// <summary>
        /// Runs the same steps for the dominic label. It sends country=109 and cuts 27 leading
        /// characters.
        /// </summary>
        private async void update_dominic(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=109");
                    WebResponse resp = await request.GetResponseAsync();
                    using (Stream stream = resp.GetResponseStream())
                    {
                        StreamReader sr = new StreamReader(stream);
                        string line = await sr.ReadToEndAsync();
                        resultNUM = line.Split(new string[] { ":" }, StringSplitOptions.None);
                        resp.Close();
                    }
                    try
                    {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", RES);
                        // If the reply is shorter than 27 characters, this throws and the dominic
                        // label is hidden.
                        RES = singleStringCODESTATUS.Remove(0, 27);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        var fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        var demo3 = singleStringCODESTATUS.Split('.')[0];
                        string numStr = "";
                        foreach (char chr1 in demo3)
                        {
                            if (chr1 < '0' || chr1 > '9') break;
                            numStr += chr1;
                        }
                        if (int.TryParse(numStr, out int value1))
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", demo3, numStr, value1));
                        int wholeValue = Int32.Parse(demo3);
                        summaF1 = wholeValue + wholeValue;
                        string numStr2 = "";
                        foreach (char chr2 in fraction)
                        {
                            if (chr2 < '0' || chr2 > '9') break;
                            numStr2 += chr2;
                        }
                        if (int.TryParse(numStr2, out int value2))
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, numStr2, value2));
                        int fractionValue = Int32.Parse(fraction);
                        summaF2 = fractionValue + fractionValue;
                        string price;
                        // For 2 and 45, summaF2 is 90, which is below 100, so there is no carry
                        // and the label shows "4.90".
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);
                        }
                        else 
                        if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        price = hh1 + "." + hh3;
                        // This is the only place the dominic label gets a price; an empty key
                        // leaves its earlier text in place.
                        dominic.Text = dominicCoast + price + RUB;
                        dominic.IsVisible = true;
                    }
                    catch
                    {
                        // Parse failures hide the dominic label and reset its text to
                        // dominicCoast.
                        dominic.IsVisible = false;
                        dominic.Text = dominicCoast;
                    }
                }
            }
            catch
            {
                // The outer handler hides the dominic label on request failures and resets its
                // text, matching the inner handler.
                dominic.IsVisible = false;
                dominic.Text = dominicCoast;
            }
        }
    }
}
