/*
 * Fetches the current price of one service for each of six countries from the SMS rental
 * provider's getPrices endpoint, doubles it, and writes it into that country's label on the page.
 * Every getCost method runs the same pipeline and differs only in the country parameter and the
 * label it fills. The pipeline is: awaited HTTP GET, strip colons and newlines, cut a fixed
 * prefix, take the text before the first double quote, split it at the dot, double each side, and
 * rebuild a "whole.fraction" string. Intermediate strings and sums live in instance fields shared
 * by all six methods, and each method overwrites them before reading them. Any failure in the
 * request or the parsing hides the label and leaves only its caption field as text.
 */
using System;
using System.Net;
using System.IO;
using Xamarin.Forms;
using System.Text.RegularExpressions;
using Xamarin.Forms.Xaml;

namespace Xaminals.Views
{
    public partial class CoastPage : ContentPage
    {
        /// <summary>
        /// Puts Paraguay's doubled price into the Paraguay label, or hides the label on any
        /// failure. The network call is awaited, so the method returns to its caller at the first
        /// await; the parsing after the read has no await.
        /// </summary>
        private async void getCostParaguay(string txtBxApiKey)
        {
            try
            {
                // An empty key skips everything and leaves the label untouched. A null key throws
                // here, and the outer catch then hides the label.
                if (txtBxApiKey.Length > 0)
                {
                    // The key and the GETSERVICE() result are concatenated into the query string
                    // as they are, with no escaping. Only the country value differs between the
                    // six methods.
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "" + "&country=" + "87");
                    // The server's answer is awaited. A network error or an HTTP error status
                    // throws, and the outer catch handles it.
                    WebResponse response = await request.GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        StreamReader reader = new StreamReader(stream);
                        String urlText = await reader.ReadToEndAsync();
                        // Splitting on ":" and then joining the pieces with "" removes every colon
                        // from the response text.
                        string[] rub = urlText.Split(new string[] { ":" }, StringSplitOptions.None);
                        // resultNUM is an instance field and the only way the body text reaches
                        // the parsing block below.
                        resultNUM = rub;
                        response.Close();
                    }

                    try
                    {
                        // Joining the split pieces gives the response text back without its
                        // colons.
                        singleStringCODESTATUS = String.Join("", resultNUM);
                        // Newline characters are removed so that the fixed-length cut below counts
                        // only the remaining characters.
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        // Wrapping RES in a one-element array and joining it gives back the same
                        // string, so singleStringCODESTATUS equals RES at this point.
                        singleStringCODESTATUS = "" + String.Join("", new string[] { RES });

                        // Drops the first 26 characters of the cleaned text. A shorter text makes
                        // Remove throw ArgumentOutOfRangeException, which the inner catch turns
                        // into a hidden label.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        // Keeps everything up to the first double quote. If there is no quote, the
                        // whole remainder is kept.
                        singleStringCODESTATUS = RES.Split('"')[0];

                        // fraction is the first two digits after the dot, filled up with zeros, so
                        // it counts hundredths: "12.75" gives "75", "12.5" gives "50", and without
                        // a dot fraction is "00".
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        // s is the text before the first dot: "12.75" gives "12".
                        string s = singleStringCODESTATUS.Split('.')[0];

                        string number = "";

                        // Collects the leading digits of s. The result is used only in the log
                        // line below, not in the price.
                        foreach (char c in s)
                        {
                            if (c >= '0' && c <= '9')
                                number += c;
                            else
                                break;
                        }

                        if (int.TryParse(number, out int f1))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", s, number, f1));
                        }

                        // The price uses Int32.Parse on all of s, so a sign, a space or any other
                        // non-digit in s throws here and sends control to the inner catch.
                        int f = Int32.Parse(s);
                        // The whole part is doubled. For s = "12", summaF1 is 24.
                        summaF1 = f + f;

                        string number2 = "";

                        // Leading digits of fraction are gathered only for the log line, just as
                        // for s.
                        foreach (char c in fraction)
                        {
                            if (c >= '0' && c <= '9')
                                number2 += c;
                            else
                                break;
                        }

                        if (int.TryParse(number2, out int f2))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, number2, f2));
                        }

                        // fraction is parsed in full, so any non-digit character after the dot also
                        // ends in the inner catch.
                        int fractionValue = Int32.Parse(fraction);
                        // The fractional digits are doubled as a plain integer. For fraction =
                        // "75", summaF2 is 150.
                        summaF2 = fractionValue + fractionValue;

                        // A doubled fraction of 100 or more carries 1 into the whole part. For
                        // "12.75": summaF1 = 25, hh2 = "150", hh3 = "50", giving "25.50". For
                        // "3.40": summaF2 = 80 takes the else branch, giving "6.80".
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            // Dropping the first character removes the carried digit, so "150"
                            // becomes "50".
                            hh3 = (hh2.Remove(0, 1));
                        }
                        else if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = (hh2.PadLeft(2, '0'));
                        }

                        // Joins the whole and fractional parts with a literal dot, without culture
                        // formatting.
                        string summa = hh1 + "." + hh3;

                        // The label shows the caption field, the doubled price and the RUB suffix
                        // field, with nothing placed between them.
                        Paraguay.Text = "" + ParaguayCoast + "" + summa + "" + RUB + "";
                        Paraguay.IsVisible = true;
                    }
                    catch
                    {
                        // A parse failure hides the label and resets its text to the bare caption,
                        // so an earlier price does not stay visible if the label is shown again.
                        Paraguay.IsVisible = false;
                        Paraguay.Text = ParaguayCoast;
                    }
                }
            }
            catch
            {
                // Covers a null key and request failures. The label gets the same hidden,
                // caption-only state as after a parse failure.
                Paraguay.IsVisible = false;
                Paraguay.Text = ParaguayCoast;
            }
        }

        /// <summary>
        /// Same pipeline as the Paraguay method, with a different country parameter and writing to
        /// the Nepal label. Its state changes go to the same shared fields.
        /// </summary>
        private async void getCostNepal(string txtBxApiKey)
        {
            try
            {
                // Same empty and null key handling: an empty key leaves the label as it is.
                if (txtBxApiKey.Length > 0)
                {
                    // Only the country value differs from the other five request URLs.
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "" + "&country=" + "81");
                    WebResponse response = await request.GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        StreamReader reader = new StreamReader(stream);
                        String urlText = await reader.ReadToEndAsync();
                        string[] rub = urlText.Split(new string[] { ":" }, StringSplitOptions.None);
                        resultNUM = rub;
                        response.Close();
                    }

                    try
                    {
                        singleStringCODESTATUS = String.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = "" + String.Join("", new string[] { RES });

                        // The same fixed 26-character cut applies, so this method relies on the
                        // same response layout as the others.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];

                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        string s = singleStringCODESTATUS.Split('.')[0];

                        string number = "";

                        foreach (char c in s)
                        {
                            if (c >= '0' && c <= '9')
                                number += c;
                            else
                                break;
                        }

                        if (int.TryParse(number, out int f1))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", s, number, f1));
                        }

                        // A non-digit in the whole part throws here and hides the Nepal label.
                        int f = Int32.Parse(s);
                        summaF1 = f + f;

                        string number2 = "";

                        foreach (char c in fraction)
                        {
                            if (c >= '0' && c <= '9')
                                number2 += c;
                            else
                                break;
                        }

                        if (int.TryParse(number2, out int f2))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, number2, f2));
                        }

                        int fractionValue = Int32.Parse(fraction);
                        summaF2 = fractionValue + fractionValue;

                        // Same carry rule: a doubled fraction of "60" gives 120, which adds 1 to
                        // the whole part and keeps "20".
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = (hh2.Remove(0, 1));
                        }
                        else if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = (hh2.PadLeft(2, '0'));
                        }

                        string summa = hh1 + "." + hh3;

                        // Caption, price and RUB suffix are concatenated directly into the Nepal
                        // label.
                        Nepal.Text = "" + NepalCoast + "" + summa + "" + RUB + "";
                        Nepal.IsVisible = true;
                    }
                    catch
                    {
                        // A parse failure leaves Nepal hidden and showing only its caption.
                        Nepal.IsVisible = false;
                        Nepal.Text = NepalCoast;
                    }
                }
            }
            catch
            {
                // A request failure or a null key gives the same hidden, caption-only Nepal label.
                Nepal.IsVisible = false;
                Nepal.Text = NepalCoast;
            }
        }

        /// <summary>
        /// Same pipeline again, for the country parameter in this URL, writing to the
        /// PapuaNewGuinea label.
        /// </summary>
        private async void getCostPapuaNewGuinea(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // The request is awaited like the others, so calling several of these methods
                    // in a row sends the requests without waiting for each response in turn.
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "" + "&country=" + "79");
                    WebResponse response = await request.GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        StreamReader reader = new StreamReader(stream);
                        String urlText = await reader.ReadToEndAsync();
                        string[] rub = urlText.Split(new string[] { ":" }, StringSplitOptions.None);
                        resultNUM = rub;
                        response.Close();
                    }

                    try
                    {
                        singleStringCODESTATUS = String.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = "" + String.Join("", new string[] { RES });

                        // The cut and quote split give the price text that the dot split then
                        // divides.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];

                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        string s = singleStringCODESTATUS.Split('.')[0];

                        string number = "";

                        foreach (char c in s)
                        {
                            if (c >= '0' && c <= '9')
                                number += c;
                            else
                                break;
                        }

                        if (int.TryParse(number, out int f1))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", s, number, f1));
                        }

                        // The whole part of the PapuaNewGuinea price is parsed and doubled here.
                        int f = Int32.Parse(s);
                        summaF1 = f + f;

                        string number2 = "";

                        foreach (char c in fraction)
                        {
                            if (c >= '0' && c <= '9')
                                number2 += c;
                            else
                                break;
                        }

                        if (int.TryParse(number2, out int f2))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, number2, f2));
                        }

                        int fractionValue = Int32.Parse(fraction);
                        summaF2 = fractionValue + fractionValue;

                        // A doubled fraction of 100 or more carries into the whole part, otherwise
                        // the fraction is kept, padded to two digits.
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = (hh2.Remove(0, 1));
                        }
                        else if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = (hh2.PadLeft(2, '0'));
                        }

                        string summa = hh1 + "." + hh3;

                        // Success writes the price into the PapuaNewGuinea label and shows it
                        // again, in case an earlier failure hid it.
                        PapuaNewGuinea.Text = "" + PapuaNewGuineaCoast + "" + summa + "" + RUB + "";
                        PapuaNewGuinea.IsVisible = true;
                    }
                    catch
                    {
                        // The fallback keeps only the PapuaNewGuinea caption.
                        PapuaNewGuinea.IsVisible = false;
                        PapuaNewGuinea.Text = PapuaNewGuineaCoast;
                    }
                }
            }
            catch
            {
                PapuaNewGuinea.IsVisible = false;
                PapuaNewGuinea.Text = PapuaNewGuineaCoast;
            }
        }

        /// <summary>
        /// Same pipeline for the Mongolia label, using the country value in its URL.
        /// </summary>
        private async void getCostMongolia(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // Same concatenated query string: the key and the service code are inserted as
                    // they are.
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "" + "&country=" + "72");
                    WebResponse response = await request.GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        StreamReader reader = new StreamReader(stream);
                        String urlText = await reader.ReadToEndAsync();
                        string[] rub = urlText.Split(new string[] { ":" }, StringSplitOptions.None);
                        resultNUM = rub;
                        response.Close();
                    }

                    try
                    {
                        singleStringCODESTATUS = String.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = "" + String.Join("", new string[] { RES });

                        // The 26-character cut and the quote split run the same way as in the
                        // other methods.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];

                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        string s = singleStringCODESTATUS.Split('.')[0];

                        string number = "";

                        foreach (char c in s)
                        {
                            if (c >= '0' && c <= '9')
                                number += c;
                            else
                                break;
                        }

                        if (int.TryParse(number, out int f1))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", s, number, f1));
                        }

                        // Parsing the whole part; any failure from here on ends in the inner
                        // catch.
                        int f = Int32.Parse(s);
                        summaF1 = f + f;

                        string number2 = "";

                        foreach (char c in fraction)
                        {
                            if (c >= '0' && c <= '9')
                                number2 += c;
                            else
                                break;
                        }

                        if (int.TryParse(number2, out int f2))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, number2, f2));
                        }

                        int fractionValue = Int32.Parse(fraction);
                        summaF2 = fractionValue + fractionValue;

                        // Carry rule: for "5.55", summaF2 is 110, so the result is "11.10".
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = (hh2.Remove(0, 1));
                        }
                        else if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = (hh2.PadLeft(2, '0'));
                        }

                        string summa = hh1 + "." + hh3;

                        // Caption, price and RUB suffix go into the Mongolia label.
                        Mongolia.Text = "" + MongoliaCoast + "" + summa + "" + RUB + "";
                        Mongolia.IsVisible = true;
                    }
                    catch
                    {
                        // Parse failure: the label is hidden and reset to its caption.
                        Mongolia.IsVisible = false;
                        Mongolia.Text = MongoliaCoast;
                    }
                }
            }
            catch
            {
                // Request failure or null key: the same caption-only, hidden state.
                Mongolia.IsVisible = false;
                Mongolia.Text = MongoliaCoast;
            }
        }

        /// <summary>
        /// Same pipeline, writing the result to the Pakistan label.
        /// </summary>
        private async void getCostPakistan(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // The country parameter for Pakistan's request is the only difference in this
                    // URL.
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "" + "&country=" + "66");
                    WebResponse response = await request.GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        StreamReader reader = new StreamReader(stream);
                        String urlText = await reader.ReadToEndAsync();
                        string[] rub = urlText.Split(new string[] { ":" }, StringSplitOptions.None);
                        resultNUM = rub;
                        response.Close();
                    }

                    try
                    {
                        singleStringCODESTATUS = String.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = "" + String.Join("", new string[] { RES });

                        // A response shorter than 26 characters after cleaning ends in the inner
                        // catch.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];

                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        string s = singleStringCODESTATUS.Split('.')[0];

                        string number = "";

                        foreach (char c in s)
                        {
                            if (c >= '0' && c <= '9')
                                number += c;
                            else
                                break;
                        }

                        if (int.TryParse(number, out int f1))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", s, number, f1));
                        }

                        // The whole part is parsed and doubled. For "0.30", summaF1 is 0 and
                        // summaF2 is 60, giving "0.60".
                        int f = Int32.Parse(s);
                        summaF1 = f + f;

                        string number2 = "";

                        foreach (char c in fraction)
                        {
                            if (c >= '0' && c <= '9')
                                number2 += c;
                            else
                                break;
                        }

                        if (int.TryParse(number2, out int f2))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, number2, f2));
                        }

                        int fractionValue = Int32.Parse(fraction);
                        summaF2 = fractionValue + fractionValue;

                        // Same carry branch as in the other methods.
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = (hh2.Remove(0, 1));
                        }
                        else if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = (hh2.PadLeft(2, '0'));
                        }

                        string summa = hh1 + "." + hh3;

                        // Success sets the text and shows the label again, in case an earlier
                        // failure hid it.
                        Pakistan.Text = "" + PakistanCoast + "" + summa + "" + RUB + "";
                        Pakistan.IsVisible = true;
                    }
                    catch
                    {
                        // Parse failure hides Pakistan and keeps only its caption.
                        Pakistan.IsVisible = false;
                        Pakistan.Text = PakistanCoast;
                    }
                }
            }
            catch
            {
                // Request failure hides Pakistan in the same way.
                Pakistan.IsVisible = false;
                Pakistan.Text = PakistanCoast;
            }
        }

        /// <summary>
        /// Same pipeline, but its result goes to the Venezuela label and uses the Venezuela
        /// caption, with the country value from this URL.
        /// </summary>
        private async void getCostVenezuela(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // Only the country parameter differs from the other request URLs.
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "" + "&country=" + "70");
                    WebResponse response = await request.GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        StreamReader reader = new StreamReader(stream);
                        String urlText = await reader.ReadToEndAsync();
                        string[] rub = urlText.Split(new string[] { ":" }, StringSplitOptions.None);
                        resultNUM = rub;
                        response.Close();
                    }

                    try
                    {
                        singleStringCODESTATUS = String.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = "" + String.Join("", new string[] { RES });

                        // The same fixed cut and quote split produce the price text.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];

                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        string s = singleStringCODESTATUS.Split('.')[0];

                        string number = "";

                        foreach (char c in s)
                        {
                            if (c >= '0' && c <= '9')
                                number += c;
                            else
                                break;
                        }

                        if (int.TryParse(number, out int f1))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", s, number, f1));
                        }

                        // The whole part is parsed and doubled. A non-digit character ends in the
                        // inner catch, which hides the Venezuela label.
                        int f = Int32.Parse(s);
                        summaF1 = f + f;

                        string number2 = "";

                        foreach (char c in fraction)
                        {
                            if (c >= '0' && c <= '9')
                                number2 += c;
                            else
                                break;
                        }

                        if (int.TryParse(number2, out int f2))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, number2, f2));
                        }

                        int fractionValue = Int32.Parse(fraction);
                        summaF2 = fractionValue + fractionValue;

                        // The carry rule is the same as in the other five methods.
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = (hh2.Remove(0, 1));
                        }
                        else if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = (hh2.PadLeft(2, '0'));
                        }

                        string summa = hh1 + "." + hh3;

                        // Caption, price and RUB suffix are written into the Venezuela label.
                        Venezuela.Text = "" + VenezuelaCoast + "" + summa + "" + RUB + "";
                        Venezuela.IsVisible = true;
                    }
                    catch
                    {
                        // Parse failure: Venezuela is hidden and reset to its caption.
                        Venezuela.IsVisible = false;
                        Venezuela.Text = VenezuelaCoast;
                    }
                }
            }
            catch
            {
                // Request failure or a null key gives the same hidden, caption-only Venezuela
                // label.
                Venezuela.IsVisible = false;
                Venezuela.Text = VenezuelaCoast;
            }
        }
    }
}
