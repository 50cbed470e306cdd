/*
 * Fetches a price for each of six countries from the activation service's getPrices endpoint and
 * writes a doubled figure into that country's label, hiding the label when the request or the
 * parsing fails. Each handler builds a URL from the given key, the value of GETSERVICE() and a
 * fixed country number, then awaits the whole response body. It strips colons and newlines, cuts a
 * fixed-length prefix and keeps the text up to the first double quote as the price. The whole and
 * hundredths parts are doubled separately with a manual carry and rejoined with a dot. All six
 * handlers write the same instance fields (resultNUM, singleStringCODESTATUS, RES, summaF1,
 * summaF2, hh1 to hh3) rather than locals, so those fields hold only the last handler's values;
 * each handler returns to its caller at its first await, and the steps after the read have no
 * await, so on the main thread they run through before another handler's.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using Xamarin.Forms;


namespace Xaminals.Views
{
    public partial class CoastPage : ContentPage
    {
        /// <summary>
        /// Prices the Salvador label from country 101. A null key throws at Length and lands in the
        /// outer catch, which hides the label; an empty key skips all the work and leaves the label
        /// as it was.
        /// </summary>
        async void LoadSalvadorPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    //Salvador
                    var strRequest = "https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=101";
                    // GetResponseAsync is awaited, so the calling thread is free until the server
                    // answers; a WebException from it goes to the outer catch.
                    var request = WebRequest.Create(strRequest);
                    var response = await request.GetResponseAsync();

                    using (var responseStream = response.GetResponseStream())
                    {
                        var reader = new StreamReader(responseStream);

                        string responseString = await reader.ReadToEndAsync();

                        // Splitting on ':' and then joining the pieces with an empty separator
                        // below removes every colon from the body; the pieces are never used on
                        // their own.
                        resultNUM = responseString.Split(new[] { ":" }, StringSplitOptions.None);

                        // Closing the response right after the body is read releases the
                        // connection before the parsing starts.
                        response.Close();
                    }

                    // Any failure from here on, such as a body too short for Remove or a
                    // non-numeric piece for int.Parse, is caught by the inner catch, which hides
                    // the label and resets it to its prefix text.
                    try
                    {
                        //Предобработка
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        // Drops every newline so the fixed offset below counts only the characters
                        // that remain.
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", string.Empty);
                        // Joining a one-element array gives back RES unchanged.
                        singleStringCODESTATUS = string.Join("",(new string[] { RES }));
                        // Cuts a fixed 27 characters from the front; the other five handlers cut
                        // 26, and this handler's country number, 101, has one more digit than
                        // theirs. A shorter body throws ArgumentOutOfRangeException into the inner
                        // catch.
                        RES = singleStringCODESTATUS.Remove(0, 27);
                        // Keeps everything before the first double quote as the price text; with
                        // no quote the whole remainder is kept.
                        singleStringCODESTATUS = RES.Split('"')[0];
                        // fraction is the first two digits after the dot, filled up with zeros;
                        // it is doubled and carried below as the hundredths of the price, while asd
                        // holds the text before the first dot.
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        string asd = singleStringCODESTATUS.Split('.')[0];
                        // Collects the leading digits of the whole part for the log line only;
                        // nuds and numD do not affect the shown price.
                        string nuds = "";
                        foreach (char c in asd)
                        {
                            if (c < '0' || c > '9') break;
                            nuds += c;
                        }
                        int numD;
                        if (int.TryParse(nuds, out numD))
                        {
                            Console.WriteLine($"'{asd}' --> '{nuds}' --> {numD}");
                        }
                        // Doubles the whole part by adding it to itself. int.Parse reads all of
                        // asd, so any non-digit in it throws into the inner catch, unlike the loop
                        // above, which just stops at the first one.
                        summaF1 = int.Parse(asd) + int.Parse(asd);
                        // Same log-only digit scan for the hundredths text; bcd and numB feed
                        // nothing else.
                        string bcd = "";
                        foreach (char c in fraction)
                        {
                            if (c < '0' || c > '9') break;
                            bcd += c;
                        }
                        int numB;
                        if (int.TryParse(bcd, out numB))
                        {
                            Console.WriteLine($"'{fraction}' --> '{bcd}' --> {numB}");
                        }
                        // Doubles the hundredths; fraction '75' gives 150.
                        summaF2 = int.Parse(fraction) + int.Parse(fraction);
                        // A doubled hundredths value of 100 or more carries one into the whole
                        // part and drops its own leading digit: asd '12' and fraction '75' give
                        // summaF1 24 and summaF2 150, then 25 and hh3 '50'.
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);
                        }
                        // Below 100 no carry is needed: asd '3' and fraction '20' give 6 and 40,
                        // and fraction '02' gives '04' once padded. The two conditions are
                        // exclusive, so exactly one of them sets hh1 to hh3.
                        if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        // Rejoins the parts with a dot, so the carry example becomes '25.50',
                        // placed between the label's prefix field and RUB.
                        string result = hh1 + "." + hh3;
                        Salvador.Text = SalvadorCoast + result + RUB;
                        Salvador.IsVisible = true;
                    }
                    catch
                    {
                        // Hides the label and restores its text to the bare prefix, dropping any
                        // price left from an earlier run.
                        Salvador.IsVisible = false;
                        Salvador.Text = SalvadorCoast;
                    }
                }
            }
            catch
            {
                // Same reset for failures before parsing, such as request errors or a null key.
                Salvador.IsVisible = false;
                Salvador.Text = SalvadorCoast;
            }
        }
        /// <summary>
        /// Same flow as the Salvador handler for country 96, writing the Zimbabwe label; an empty
        /// key leaves it untouched.
        /// </summary>
        async void LoadZimbabwePrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    //Zimbabwe
                    var strRequest = "https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=96";
                    var request = WebRequest.Create(strRequest);
                    // Awaited call; a failure here skips parsing and goes straight to the outer
                    // catch.
                    var response = await request.GetResponseAsync();

                    using (var responseStream = response.GetResponseStream())
                    {
                        var reader = new StreamReader(responseStream);

                        string responseString = await reader.ReadToEndAsync();

                        // This split and the join below together strip every colon from the body.
                        resultNUM = responseString.Split(new[] { ":" }, StringSplitOptions.None);

                        response.Close();
                    }

                    try
                    {
                        //Предобработка
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", string.Empty);
                        singleStringCODESTATUS = string.Join("", (new string[] { RES }));
                        // Cuts 26 characters, one fewer than the Salvador handler; a shorter body
                        // throws into the inner catch.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        // fraction is the piece parsed as hundredths, asd below the whole part.
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        string asd = singleStringCODESTATUS.Split('.')[0];
                        string nuds = "";
                        foreach (char c in asd)
                        {
                            if (c < '0' || c > '9') break;
                            nuds += c;
                        }
                        int numD;
                        if (int.TryParse(nuds, out numD))
                        {
                            Console.WriteLine($"'{asd}' --> '{nuds}' --> {numD}");
                        }
                        // Whole part doubled: asd '7' gives 14.
                        summaF1 = int.Parse(asd) + int.Parse(asd);
                        string bcd = "";
                        foreach (char c in fraction)
                        {
                            if (c < '0' || c > '9') break;
                            bcd += c;
                        }
                        int numB;
                        if (int.TryParse(bcd, out numB))
                        {
                            Console.WriteLine($"'{fraction}' --> '{bcd}' --> {numB}");
                        }
                        summaF2 = int.Parse(fraction) + int.Parse(fraction);
                        // Carry case: fraction '60' doubles to 120, so 14 becomes 15 and hh3
                        // becomes '20', shown as 15.20.
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);
                        }
                        if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        string result = hh1 + "." + hh3;
                        // Price text is the Zimbabwe prefix, the rebuilt number and RUB.
                        Zimbabwe.Text = ZimbabweCoast + result + RUB;
                        Zimbabwe.IsVisible = true;
                    }
                    catch
                    {
                        // Parsing failures hide the Zimbabwe label and reset its text to the
                        // prefix.
                        Zimbabwe.IsVisible = false;
                        Zimbabwe.Text = ZimbabweCoast;
                    }
                }
            }
            catch
            {
                Zimbabwe.IsVisible = false;
                Zimbabwe.Text = ZimbabweCoast;
            }
        }
        /// <summary>
        /// Bolivia handler, country 92, otherwise step for step the same as the Salvador one.
        /// </summary>
        async void LoadBoliviaPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    //Bolivia
                    var strRequest = "https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=92";
                    var request = WebRequest.Create(strRequest);
                    // Request errors hide the Bolivia label through the outer catch.
                    var response = await request.GetResponseAsync();

                    using (var responseStream = response.GetResponseStream())
                    {
                        var reader = new StreamReader(responseStream);

                        string responseString = await reader.ReadToEndAsync();

                        resultNUM = responseString.Split(new[] { ":" }, StringSplitOptions.None);

                        response.Close();
                    }

                    try
                    {
                        //Предобработка
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", string.Empty);
                        singleStringCODESTATUS = string.Join("", (new string[] { RES }));
                        // Fixed 26-character cut, as in the other two-digit-country handlers.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        string asd = singleStringCODESTATUS.Split('.')[0];
                        string nuds = "";
                        foreach (char c in asd)
                        {
                            if (c < '0' || c > '9') break;
                            nuds += c;
                        }
                        int numD;
                        if (int.TryParse(nuds, out numD))
                        {
                            Console.WriteLine($"'{asd}' --> '{nuds}' --> {numD}");
                        }
                        // asd '40' doubles to 80.
                        summaF1 = int.Parse(asd) + int.Parse(asd);
                        string bcd = "";
                        foreach (char c in fraction)
                        {
                            if (c < '0' || c > '9') break;
                            bcd += c;
                        }
                        int numB;
                        if (int.TryParse(bcd, out numB))
                        {
                            Console.WriteLine($"'{fraction}' --> '{bcd}' --> {numB}");
                        }
                        summaF2 = int.Parse(fraction) + int.Parse(fraction);
                        // No carry here when fraction is '49': 98 stays below 100, so the label
                        // shows 80.98.
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);
                        }
                        if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        string result = hh1 + "." + hh3;
                        // Only reached when both int.Parse calls and the Remove succeed.
                        Bolivia.Text = BoliviaCoast + result + RUB;
                        Bolivia.IsVisible = true;
                    }
                    catch
                    {
                        // Hides Bolivia and restores its prefix text when the price cannot be
                        // read.
                        Bolivia.IsVisible = false;
                        Bolivia.Text = BoliviaCoast;
                    }
                }
            }
            catch
            {
                Bolivia.IsVisible = false;
                Bolivia.Text = BoliviaCoast;
            }
        }
        /// <summary>
        /// Nicaragua handler, country 90, same steps as the others.
        /// </summary>
        async void LoadNicaraguaPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    //Nicaragua
                    var strRequest = "https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=90";
                    var request = WebRequest.Create(strRequest);
                    // A WebException here skips parsing and hides Nicaragua in the outer catch.
                    var response = await request.GetResponseAsync();

                    using (var responseStream = response.GetResponseStream())
                    {
                        var reader = new StreamReader(responseStream);

                        string responseString = await reader.ReadToEndAsync();

                        resultNUM = responseString.Split(new[] { ":" }, StringSplitOptions.None);

                        response.Close();
                    }

                    try
                    {
                        //Предобработка
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", string.Empty);
                        singleStringCODESTATUS = string.Join("", (new string[] { RES }));
                        // 26-character cut; a shorter body throws into the inner catch.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        string asd = singleStringCODESTATUS.Split('.')[0];
                        string nuds = "";
                        foreach (char c in asd)
                        {
                            if (c < '0' || c > '9') break;
                            nuds += c;
                        }
                        int numD;
                        if (int.TryParse(nuds, out numD))
                        {
                            Console.WriteLine($"'{asd}' --> '{nuds}' --> {numD}");
                        }
                        // asd '0' doubles to 0.
                        summaF1 = int.Parse(asd) + int.Parse(asd);
                        string bcd = "";
                        foreach (char c in fraction)
                        {
                            if (c < '0' || c > '9') break;
                            bcd += c;
                        }
                        int numB;
                        if (int.TryParse(bcd, out numB))
                        {
                            Console.WriteLine($"'{fraction}' --> '{bcd}' --> {numB}");
                        }
                        summaF2 = int.Parse(fraction) + int.Parse(fraction);
                        // Boundary case: fraction '50' gives exactly 100, which carries, so 0
                        // becomes 1 and hh3 becomes '00', shown as 1.00.
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);
                        }
                        if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        string result = hh1 + "." + hh3;
                        // Writes the Nicaragua prefix, number and RUB.
                        Nicaragua.Text = NicaraguaCoast + result + RUB;
                        Nicaragua.IsVisible = true;
                    }
                    catch
                    {
                        // Parse failure hides Nicaragua and resets its text.
                        Nicaragua.IsVisible = false;
                        Nicaragua.Text = NicaraguaCoast;
                    }
                }
            }
            catch
            {
                Nicaragua.IsVisible = false;
                Nicaragua.Text = NicaraguaCoast;
            }
        }
        /// <summary>
        /// Tunisia handler, country 89, same steps as the others.
        /// </summary>
        async void LoadTunisiaPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    //Tunisia
                    var strRequest = "https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=89";
                    var request = WebRequest.Create(strRequest);
                    // A failed request goes to the outer catch and hides Tunisia.
                    var response = await request.GetResponseAsync();

                    using (var responseStream = response.GetResponseStream())
                    {
                        var reader = new StreamReader(responseStream);

                        string responseString = await reader.ReadToEndAsync();

                        resultNUM = responseString.Split(new[] { ":" }, StringSplitOptions.None);

                        response.Close();
                    }

                    try
                    {
                        //Предобработка
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", string.Empty);
                        singleStringCODESTATUS = string.Join("", (new string[] { RES }));
                        // Same 26-character cut as the other two-digit-country handlers.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        string asd = singleStringCODESTATUS.Split('.')[0];
                        string nuds = "";
                        foreach (char c in asd)
                        {
                            if (c < '0' || c > '9') break;
                            nuds += c;
                        }
                        int numD;
                        if (int.TryParse(nuds, out numD))
                        {
                            Console.WriteLine($"'{asd}' --> '{nuds}' --> {numD}");
                        }
                        // Whole part doubled; asd '5' gives 10.
                        summaF1 = int.Parse(asd) + int.Parse(asd);
                        string bcd = "";
                        foreach (char c in fraction)
                        {
                            if (c < '0' || c > '9') break;
                            bcd += c;
                        }
                        int numB;
                        if (int.TryParse(bcd, out numB))
                        {
                            Console.WriteLine($"'{fraction}' --> '{bcd}' --> {numB}");
                        }
                        summaF2 = int.Parse(fraction) + int.Parse(fraction);
                        // fraction '99' doubles to 198, carrying 10 to 11 and leaving hh3 '98',
                        // shown as 11.98.
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);
                        }
                        if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        string result = hh1 + "." + hh3;
                        // Written only when every parsing step above succeeded.
                        Tunisia.Text = TunisiaCoast + result + RUB;
                        Tunisia.IsVisible = true;
                    }
                    catch
                    {
                        // Hides Tunisia and restores its prefix text on a parsing failure.
                        Tunisia.IsVisible = false;
                        Tunisia.Text = TunisiaCoast;
                    }
                }
            }
            catch
            {
                Tunisia.IsVisible = false;
                Tunisia.Text = TunisiaCoast;
            }
        }
        /// <summary>
        /// Honduras handler, country 88, the last of the six and the same as the others.
        /// </summary>
        async void LoadHondurasPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    //Honduras
                    var strRequest = "https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=88";
                    var request = WebRequest.Create(strRequest);
                    // An awaited request whose failure reaches the outer catch.
                    var response = await request.GetResponseAsync();

                    using (var responseStream = response.GetResponseStream())
                    {
                        var reader = new StreamReader(responseStream);

                        string responseString = await reader.ReadToEndAsync();

                        resultNUM = responseString.Split(new[] { ":" }, StringSplitOptions.None);

                        response.Close();
                    }

                    try
                    {
                        //Предобработка
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", string.Empty);
                        singleStringCODESTATUS = string.Join("", (new string[] { RES }));
                        // 26-character cut as in the other two-digit-country handlers.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        string asd = singleStringCODESTATUS.Split('.')[0];
                        string nuds = "";
                        foreach (char c in asd)
                        {
                            if (c < '0' || c > '9') break;
                            nuds += c;
                        }
                        int numD;
                        if (int.TryParse(nuds, out numD))
                        {
                            Console.WriteLine($"'{asd}' --> '{nuds}' --> {numD}");
                        }
                        // asd '2' doubles to 4.
                        summaF1 = int.Parse(asd) + int.Parse(asd);
                        string bcd = "";
                        foreach (char c in fraction)
                        {
                            if (c < '0' || c > '9') break;
                            bcd += c;
                        }
                        int numB;
                        if (int.TryParse(bcd, out numB))
                        {
                            Console.WriteLine($"'{fraction}' --> '{bcd}' --> {numB}");
                        }
                        summaF2 = int.Parse(fraction) + int.Parse(fraction);
                        // fraction '10' doubles to 20, below 100, so no carry and the label
                        // shows 4.20.
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);
                        }
                        if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        string result = hh1 + "." + hh3;
                        // Writes the Honduras prefix, number and RUB.
                        Honduras.Text = HondurasCoast + result + RUB;
                        Honduras.IsVisible = true;
                    }
                    catch
                    {
                        // Hides Honduras and resets its text when the price cannot be parsed.
                        Honduras.IsVisible = false;
                        Honduras.Text = HondurasCoast;
                    }
                }
            }
            catch
            {
                // Same reset for request failures or a null key.
                Honduras.IsVisible = false;
                Honduras.Text = HondurasCoast;
            }
        }
    }
}
