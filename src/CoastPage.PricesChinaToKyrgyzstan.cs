/*
 * Fetches a rental price for each of six countries from an online number-rental service and shows
 * it, doubled, in one label per country, with one private method per country. Each method sends a
 * getPrices request with the given API key, the service from GETSERVICE() and a fixed country
 * number, and awaits the reply. It then cuts the price out of the raw reply text by character
 * position and separators, without parsing it as JSON. The integer and fractional parts are doubled
 * separately, with a carry when the fractional sum reaches 100, and the label shows its prefix
 * text, the price and RUB. Any failure, from the request through the number parsing, hides that
 * country's label and resets its text to the prefix alone. All six methods write their
 * intermediate strings and sums to the same class fields, so each call overwrites what the last
 * one left there; those steps follow the last await, so on the main thread they run through
 * without another call cutting in.
 */
using System;
using System.Net;
using System.IO;

using System.Text.RegularExpressions;

using System.Linq;



using Xamarin.Forms;
using System.Collections.Generic;

using System.Net.Http;
using Newtonsoft.Json.Linq;

namespace Xaminals.Views
{
    public partial class CoastPage : ContentPage
    {
        /// <summary>
        /// Looks up the price for country 3 and shows it in the china label. The request and the
        /// read are awaited, so the method returns at its first await; the parsing after the read
        /// runs without another await.
        /// A null key throws on Length and lands in the outer catch, which hides the label. An
        /// empty key skips everything and leaves the label as it was.
        /// </summary>
        private async void LoadChinaPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // The country number is fixed in each method: 3 here, and 5, 6, 8, 10 and 11
                    // in the others. The key and the service are appended to the query exactly as
                    // given.
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=" + 3 + "");

                    // The reply is awaited, so the caller's thread is free while it is on its way.
                    // A network error or an error status throws a WebException, which the outer
                    // catch handles.
                    WebResponse response = (WebResponse)await request.GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        StreamReader strReader = new StreamReader(stream);
                        string text2 = await strReader.ReadToEndAsync();

