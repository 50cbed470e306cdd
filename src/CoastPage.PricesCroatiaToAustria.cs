/*
 * Fetches a price for each of six country ids from the smshub.org handler API, doubles it with
 * integer arithmetic and writes it into a matching label followed by RUB. All six handlers repeat
 * one pipeline. Each reads the "apikey" preference and sends an awaited GET with action=getPrices,
 * the GETSERVICE() result and a fixed country id. It then strips the body down to one decimal
 * number, doubles the whole and fractional parts separately and rebuilds "whole.fraction".
 * Intermediate values live in class fields (resultNUM, singleStringCODESTATUS, RES, summaF1,
 * summaF2, hh1–hh3) that every handler overwrites; they are used only after the last await, so on
 * the main thread each handler's parse runs through without another cutting in. Any exception
 * while fetching or parsing hides that country's label and resets its text to the country prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Net.Http;
using Xamarin.Essentials;
using System.Xml.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Net.Security;
using System.Net.Sockets;
using System.Net;
using System.IO;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Xaminals.Views
{
	public partial class CoastPage : ContentPage
	{
		/// <summary>
		/// Looks up country=45 and writes the result to horvatia. The request and the read are
		/// awaited, so the handler returns to its caller at the first await instead of blocking
		/// until the whole HTTP response has been read.
		/// </summary>
		async void LoadCroatiaPrice(object sender, EventArgs e)
        {
            // Preferences.Get returns "default_value" when no key has been saved, so the length
            // check still passes and a request is sent with that text as the key; only a stored
            // empty string skips the method and leaves the label untouched.
            string txtBxApiKey = Preferences.Get("apikey", "default_value");

            if (txtBxApiKey.Length > 0)
            {
                // The outer try covers building the request and reading the response: a malformed
                // URL, a network error or a non-success HTTP status (WebException from
                // GetResponseAsync) all land in the outer catch.
                try
                {
                    // The key and the GETSERVICE() result are placed into the query string as they
                    // are; country=45 picks the country whose price ends up in horvatia.
                    var request = System.Net.WebRequest.Create($"https://smshub.org/stubs/handler_api.php?api_key={txtBxApiKey}&action=getPrices&service={GETSERVICE()}&country=45");

                    // Both the response and its stream are disposed when this block ends, so the
                    // body must be fully read inside it.
                    using (var resp = await request.GetResponseAsync())
                    using (var stream = resp.GetResponseStream())
                    {
                        // Reads the whole body and splits it on every ':'; the pieces are only
                        // glued back together below, so the net effect is that all colons vanish
                        // from the text.
                        resultNUM = (await new StreamReader(stream).ReadToEndAsync()).Split(new[] { ":" }, StringSplitOptions.None);
                        resp.Close();
                    }

                    // The inner try turns parsing failures into a hidden label. Examples are
                    // ArgumentOutOfRangeException from Remove on a body shorter than 26
                    // characters, FormatException from Int32.Parse, or OverflowException for
                    // numbers beyond the Int32 range.
                    try
                    {
                        // An empty separator rejoins the colon-split pieces without the colons,
                        // e.g. {"a","b"} becomes "ab".
                        singleStringCODESTATUS = String.Join("", resultNUM); //приводит массив к нужному виду
						// Removes every line feed; the character class [\n] does not match
						// carriage returns, so those stay in the text.
						RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        // Joining a single string yields that same text, so this step only copies
                        // RES back into singleStringCODESTATUS.
                        singleStringCODESTATUS = String.Join("", RES);
                        // Cuts the first 26 characters by position, so the price must begin
                        // exactly at index 26 of the colon-free, newline-free body.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        // Keeps the text before the first double quote, where the number is
                        // expected to end; with no quote present the whole remainder is kept.
                        singleStringCODESTATUS = RES.Split('"')[0];

                        // просто убираем лишние символы и п#ред[и дальше работаем с данными
                        // The first two digits after the '.', filled up with zeros, are the
                        // fractional part in hundredths: "12.75" gives "75", "12.5" gives "50", and
                        // with no '.' at all it is "00".
                        var fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        // Text before the first '.', the whole-unit part: "12.75" gives "12".
                        var newString = singleStringCODESTATUS.Split('.')[0];

                        // Gathers the leading ASCII digits (character codes 48 to 57, '0' to '9')
                        // and stops at the first other character, so "12a" gives "12" and "a12"
                        // gives an empty string.
                        string numberString = "";
                        foreach (var c in newString)
                        {
                            if (c >= 48 && c <= 57)
                            {
                                numberString += c;
                            }
                            else
                            {
                                break;
                            }
                        }
                        // The value is logged only when the digit prefix is non-empty and fits in
                        // Int32; TryParse never throws here.
                        if (Int32.TryParse(numberString, out int number))
                        {
                            Console.WriteLine($"'{newString}' --> '{numberString}' --> {number}"); //вывод числа
                        }

                        // Int32.Parse reads the whole segment rather than the digit prefix
                        // gathered above and throws FormatException on any other character, which
                        // the inner catch handles. The next line doubles it: "12" gives summaF1 =
                        // 24.
                        int summa = Int32.Parse(newString);
                        // вычисляем то, что нам НУЖНО
                        summaF1 = summa + summa;

                        // The same leading-digit scan and console log, applied to the fractional
                        // text.
                        string numberString2 = "";
                        foreach (var c in fraction)
                        {
                            if (c >= 48 && c <= 57)
                            {
                                numberString2 += c;
                            }
                            else
                            {
                                break;
                            }
                        }
                        if (Int32.TryParse(numberString2, out int number2))
                        {
                            Console.WriteLine($"'{fraction}' --> '{numberString2}' --> {number2}"); //вывод числа
                        }
                        // The fractional text is parsed as an integer and doubled: "75" gives
                        // summaF2 = 150.
                        int summa2 = Int32.Parse(fraction);
                        summaF2 = summa2 + summa2;
                        // A doubled fraction of 100 or more carries one into the whole part.
                        // Worked example for "12.75": summaF1 = 24 and summaF2 = 150, so summaF1
                        // becomes 25, hh2 = "150" and hh3 = "50", giving "25.50".
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            // Remove(0, 1) drops exactly one character, which matches summaF2
                            // here: a two-digit fraction doubled is at most 198, always three
                            // digits once it reaches 100.
                            hh3 = hh2.Remove(0, 1);
                        }
                        else if (summaF2 < 100)
                        {
                            // Below 100 there is no carry: "12.40" gives summaF1 = 24 and summaF2 =
                            // 80, so the price reads "24.80". PadLeft keeps two digits, so "12.02"
                            // reads "24.04".
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }

                        // Rebuilds the doubled price as whole.fraction text.
                        var price = $"{hh1}.{hh3}";
                        // The label text is the country prefix, the price and RUB joined with no
                        // separators added here.
                        horvatia.Text = horvatiaCoast + price + RUB;
                        horvatia.IsVisible = true;
                    }
                    catch
                    {
                        // A parsing failure hides the label and resets its text to the prefix
                        // alone, so no stale price is left in it.
                        horvatia.IsVisible = false;
                        horvatia.Text = horvatiaCoast;
                    }

                }
                catch
                {
                    // A failed request or read is treated exactly like a parsing failure.
                    horvatia.IsVisible = false;
                    horvatia.Text = horvatiaCoast;
                }
            }
        }



		/// <summary>
		/// Runs the same pipeline as LoadCroatiaPrice for country=46 and writes to
		/// shvetsia. It overwrites the same shared fields, so after it runs they hold this
		/// country's values.
		/// </summary>
		async void LoadSwedenPrice(object sender, EventArgs e)
		{
            string txtBxApiKey = Preferences.Get("apikey", "default_value");

            // Any non-empty key, including the "default_value" fallback, lets the request go
            // ahead.
            if (txtBxApiKey.Length > 0)
            {
                try
                {
                    // GETSERVICE() is called anew for every request, so each country's lookup uses
                    // whatever it returns at that moment.
                    var request = System.Net.WebRequest.Create($"https://smshub.org/stubs/handler_api.php?api_key={txtBxApiKey}&action=getPrices&service={GETSERVICE()}&country=46");

                    using (var resp = await request.GetResponseAsync())
                    using (var stream = resp.GetResponseStream())
                    {
                        resultNUM = (await new StreamReader(stream).ReadToEndAsync()).Split(new[] { ":" }, StringSplitOptions.None);
                        resp.Close();
                    }

                    try
                    {
                        singleStringCODESTATUS = String.Join("", resultNUM); //приводит массив к нужному виду
						RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = String.Join("", RES);
                        // Uses the same fixed 26-character cut as the other handlers, so a change
                        // to the response layout has to be applied in all six places.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];

                        // просто убираем лишние символы и п#ред[и дальше работаем с данными
                        var fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        var newString = singleStringCODESTATUS.Split('.')[0];

                        string numberString = "";
                        foreach (var c in newString)
                        {
                            if (c >= 48 && c <= 57)
                            {
                                numberString += c;
                            }
                            else
                            {
                                break;
                            }
                        }
                        if (Int32.TryParse(numberString, out int number))
                        {
                            Console.WriteLine($"'{newString}' --> '{numberString}' --> {number}"); //вывод числа
                        }

                        int summa = Int32.Parse(newString);
                        // вычисляем то, что нам НУЖНО
                        summaF1 = summa + summa;

                        string numberString2 = "";
                        foreach (var c in fraction)
                        {
                            if (c >= 48 && c <= 57)
                            {
                                numberString2 += c;
                            }
                            else
                            {
                                break;
                            }
                        }
                        if (Int32.TryParse(numberString2, out int number2))
                        {
                            Console.WriteLine($"'{fraction}' --> '{numberString2}' --> {number2}"); //вывод числа
                        }
                        int summa2 = Int32.Parse(fraction);
                        summaF2 = summa2 + summa2;
                        // Carry example: "3.60" gives summaF1 = 6 and summaF2 = 120, so summaF1
                        // becomes 7 and hh3 = "20", showing "7.20".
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

                        var price = $"{hh1}.{hh3}";
                        // The shvetsia label only receives a price when both parts parsed and the
                        // carry step finished.
                        shvetsia.Text = shvetsiaCoast + price + RUB;
                        shvetsia.IsVisible = true;
                    }
                    catch
                    {
                        // Each failure path hides shvetsia and restores its bare prefix text.
                        shvetsia.IsVisible = false;
                        shvetsia.Text = shvetsiaCoast;
                    }
                }
                catch
                {
                    shvetsia.IsVisible = false;
                    shvetsia.Text = shvetsiaCoast;
                }
            }
        }

        /// <summary>
        /// Runs the same pipeline for country=47 and writes to irak; the steps and failure handling
        /// match LoadCroatiaPrice.
        /// </summary>
        async void LoadIraqPrice(object sender, EventArgs e)
		{
            string txtBxApiKey = Preferences.Get("apikey", "default_value");

            if (txtBxApiKey.Length > 0)
            {
                try
                {
                    // country=47 is the only value in the request that differs from the other
                    // handlers.
                    var request = System.Net.WebRequest.Create($"https://smshub.org/stubs/handler_api.php?api_key={txtBxApiKey}&action=getPrices&service={GETSERVICE()}&country=47");

                    using (var resp = await request.GetResponseAsync())
                    using (var stream = resp.GetResponseStream())
                    {
                        resultNUM = (await new StreamReader(stream).ReadToEndAsync()).Split(new[] { ":" }, StringSplitOptions.None);
                        resp.Close();
                    }

                    try
                    {
                        singleStringCODESTATUS = String.Join("", resultNUM); //приводит массив к нужному виду
						RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = String.Join("", RES);
                        // Position-based trim; a body shorter than 26 characters throws here and
                        // hides irak.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];

                        // просто убираем лишние символы и п#ред[и дальше работаем с данными
                        var fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        var newString = singleStringCODESTATUS.Split('.')[0];

                        string numberString = "";
                        foreach (var c in newString)
                        {
                            if (c >= 48 && c <= 57)
                            {
                                numberString += c;
                            }
                            else
                            {
                                break;
                            }
                        }
                        if (Int32.TryParse(numberString, out int number))
                        {
                            Console.WriteLine($"'{newString}' --> '{numberString}' --> {number}"); //вывод числа
                        }

                        // Whole part doubled: "7" gives summaF1 = 14.
                        int summa = Int32.Parse(newString);
                        // вычисляем то, что нам НУЖНО
                        summaF1 = summa + summa;

                        string numberString2 = "";
                        foreach (var c in fraction)
                        {
                            if (c >= 48 && c <= 57)
                            {
                                numberString2 += c;
                            }
                            else
                            {
                                break;
                            }
                        }
                        if (Int32.TryParse(numberString2, out int number2))
                        {
                            Console.WriteLine($"'{fraction}' --> '{numberString2}' --> {number2}"); //вывод числа
                        }
                        int summa2 = Int32.Parse(fraction);
                        summaF2 = summa2 + summa2;
                        // Carry check on the doubled fraction, with the same rule and example as
                        // the other handlers.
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

                        var price = $"{hh1}.{hh3}";
                        // Writes irak's prefix, the rebuilt price and RUB.
                        irak.Text = irakCoast + price + RUB;
                        irak.IsVisible = true;
                    }
                    catch
                    {
                        irak.IsVisible = false;
                        irak.Text = irakCoast;
                    }
                }
                catch
                {
                    // Request failures also hide irak.
                    irak.IsVisible = false;
                    irak.Text = irakCoast;
                }
            }
        }

        /// <summary>
        /// Runs the same pipeline for country=48 and writes to neederl, sharing every intermediate
        /// field with the other five handlers.
        /// </summary>
        async void LoadNetherlandsPrice(object sender, EventArgs e)
		{
            string txtBxApiKey = Preferences.Get("apikey", "default_value");

            if (txtBxApiKey.Length > 0)
            {
                try
                {
                    // Awaited request for country=48; the handler returns to its caller here until
                    // the server answers or the request fails.
                    var request = System.Net.WebRequest.Create($"https://smshub.org/stubs/handler_api.php?api_key={txtBxApiKey}&action=getPrices&service={GETSERVICE()}&country=48");

                    using (var resp = await request.GetResponseAsync())
                    using (var stream = resp.GetResponseStream())
                    {
                        resultNUM = (await new StreamReader(stream).ReadToEndAsync()).Split(new[] { ":" }, StringSplitOptions.None);
                        resp.Close();
                    }

                    try
                    {
                        singleStringCODESTATUS = String.Join("", resultNUM); //приводит массив к нужному виду
						RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = String.Join("", RES);
                        // Strips the first 26 characters, as in every handler, before cutting at
                        // the first double quote.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];

                        // просто убираем лишние символы и п#ред[и дальше работаем с данными
                        // Fractional text: the two digits after the '.', so "5.25" gives "25".
                        var fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        var newString = singleStringCODESTATUS.Split('.')[0];

                        string numberString = "";
                        foreach (var c in newString)
                        {
                            if (c >= 48 && c <= 57)
                            {
                                numberString += c;
                            }
                            else
                            {
                                break;
                            }
                        }
                        if (Int32.TryParse(numberString, out int number))
                        {
                            Console.WriteLine($"'{newString}' --> '{numberString}' --> {number}"); //вывод числа
                        }

                        int summa = Int32.Parse(newString);
                        // вычисляем то, что нам НУЖНО
                        summaF1 = summa + summa;

                        string numberString2 = "";
                        foreach (var c in fraction)
                        {
                            if (c >= 48 && c <= 57)
                            {
                                numberString2 += c;
                            }
                            else
                            {
                                break;
                            }
                        }
                        if (Int32.TryParse(numberString2, out int number2))
                        {
                            Console.WriteLine($"'{fraction}' --> '{numberString2}' --> {number2}"); //вывод числа
                        }
                        int summa2 = Int32.Parse(fraction);
                        summaF2 = summa2 + summa2;
                        // For "5.25" the doubled fraction is 50, below 100, so no carry and the
                        // price reads "10.50".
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

                        var price = $"{hh1}.{hh3}";
                        // The price text is placed between neederl's prefix and RUB.
                        neederl.Text = neederlCoast + price + RUB;
                        neederl.IsVisible = true;
                    }
                    catch
                    {
                        neederl.IsVisible = false;
                        neederl.Text = neederlCoast;
                    }
                }
                catch
                {
                    // Network errors hide neederl and restore its prefix text.
                    neederl.IsVisible = false;
                    neederl.Text = neederlCoast;
                }
            }
        }

        /// <summary>
        /// Runs the same pipeline for country=49 and writes to latvia.
        /// </summary>
        async void LoadLatviaPrice(object sender, EventArgs e)
		{
            string txtBxApiKey = Preferences.Get("apikey", "default_value");

            if (txtBxApiKey.Length > 0)
            {
                try
                {
                    // Request for country=49, built from the saved key and the current
                    // GETSERVICE() value.
                    var request = System.Net.WebRequest.Create($"https://smshub.org/stubs/handler_api.php?api_key={txtBxApiKey}&action=getPrices&service={GETSERVICE()}&country=49");

                    using (var resp = await request.GetResponseAsync())
                    using (var stream = resp.GetResponseStream())
                    {
                        resultNUM = (await new StreamReader(stream).ReadToEndAsync()).Split(new[] { ":" }, StringSplitOptions.None);
                        resp.Close();
                    }

                    try
                    {
                        singleStringCODESTATUS = String.Join("", resultNUM); //приводит массив к нужному виду
						RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = String.Join("", RES);
                        // The same 26-character cut; the number must start right after it.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];

                        // просто убираем лишние символы и п#ред[и дальше работаем с данными
                        var fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        var newString = singleStringCODESTATUS.Split('.')[0];

                        string numberString = "";
                        foreach (var c in newString)
                        {
                            if (c >= 48 && c <= 57)
                            {
                                numberString += c;
                            }
                            else
                            {
                                break;
                            }
                        }
                        if (Int32.TryParse(numberString, out int number))
                        {
                            Console.WriteLine($"'{newString}' --> '{numberString}' --> {number}"); //вывод числа
                        }

                        int summa = Int32.Parse(newString);
                        // вычисляем то, что нам НУЖНО
                        summaF1 = summa + summa;

                        string numberString2 = "";
                        foreach (var c in fraction)
                        {
                            if (c >= 48 && c <= 57)
                            {
                                numberString2 += c;
                            }
                            else
                            {
                                break;
                            }
                        }
                        if (Int32.TryParse(numberString2, out int number2))
                        {
                            Console.WriteLine($"'{fraction}' --> '{numberString2}' --> {number2}"); //вывод числа
                        }
                        int summa2 = Int32.Parse(fraction);
                        summaF2 = summa2 + summa2;
                        // Edge example: "0.99" gives summaF1 = 0 and summaF2 = 198, which carries
                        // to "1.98".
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

                        var price = $"{hh1}.{hh3}";
                        // Shows latvia's prefix, the doubled price and RUB.
                        latvia.Text = latviaCoast + price + RUB;
                        latvia.IsVisible = true;
                    }
                    catch
                    {
                        latvia.IsVisible = false;
                        latvia.Text = latviaCoast;
                    }
                }
                catch
                {
                    // A request failure hides latvia just as a parsing failure does.
                    latvia.IsVisible = false;
                    latvia.Text = latviaCoast;
                }
            }
        }

        /// <summary>
        /// Runs the same pipeline for country=50 and writes to avstria; it is the last of the six
        /// handlers.
        /// </summary>
        async void LoadAustriaPrice(object sender, EventArgs e)
		{
            string txtBxApiKey = Preferences.Get("apikey", "default_value");

            if (txtBxApiKey.Length > 0)
            {
                try
                {
                    // Request for country=50; awaited, like the other five.
                    var request = System.Net.WebRequest.Create($"https://smshub.org/stubs/handler_api.php?api_key={txtBxApiKey}&action=getPrices&service={GETSERVICE()}&country=50");

                    using (var resp = await request.GetResponseAsync())
                    using (var stream = resp.GetResponseStream())
                    {
                        resultNUM = (await new StreamReader(stream).ReadToEndAsync()).Split(new[] { ":" }, StringSplitOptions.None);
                        resp.Close();
                    }

                    try
                    {
                        singleStringCODESTATUS = String.Join("", resultNUM); //приводит массив к нужному виду
						RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = String.Join("", RES);
                        // The same positional trim of 26 characters before cutting at the first
                        // double quote.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];

                        // просто убираем лишние символы и п#ред[и дальше работаем с данными
                        var fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);
                        var newString = singleStringCODESTATUS.Split('.')[0];

                        string numberString = "";
                        foreach (var c in newString)
                        {
                            if (c >= 48 && c <= 57)
                            {
                                numberString += c;
                            }
                            else
                            {
                                break;
                            }
                        }
                        if (Int32.TryParse(numberString, out int number))
                        {
                            Console.WriteLine($"'{newString}' --> '{numberString}' --> {number}"); //вывод числа
                        }

                        int summa = Int32.Parse(newString);
                        // вычисляем то, что нам НУЖНО
                        summaF1 = summa + summa;

                        string numberString2 = "";
                        foreach (var c in fraction)
                        {
                            if (c >= 48 && c <= 57)
                            {
                                numberString2 += c;
                            }
                            else
                            {
                                break;
                            }
                        }
                        if (Int32.TryParse(numberString2, out int number2))
                        {
                            Console.WriteLine($"'{fraction}' --> '{numberString2}' --> {number2}"); //вывод числа
                        }
                        int summa2 = Int32.Parse(fraction);
                        summaF2 = summa2 + summa2;
                        // Carry rule: a doubled fraction of at least 100 adds one to the whole
                        // part and loses its leading digit, so "2.50" gives "5.00".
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

                        var price = $"{hh1}.{hh3}";
                        // Writes avstria's prefix, the rebuilt price and RUB.
                        avstria.Text = avstriaCoast + price + RUB;
                        avstria.IsVisible = true;
                    }
                    catch
                    {
                        avstria.IsVisible = false;
                        avstria.Text = avstriaCoast;
                    }
                }
                catch
                {
                    // Any failure to fetch the body hides avstria and resets its text.
                    avstria.IsVisible = false;
                    avstria.Text = avstriaCoast;
                }
            }
        }
	}
}
