/*
 * Six near-identical handlers each request the price list for one country code over HTTP using the
 * given key. Each trims the reply down to a single decimal price, doubles it with a hand-made
 * carry from the fractional part into the whole part, and writes the result into that country's
 * label. All six write the same page fields (resultNUM, singleStringCODESTATUS, RES, summaF1,
 * summaF2, hh1, hh2, hh3, summa), so those values only describe the call that last set them. Each
 * method awaits the request and the read, so the calling thread is free until the reply arrives;
 * the steps after the read have no await. Any exception from the request or the parsing hides the
 * country's label and resets its text to the base caption.
 */
using System;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Xaminals.Views
{
    public partial class CoastPage : ContentPage
    {
        /// <summary>
        /// Fetches the price for country code 12 and shows it in USAvirt. A null key throws at
        /// Length and lands in the outer catch, which hides the label. An empty key skips all the
        /// work and leaves the label untouched.
        /// </summary>
        private async void LoadUsaVirtualPrice(string txtBxApiKey)
        {
            try
            {
                // Only a non-empty key triggers a request; there is no else branch, so nothing is
                // reset in that case.
                if (txtBxApiKey.Length > 0)
                {
                    // The key and the GETSERVICE() result are concatenated into the query without
                    // escaping. The request is awaited, and it throws on network failures and on
                    // error HTTP status codes, which the outer catch turns into a hidden label.
                    WebResponse response = await WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=12").GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        // Reads the whole body as one string; the enclosing using disposes the
                        // underlying stream.
                        string uncleanedResult = await new StreamReader(stream).ReadToEndAsync();
                        String[] spearator = { ":" };
                        // Splitting on ':' only serves to drop the colons, because the pieces are
                        // rejoined below with nothing between them.
                        resultNUM = uncleanedResult.Split(spearator, System.StringSplitOptions.None);
                        response.Close();
                    }

                    //* Prices
                    try
                    {
                        // Rejoins the pieces with no separator, so the text is the reply with
                        // every ':' removed.
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        // Strips line feeds so that the fixed offset below counts only the
                        // remaining characters.
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        // Called with a single string argument, this Join yields that same string,
                        // so the field now holds the cleaned text.
                        singleStringCODESTATUS = string.Join(":", RES);
                        // Skips a fixed 26 leading characters; other methods skip 25 or 27. A
                        // cleaned text shorter than the count throws, and the inner catch hides
                        // the label.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        // Keeps everything before the next double quote, which is expected to be
                        // the price, for example 12.75.
                        singleStringCODESTATUS = RES.Split('"')[0];
                        // fraction is the first two digits after the '.', filled up with zeros, so
                        // it counts hundredths: "12.75" gives "75", "12.5" gives "50", and a price
                        // with no '.' gives "00".
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        // A is the part before the first '.', so "12.75" gives "12".
                        string A = singleStringCODESTATUS.Split('.')[0];
                        string onlyDigits = "";

                        // Collects A's leading digits up to the first non-digit. onlyDigits and i
                        // feed only the console trace below and play no part in the price.
                        foreach (char digit in A)
                        {
                            if (digit < '0' || digit > '9') { break; }
                            onlyDigits += digit;
                        }
                        if (int.TryParse(onlyDigits, out int i))
                        {
                            Console.WriteLine($"'{A}' --> '{onlyDigits}' --> {i}");
                        }

                        // Parses all of A, so any non-digit left in it throws here and the inner
                        // catch hides the label.
                        int A1 = int.Parse(A);
                        // The whole part is doubled: 12 becomes 24.
                        summaF1 = A1 + A1;

                        string onlyDigits2 = "";
                        // Same leading-digit trace for fraction; it too only affects the console
                        // output.
                        foreach (char digit in fraction)
                        {
                            if (digit < '0' || digit > '9') { break; }
                            onlyDigits2 += digit;
                        }
                        if (int.TryParse(onlyDigits2, out int j))
                        {
                            Console.WriteLine($"'{fraction}' --> '{onlyDigits2}' --> {j}");
                        }

                        // fraction is parsed as a plain integer, so leading zeros vanish: "02"
                        // becomes 2 and doubles to 4, which PadLeft below writes as "04".
                        int B1 = int.Parse(fraction);
                        summaF2 = B1 + B1;

                        // A doubled fraction of 100 or more spills into the whole part. For 75,
                        // summaF2 is 150, so 24 becomes 25 and the first character of "150" is
                        // dropped, leaving "50", which gives 25.50.
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);
                        }
                        else if (summaF2 < 100)
                        {
                            // Below 100 the doubled fraction is used padded to two digits: 12.30
                            // gives 24 and 60, which gives 24.60, and 12.02 gives 24.04.
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        // Joins the whole and fractional strings with a '.', for example "25" and
                        // "50" into "25.50".
                        summa = hh1 + "." + hh3;

                        // The label shows its base caption, then the price, then the RUB suffix.
                        USAvirt.Text = USAvirtCoast + summa + RUB;
                        USAvirt.IsVisible = true;
                    }
                    catch
                    {
                        // Parsing failures hide the label and restore its caption without a price.
                        USAvirt.IsVisible = false;
                        USAvirt.Text = USAvirtCoast;
                    }
                }
            }
            catch
            {
                // Request failures, including a null key, end up here with the same reset as a
                // parsing failure.
                USAvirt.IsVisible = false;
                USAvirt.Text = USAvirtCoast;
            }
        }
        /// <summary>
        /// Same steps as LoadUsaVirtualPrice, but for country code 7 and the malazia label, with
        /// 25 leading characters skipped instead of 26.
        /// </summary>
        private async void LoadMalaysiaPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // Only the country code in the query differs from the other handlers; the key
                    // and service are built the same way.
                    WebResponse response = await WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=7").GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        string uncleanedResult = await new StreamReader(stream).ReadToEndAsync();
                        String[] spearator = { ":" };
                        // Overwrites the shared resultNUM, so any earlier handler's split reply is
                        // lost from here on.
                        resultNUM = uncleanedResult.Split(spearator, System.StringSplitOptions.None);
                        response.Close();
                    }


                    //* Prices
                    try
                    {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join(":", RES);
                        // Skips 25 characters here; too short a text throws and hides malazia.
                        RES = singleStringCODESTATUS.Remove(0, 25);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        string A = singleStringCODESTATUS.Split('.')[0];
                        string onlyDigits = "";

                        foreach (char digit in A)
                        {
                            if (digit < '0' || digit > '9') { break; }
                            onlyDigits += digit;
                        }
                        if (int.TryParse(onlyDigits, out int i))
                        {
                            Console.WriteLine($"'{A}' --> '{onlyDigits}' --> {i}");
                        }

                        // Non-digits left in the whole part make this parse throw, which hides
                        // malazia.
                        int A1 = int.Parse(A);
                        summaF1 = A1 + A1;

                        string onlyDigits2 = "";
                        foreach (char digit in fraction)
                        {
                            if (digit < '0' || digit > '9') { break; }
                            onlyDigits2 += digit;
                        }
                        if (int.TryParse(onlyDigits2, out int j))
                        {
                            Console.WriteLine($"'{fraction}' --> '{onlyDigits2}' --> {j}");
                        }

                        int B1 = int.Parse(fraction);
                        summaF2 = B1 + B1;

                        // Same carry rule as the other handlers: a doubled fraction of 100 or more
                        // adds 1 to the whole part and drops the leading character of the
                        // fraction.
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
                        summa = hh1 + "." + hh3;

                        // On success malazia shows its caption, the doubled price and the RUB
                        // suffix.
                        malazia.Text = malaziaCoast + summa + RUB;
                        malazia.IsVisible = true;
                    }
                    catch
                    {
                        // Parsing failed: hide malazia and keep only its base caption.
                        malazia.IsVisible = false;
                        malazia.Text = malaziaCoast;
                    }
                }
            }
            catch
            {
                // Request failed or the key was null: the same reset.
                malazia.IsVisible = false;
                malazia.Text = malaziaCoast;
            }
        }
        /// <summary>
        /// Same steps as LoadUsaVirtualPrice, but for country code 4 and the philipp label,
        /// skipping 25 leading characters.
        /// </summary>
        private async void LoadPhilippinesPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // The reply is awaited, so the caller is not held until it arrives or fails.
                    WebResponse response = await WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=4").GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        string uncleanedResult = await new StreamReader(stream).ReadToEndAsync();
                        String[] spearator = { ":" };
                        resultNUM = uncleanedResult.Split(spearator, System.StringSplitOptions.None);
                        response.Close();
                    }

                    //* Prices
                    try
                    {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join(":", RES);
                        // Skips 25 characters, the same as for malazia.
                        RES = singleStringCODESTATUS.Remove(0, 25);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        string A = singleStringCODESTATUS.Split('.')[0];
                        string onlyDigits = "";

                        foreach (char digit in A)
                        {
                            if (digit < '0' || digit > '9') { break; }
                            onlyDigits += digit;
                        }
                        if (int.TryParse(onlyDigits, out int i))
                        {
                            Console.WriteLine($"'{A}' --> '{onlyDigits}' --> {i}");
                        }

                        // A whole part with non-digit characters throws here, which hides philipp.
                        int A1 = int.Parse(A);
                        summaF1 = A1 + A1;

                        string onlyDigits2 = "";
                        foreach (char digit in fraction)
                        {
                            if (digit < '0' || digit > '9') { break; }
                            onlyDigits2 += digit;
                        }
                        if (int.TryParse(onlyDigits2, out int j))
                        {
                            Console.WriteLine($"'{fraction}' --> '{onlyDigits2}' --> {j}");
                        }

                        int B1 = int.Parse(fraction);
                        summaF2 = B1 + B1;

                        // A doubled fraction of 100 or more carries 1 into the whole part. For
                        // example, 3.50 gives 6 and 100, so the result is 7 and "00", which is
                        // 7.00.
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
                        summa = hh1 + "." + hh3;

                        // On success philipp shows its caption, the price and the RUB suffix.
                        philipp.Text = philippCoast + summa + RUB;
                        philipp.IsVisible = true;
                    }
                    catch
                    {
                        // Parsing failed: philipp is hidden and reset to its caption.
                        philipp.IsVisible = false;
                        philipp.Text = philippCoast;
                    }
                }
            }
            catch
            {
                // Request failed or the key was null: philipp is hidden the same way.
                philipp.IsVisible = false;
                philipp.Text = philippCoast;
            }
        }
        /// <summary>
        /// Same steps as LoadUsaVirtualPrice, but for country code 188 and the Palestine label,
        /// skipping 27 leading characters.
        /// </summary>
        private async void LoadPalestinePrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // Country code 188 is the only part of the query that differs here.
                    WebResponse response = await WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=188").GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        string uncleanedResult = await new StreamReader(stream).ReadToEndAsync();
                        String[] spearator = { ":" };
                        resultNUM = uncleanedResult.Split(spearator, System.StringSplitOptions.None);
                        response.Close();
                    }

                    //* Prices
                    try
                    {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join(":", RES);
                        // Skips 27 characters, which the handlers for codes 175 and 161 share.
                        RES = singleStringCODESTATUS.Remove(0, 27);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        string A = singleStringCODESTATUS.Split('.')[0];
                        string onlyDigits = "";

                        foreach (char digit in A)
                        {
                            if (digit < '0' || digit > '9') { break; }
                            onlyDigits += digit;
                        }
                        if (int.TryParse(onlyDigits, out int i))
                        {
                            Console.WriteLine($"'{A}' --> '{onlyDigits}' --> {i}");
                        }

                        // A whole part with non-digit characters throws, which hides Palestine.
                        int A1 = int.Parse(A);
                        summaF1 = A1 + A1;

                        string onlyDigits2 = "";
                        foreach (char digit in fraction)
                        {
                            if (digit < '0' || digit > '9') { break; }
                            onlyDigits2 += digit;
                        }
                        if (int.TryParse(onlyDigits2, out int j))
                        {
                            Console.WriteLine($"'{fraction}' --> '{onlyDigits2}' --> {j}");
                        }

                        int B1 = int.Parse(fraction);
                        summaF2 = B1 + B1;

                        // Carry step: for example, 0.60 gives 0 and 120, so the result is 1 and
                        // "20", which is 1.20.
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
                        summa = hh1 + "." + hh3;

                        // On success Palestine shows its caption, the price and the RUB suffix.
                        Palestine.Text = PalestineCoast + summa + RUB;
                        Palestine.IsVisible = true;
                    }
                    catch
                    {
                        // Parsing failed: Palestine is hidden and reset to its caption.
                        Palestine.IsVisible = false;
                        Palestine.Text = PalestineCoast;
                    }
                }
            }
            catch
            {
                // Request failed or the key was null: the same reset for Palestine.
                Palestine.IsVisible = false;
                Palestine.Text = PalestineCoast;
            }
        }
        /// <summary>
        /// Same steps as LoadUsaVirtualPrice, but for country code 175 and the Australia label,
        /// skipping 27 leading characters.
        /// </summary>
        private async void LoadAustraliaPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // Country code 175 goes into the query; everything else matches the other
                    // handlers.
                    WebResponse response = await WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=175").GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        string uncleanedResult = await new StreamReader(stream).ReadToEndAsync();
                        String[] spearator = { ":" };
                        resultNUM = uncleanedResult.Split(spearator, System.StringSplitOptions.None);
                        response.Close();
                    }

                    //* Prices
                    try
                    {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join(":", RES);
                        // Skips 27 characters, like the Palestine handler.
                        RES = singleStringCODESTATUS.Remove(0, 27);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        string A = singleStringCODESTATUS.Split('.')[0];
                        string onlyDigits = "";

                        foreach (char digit in A)
                        {
                            if (digit < '0' || digit > '9') { break; }
                            onlyDigits += digit;
                        }
                        if (int.TryParse(onlyDigits, out int i))
                        {
                            Console.WriteLine($"'{A}' --> '{onlyDigits}' --> {i}");
                        }

                        // A whole part with non-digit characters throws, which hides Australia.
                        int A1 = int.Parse(A);
                        summaF1 = A1 + A1;

                        string onlyDigits2 = "";
                        foreach (char digit in fraction)
                        {
                            if (digit < '0' || digit > '9') { break; }
                            onlyDigits2 += digit;
                        }
                        if (int.TryParse(onlyDigits2, out int j))
                        {
                            Console.WriteLine($"'{fraction}' --> '{onlyDigits2}' --> {j}");
                        }

                        int B1 = int.Parse(fraction);
                        summaF2 = B1 + B1;

                        // Below 100 no carry is applied, so 5.40 gives 10 and 80, which is 10.80.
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
                        summa = hh1 + "." + hh3;

                        // On success Australia shows its caption, the price and the RUB suffix.
                        Australia.Text = AustraliaCoast + summa + RUB;
                        Australia.IsVisible = true;
                    }
                    catch
                    {
                        // Parsing failed: Australia is hidden and reset to its caption.
                        Australia.IsVisible = false;
                        Australia.Text = AustraliaCoast;
                    }



                }
            }
            catch
            {
                // Request failed or the key was null: Australia is hidden the same way.
                Australia.IsVisible = false;
                Australia.Text = AustraliaCoast;
            }
        }
        /// <summary>
        /// Same steps as LoadUsaVirtualPrice, but for country code 161 and the Turkmenistan
        /// label, skipping 27 leading characters.
        /// </summary>
        private async void LoadTurkmenistanPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // Country code 161 goes into the query; the request is awaited like the others.
                    WebResponse response = await WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=161").GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    {
                        string uncleanedResult = await new StreamReader(stream).ReadToEndAsync();
                        String[] spearator = { ":" };
                        resultNUM = uncleanedResult.Split(spearator, System.StringSplitOptions.None);
                        response.Close();
                    }

                    //* Prices
                    try
                    {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join(":", RES);
                        // Skips 27 characters; a shorter cleaned text throws and hides
                        // Turkmenistan.
                        RES = singleStringCODESTATUS.Remove(0, 27);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        string A = singleStringCODESTATUS.Split('.')[0];
                        string onlyDigits = "";

                        foreach (char digit in A)
                        {
                            if (digit < '0' || digit > '9') { break; }
                            onlyDigits += digit;
                        }
                        if (int.TryParse(onlyDigits, out int i))
                        {
                            Console.WriteLine($"'{A}' --> '{onlyDigits}' --> {i}");
                        }

                        // A whole part with non-digit characters throws, which hides Turkmenistan.
                        int A1 = int.Parse(A);
                        summaF1 = A1 + A1;

                        string onlyDigits2 = "";
                        foreach (char digit in fraction)
                        {
                            if (digit < '0' || digit > '9') { break; }
                            onlyDigits2 += digit;
                        }
                        if (int.TryParse(onlyDigits2, out int j))
                        {
                            Console.WriteLine($"'{fraction}' --> '{onlyDigits2}' --> {j}");
                        }

                        int B1 = int.Parse(fraction);
                        summaF2 = B1 + B1;

                        // Same carry rule: a doubled fraction of 100 or more adds 1 to the whole
                        // part and drops the fraction's leading character.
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
                        summa = hh1 + "." + hh3;

                        // On success Turkmenistan shows its caption, the price and the RUB suffix.
                        Turkmenistan.Text = TurkmenistanCoast + summa + RUB;
                        Turkmenistan.IsVisible = true;
                    }
                    catch
                    {
                        // Parsing failed: Turkmenistan is hidden and reset to its caption.
                        Turkmenistan.IsVisible = false;
                        Turkmenistan.Text = TurkmenistanCoast;
                    }
                }
            }
            catch
            {
                // Request failed or the key was null: Turkmenistan is hidden the same way.
                Turkmenistan.IsVisible = false;
                Turkmenistan.Text = TurkmenistanCoast;
            }
        }
    }
}