                        // Splitting on ':' and then joining with "" below amounts to deleting
                        // every colon in the reply: a:b:c becomes abc.
                        resultNUM = text2.Split(new string[] { ":" }, StringSplitOptions.None);
                        response.Close();
                    }
                    try
                    {
                        // Flattens the reply: colons are already gone, newlines are stripped next,
                        // then the first 25 characters are dropped. If the flattened text is
                        // shorter than 25 characters, Remove throws and the inner catch hides the
                        // label.
                        singleStringCODESTATUS = String.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", new string[] { RES });
                        RES = singleStringCODESTATUS.Remove(0, 25);
                        // Whatever comes before the next double quote becomes the price string. If
                        // no quote follows, the whole remainder is used.
                        singleStringCODESTATUS = RES.Split('"')[0];
                        // fraction is the first two digits after the dot, filled up with zeros, so
                        // they count as hundredths: a price string of 12.75 gives fraction "75" and
                        // flower "12", 12.5 gives fraction "50", and 12 with no dot gives fraction
                        // "00" and flower "12".
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        String flower = singleStringCODESTATUS.Split('.')[0];
                        string value = "";
                        // This digit-prefix scan and the TryParse after it only feed a console
                        // trace. The number actually used comes from int.Parse on the whole of
                        // flower below. That call throws on non-numeric text, and control then
                        // goes to the inner catch.
                        foreach (char c in flower)
                        {
                            if (c >= '0' && c <= '9')
                                value += c;
                            else
                                break;
                        }
                        int ID;
                        if (int.TryParse(value, out ID))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", flower, value, ID));
                        }
                        int n;
                        // The integer part is doubled: flower "12" gives summaF1 24.
                        n = int.Parse(flower);
                        summaF1 = n + n;
                        string value1 = "";
                        foreach (char c in fraction)
                        {
                            if (c >= '0' && c <= '9')
                                value1 += c;
                            else
                                break;
                        }
                        int ID1;
                        if (int.TryParse(value1, out ID1))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, value1, ID1));
                        }
                        int n1;
                        n1 = int.Parse(fraction);
                        // The fractional digits are doubled as a whole number. The result can
                        // reach 100 or more, which needs a carry into the integer part.
                        summaF2 = n1 + n1;
                        // Carry case: 75 doubles to 150, so summaF1 goes from 24 to 25. Dropping
                        // the leading character of "150" leaves hh3 "50", giving 25.50.
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);

                        }
                        else if (summaF2 < 100)
                        {
                            // No carry: 12.30 gives summaF1 24 and summaF2 60, shown as 24.60.
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }

                        // The label shows the country's prefix text, then the price, then RUB.
                        string price = hh1 + "." + hh3;
                        china.Text = ("" + chinaCoast + "" + price + RUB);
                        china.IsVisible = true;
                    }
                    catch
                    {
                        // Parsing failed after a successful request. The label is hidden and its
                        // text reset to the prefix, so no earlier price stays in it.
                        china.IsVisible = false;
                        china.Text = chinaCoast;
                    }

                }

            }
            catch
            {
                // Failures on the request side, including a null key, end here with the same
                // hiding and reset.
                china.IsVisible = false;
                china.Text = chinaCoast;
            }

        }
        /// <summary>
        /// Same lookup and arithmetic as LoadChinaPrice, for country 5. It writes to the manyama
        /// label, using the manyamaCoast prefix.
        /// </summary>
        private async void LoadMyanmarPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // Only the country number differs from the request built in LoadChinaPrice.
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=" + 5 + "");

                    WebResponse response = (WebResponse)await request.GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        StreamReader strReader = new StreamReader(stream);
                        string text2 = await strReader.ReadToEndAsync();

                        // The shared resultNUM field is overwritten here, so any reply stored by
                        // an earlier call is gone.
                        resultNUM = text2.Split(new string[] { ":" }, StringSplitOptions.None);
                        response.Close();
                    }
                    try
                    {
                        singleStringCODESTATUS = String.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", new string[] { RES });
                        // The offset stays at 25 characters for this country.
                        RES = singleStringCODESTATUS.Remove(0, 25);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        String flower = singleStringCODESTATUS.Split('.')[0];
                        string value = "";
                        foreach (char c in flower)
                        {
                            if (c >= '0' && c <= '9')
                                value += c;
                            else
                                break;
                        }
                        int ID;
                        if (int.TryParse(value, out ID))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", flower, value, ID));
                        }
                        int n;
                        // int.Parse also accepts a leading sign and surrounding spaces, so such
                        // text parses here even though the digit scan above stops at it.
                        n = int.Parse(flower);
                        summaF1 = n + n;
                        string value1 = "";
                        foreach (char c in fraction)
                        {
                            if (c >= '0' && c <= '9')
                                value1 += c;
                            else
                                break;
                        }
                        int ID1;
                        if (int.TryParse(value1, out ID1))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, value1, ID1));
                        }
                        int n1;
                        n1 = int.Parse(fraction);
                        summaF2 = n1 + n1;
                        // A fraction of three or more digits was cut to its first two above, so
                        // summaF2 stays below 200 and the carry branch drops only the carried 1.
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

                        string price = hh1 + "." + hh3;
                        // On success, manyama shows its prefix, the doubled price and RUB.
                        manyama.Text = ("" + manyamaCoast + "" + price + RUB);
                        manyama.IsVisible = true;
                    }
                    catch
                    {
                        // A reply that could not be parsed hides manyama and restores its
                        // prefix-only text.
                        manyama.IsVisible = false;
                        manyama.Text = manyamaCoast;
                    }

                }

            }
            catch
            {
                // A failed request or a null key hides manyama in the same way.
                manyama.IsVisible = false;
                manyama.Text = manyamaCoast;
            }

        }
        /// <summary>
        /// Country 6, shown in the indonezia label with the indoneziaCoast prefix. The steps are
        /// otherwise the same as in LoadChinaPrice.
        /// </summary>
        private async void LoadIndonesiaPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=" + 6 + "");

                    WebResponse response = (WebResponse)await request.GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        StreamReader strReader = new StreamReader(stream);
                        string text2 = await strReader.ReadToEndAsync();

                        // The reply's colons are removed by this split together with the join
                        // below.
                        resultNUM = text2.Split(new string[] { ":" }, StringSplitOptions.None);
                        response.Close();
                    }
                    try
                    {
                        singleStringCODESTATUS = String.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", new string[] { RES });
                        // The same 25-character offset as for countries 3 and 5.
                        RES = singleStringCODESTATUS.Remove(0, 25);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        String flower = singleStringCODESTATUS.Split('.')[0];
                        string value = "";
                        foreach (char c in flower)
                        {
                            if (c >= '0' && c <= '9')
                                value += c;
                            else
                                break;
                        }
                        int ID;
                        if (int.TryParse(value, out ID))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", flower, value, ID));
                        }
                        int n;
                        // The whole integer piece must parse. A price string with no dot sends its
                        // full text here, while fraction is "00".
                        n = int.Parse(flower);
                        summaF1 = n + n;
                        string value1 = "";
                        foreach (char c in fraction)
                        {
                            if (c >= '0' && c <= '9')
                                value1 += c;
                            else
                                break;
                        }
                        int ID1;
                        if (int.TryParse(value1, out ID1))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, value1, ID1));
                        }
                        int n1;
                        n1 = int.Parse(fraction);
                        summaF2 = n1 + n1;
                        // Exactly 100 counts as a carry: 12.50 gives 24 + 1 = 25 and "100" minus
                        // its first character, "00", so the label shows 25.00.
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

                        string price = hh1 + "." + hh3;
                        // On success, indonezia shows its prefix, the doubled price and RUB.
                        indonezia.Text = ("" + indoneziaCoast + "" + price + RUB);
                        indonezia.IsVisible = true;
                    }
                    catch
                    {
                        // Parsing failed: indonezia is hidden and its prefix-only text restored.
                        indonezia.IsVisible = false;
                        indonezia.Text = indoneziaCoast;
                    }

                }

            }
            catch
            {
                // A failed request or a null key hides indonezia in the same way.
                indonezia.IsVisible = false;
                indonezia.Text = indoneziaCoast;
            }

        }

        /// <summary>
        /// Country 8, shown in the kenia label with the keniaCoast prefix. The rest follows
        /// LoadChinaPrice step for step.
        /// </summary>
        private async void LoadKenyaPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=" + 8 + "");

                    WebResponse response = (WebResponse)await request.GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        StreamReader strReader = new StreamReader(stream);
                        string text2 = await strReader.ReadToEndAsync();

                        resultNUM = text2.Split(new string[] { ":" }, StringSplitOptions.None);
                        // The response is closed inside the using block, before parsing begins.
                        // The stream itself is disposed when the block ends.
                        response.Close();
                    }
                    try
                    {
                        singleStringCODESTATUS = String.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", new string[] { RES });
                        RES = singleStringCODESTATUS.Remove(0, 25);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        String flower = singleStringCODESTATUS.Split('.')[0];
                        string value = "";
                        foreach (char c in flower)
                        {
                            if (c >= '0' && c <= '9')
                                value += c;
                            else
                                break;
                        }
                        int ID;
                        if (int.TryParse(value, out ID))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", flower, value, ID));
                        }
                        int n;
                        // Worked case: a price string of 7.40 gives flower "7" and summaF1 14.
                        // fraction is "40" and summaF2 80, so the label shows 14.80.
                        n = int.Parse(flower);
                        summaF1 = n + n;
                        string value1 = "";
                        foreach (char c in fraction)
                        {
                            if (c >= '0' && c <= '9')
                                value1 += c;
                            else
                                break;
                        }
                        int ID1;
                        if (int.TryParse(value1, out ID1))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, value1, ID1));
                        }
                        int n1;
                        n1 = int.Parse(fraction);
                        // Values below 100 take the second branch, so hh3 is the doubled fraction's
                        // decimal text padded to two digits.
                        summaF2 = n1 + n1;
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

                        string price = hh1 + "." + hh3;
                        // On success, kenia shows its prefix, the doubled price and RUB.
                        kenia.Text = ("" + keniaCoast + "" + price + RUB);
                        kenia.IsVisible = true;
                    }
                    catch
                    {
                        // Parsing failed: kenia is hidden and its prefix-only text restored.
                        kenia.IsVisible = false;
                        kenia.Text = keniaCoast;
                    }

                }

            }
            catch
            {
                // A failed request or a null key hides kenia in the same way.
                kenia.IsVisible = false;
                kenia.Text = keniaCoast;
            }

        }

        /// <summary>
        /// Country 10, shown in the vietnam label with the vietnamCoast prefix. The parsing differs
        /// from LoadChinaPrice only in the length of the cut.
        /// </summary>
        private async void LoadVietnamPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // The same request as the others, with country number 10.
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=" + 10 + "");

                    WebResponse response = (WebResponse)await request.GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        StreamReader strReader = new StreamReader(stream);
                        string text2 = await strReader.ReadToEndAsync();

                        resultNUM = text2.Split(new string[] { ":" }, StringSplitOptions.None);
                        response.Close();
                    }
                    try
                    {
                        singleStringCODESTATUS = String.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", new string[] { RES });
                        // Drops 26 leading characters here, one more than the methods for
                        // countries 3 through 8. Text shorter than that makes Remove throw into
                        // the inner catch.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        String flower = singleStringCODESTATUS.Split('.')[0];
                        string value = "";
                        foreach (char c in flower)
                        {
                            if (c >= '0' && c <= '9')
                                value += c;
                            else
                                break;
                        }
                        int ID;
                        if (int.TryParse(value, out ID))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", flower, value, ID));
                        }
                        int n;
                        // A price string such as 3.90 gives summaF1 6. fraction "90" doubles to
                        // 180, so the carry makes the price 7.80.
                        n = int.Parse(flower);
                        summaF1 = n + n;
                        string value1 = "";
                        foreach (char c in fraction)
                        {
                            if (c >= '0' && c <= '9')
                                value1 += c;
                            else
                                break;
                        }
                        int ID1;
                        if (int.TryParse(value1, out ID1))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, value1, ID1));
                        }
                        int n1;
                        n1 = int.Parse(fraction);
                        // summaF2 is a shared field, as is summaF1. Both hold only this call's
                        // values until the next method runs.
                        summaF2 = n1 + n1;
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

                        string price = hh1 + "." + hh3;
                        // On success, vietnam shows its prefix, the doubled price and RUB.
                        vietnam.Text = ("" + vietnamCoast + "" + price + RUB);
                        vietnam.IsVisible = true;
                    }
                    catch
                    {
                        // Parsing failed: vietnam is hidden and its prefix-only text restored.
                        vietnam.IsVisible = false;
                        vietnam.Text = vietnamCoast;
                    }

                }

            }
            catch
            {
                // A failed request or a null key hides vietnam in the same way.
                vietnam.IsVisible = false;
                vietnam.Text = vietnamCoast;
            }

        }
        /// <summary>
        /// Country 11, shown in the kirgiz label with the kirgizCoast prefix. It uses the same
        /// steps and the same 26-character cut as LoadVietnamPrice.
        /// </summary>
        private async void LoadKyrgyzstanPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // The same request as the others, with country number 11.
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=" + 11 + "");

                    WebResponse response = (WebResponse)await request.GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        StreamReader strReader = new StreamReader(stream);
                        string text2 = await strReader.ReadToEndAsync();

                        resultNUM = text2.Split(new string[] { ":" }, StringSplitOptions.None);
                        response.Close();
                    }
                    try
                    {
                        singleStringCODESTATUS = String.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", new string[] { RES });
                        // The 26-character offset, as in LoadVietnamPrice.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        String flower = singleStringCODESTATUS.Split('.')[0];
                        string value = "";
                        foreach (char c in flower)
                        {
                            if (c >= '0' && c <= '9')
                                value += c;
                            else
                                break;
                        }
                        int ID;
                        if (int.TryParse(value, out ID))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", flower, value, ID));
                        }
                        int n;
                        n = int.Parse(flower);
                        summaF1 = n + n;
                        string value1 = "";
                        foreach (char c in fraction)
                        {
                            if (c >= '0' && c <= '9')
                                value1 += c;
                            else
                                break;
                        }
                        int ID1;
                        if (int.TryParse(value1, out ID1))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, value1, ID1));
                        }
                        int n1;
                        // The fractional piece goes through int.Parse as well, so a non-numeric
                        // character among the two digits after the dot hides the label.
                        n1 = int.Parse(fraction);
                        summaF2 = n1 + n1;
                        if (summaF2 >= 100)
                        {
                            // Carry: the integer sum gains one, and the leading character of the
                            // fractional sum's text is removed.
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

                        string price = hh1 + "." + hh3;
                        // On success, kirgiz shows its prefix, the doubled price and RUB.
                        kirgiz.Text = ("" + kirgizCoast + "" + price + RUB);
                        kirgiz.IsVisible = true;
                    }
                    catch
                    {
                        // Parsing failed: kirgiz is hidden and its prefix-only text restored.
                        kirgiz.IsVisible = false;
                        kirgiz.Text = kirgizCoast;
                    }

                }

            }
            catch
            {
                // A failed request or a null key hides kirgiz in the same way.
                kirgiz.IsVisible = false;
                kirgiz.Text = kirgizCoast;
            }

        }

    }

}
