/*
 * Asks the SMS service for the price of a number in six fixed countries (36, 38, 40, 42, 43, 44),
 * for the service returned by GETSERVICE(). Each price is cut out of the raw reply text, doubled,
 * and written into that country's label between a prefix and RUB. Every LoadXPrice method repeats
 * the same steps: an awaited web request, string slicing, integer parses of the whole and
 * fractional parts, doubling with a hand-made carry, then the label update. All of them use the
 * class fields resultNUM, singleStringCODESTATUS, RES, summaF1, summaF2 and hh1–hh3 as scratch
 * space after their last await, so each call overwrites what the previous call left there. Any
 * exception hides the country's label and resets its text to the prefix, while an empty key leaves
 * the label unchanged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Xaminals.Views
{
    public partial class CoastPage : ContentPage
    {

        // KANADA УКАЗАТЬ НОМЕР СТРАНЫ ЧИСЛО 36
        async void LoadCanadaPrice(string txtBxApiKey)
        {
            // The outer try catches failures that happen before parsing starts: a null key (reading
            // Length throws), a bad URI, or a network or HTTP error from GetResponseAsync. No
            // exception leaves this async void method.
            try
            {
                // An empty key skips everything and leaves the canada label untouched and visible.
                // A null key throws here and goes to the outer catch.
                if (txtBxApiKey.Length > 0)
                {
                    // The key and the GETSERVICE() result are joined into the query as plain text,
                    // with no escaping. The country is fixed at 36 for the canada label.
                    string queryString = "https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=36";
                    WebRequest req = WebRequest.Create(queryString);
                    // The reply is awaited, so a caller on the UI thread is not held for the round
                    // trip.
                    WebResponse resp = await req.GetResponseAsync();
                    using (Stream stream = resp.GetResponseStream())
                    {
                        StreamReader sr = new StreamReader(stream);
                        string reply = await sr.ReadToEndAsync();
                        string[] stringSeparators = new string[] { ":" };
                        // Splitting on ":" and later joining with "" only removes every colon from
                        // the reply. resultNUM is a shared field and keeps this reply until the
                        // next LoadXPrice call replaces it.
                        resultNUM = reply.Split(stringSeparators, StringSplitOptions.None);
                        resp.Close();
                    }
                    // The inner try covers only parsing. An exception from Remove, Split or
                    // int.Parse hides the label, the same as a failed request does.
                    try
                    {
                        // Заполнение внутреннего массива первой котировки
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        // Newline characters are removed after the colons, so the fixed offset
                        // below counts only the characters that remain.
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        // Joining a one-element array returns the same text, so this line only
                        // copies RES back into singleStringCODESTATUS.
                        singleStringCODESTATUS = string.Join("", new[] { RES });
                        // Drops the first 26 characters. A reply shorter than that throws
                        // ArgumentOutOfRangeException and lands in the catch below.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        // Keeps the text up to the first double quote, or all of it if there is no
                        // quote. The parses below succeed only if this is digits with an optional
                        // dot, such as "12.60".
                        singleStringCODESTATUS = RES.Split('"')[0];

                        // fraction is the first two digits after the dot, filled up with zeros, so
                        // it counts hundredths: "12.60" and "12.6" give "60", and a price with no
                        // dot gives "00".
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        // Это 1 Строка
                        string str = singleStringCODESTATUS.Split('.')[0];
                        // value1 is built only for the debug print below. The price comes from
                        // int.Parse(str), which throws on a non-digit instead of stopping at it.
                        string value1 = "";
                        foreach (var ch in str) // перебираем каждый символ строки
                        {
                            // The scan stops at the first non-digit, so "12a" gives "12". A text
                            // that starts with a non-digit leaves value1 empty, and TryParse then
                            // returns false.
                            if (ch < '0' || ch > '9') break; // если символ не из этого диапазона, стоп
                            value1 += ch; // собираем значащую подстроку
                        }
                        // number is not used after this check; only the console line depends on
                        // it.
                        if (int.TryParse(value1, out int number)) // если получилось распарсить
                        {
                            Console.WriteLine($"'{str}' --> '{value1}' --> {number}"); // печатаем успех, для дебага
                        }
                        // конец 1й части

                        int argf1 = int.Parse(str);
                        // argf1 is the whole-rouble part, and adding it to itself doubles the
                        // price as the markup. For "12.60", argf1 is 12 and summaF1 is 24.
                        summaF1 = argf1 + argf1;

                        // Это 2 Строка
                        string value2 = "";
                        // The same debug-only scan as above, this time run on the fractional text.
                        foreach (var ch in fraction) // перебираем каждый символ строки
                        {
                            if (ch < '0' || ch > '9') break; // если символ не из этого диапазона, стоп
                            value2 += ch; // собираем значащую подстроку
                        }
                        if (int.TryParse(value2, out int number2)) // если получилось распарсить
                        {
                            Console.WriteLine($"'{fraction}' --> '{value2}' --> {number2}"); // печатаем успех, для дебага
                        }
                        // конец 2й части

                        int argf2 = int.Parse(fraction);
                        // The fraction is doubled in the same way: "60" gives summaF2 = 120.
                        summaF2 = argf2 + argf2;

                        // блок расчета 1 и 2 заключительных строк
                        // если плюс в последней строке даст 100 и больше, то это увеличит первую строку на 1
                        if (summaF2 >= 100)
                        {
                            // A doubled fraction of 100 or more carries one into the whole part.
                            // Here 120 turns summaF1 from 24 into 25, so "12.60" is shown as
                            // "25.20".
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            // Remove(0, 1) drops only the leading digit of summaF2, the hundred
                            // already carried: "120" becomes "20".
                            hh3 = hh2.Remove(0, 1);
                        }
                        else if (summaF2 < 100)
                        {
                            // Below 100 there is no carry: "12.30" gives 24 and 60, shown as
                            // "24.60". The fraction is padded to two digits, so "12.03" is shown as
                            // "24.06".
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        // Формируем заключительную строку для листбокса
                        string canadaSUMM = string.Concat(hh1, '.', hh3);
                        // The label text is canadaCoast, then the doubled price, then RUB.
                        canada.Text = $"{canadaCoast}" + canadaSUMM + $"{RUB}";
                        canada.IsVisible = true;
                    }
                    // Если будет ошибка, отключаем котировку, чтобы не смущать
                    catch
                    {

                        // Disable View
                        canada.IsVisible = false;
                        // When parsing fails, the label is hidden and its text reset to the bare
                        // prefix, which drops any price left from an earlier successful call.
                        canada.Text = $"{canadaCoast}";

                    }
                }
            }
            catch
            {

                // Disable View
                canada.IsVisible = false;
                // A failed request or a null key hides the label in the same way. The text is
                // reset even though the view is no longer shown.
                canada.Text = $"{canadaCoast}";

            }
        }
        // KANADA УКАЗАТЬ НОМЕР СТРАНЫ ЧИСЛО 36



        // GANA УКАЗАТЬ НОМЕР СТРАНЫ ЧИСЛО 38
        async void LoadGhanaPrice(string txtBxApiKey)
        {
            // Same two-level guard as the canada method: this outer catch handles request failures
            // and the inner one handles parsing failures, and both hide the gana label.
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // Only the country value differs from the canada query: country=38, with the
                    // same key and service.
                    string queryString = "https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=38";
                    WebRequest req = WebRequest.Create(queryString);
                    WebResponse resp = await req.GetResponseAsync();
                    using (Stream stream = resp.GetResponseStream())
                    {
                        StreamReader sr = new StreamReader(stream);
                        string reply = await sr.ReadToEndAsync();
                        string[] stringSeparators = new string[] { ":" };
                        // The reply goes into the shared resultNUM field and replaces whatever an
                        // earlier LoadXPrice call left there.
                        resultNUM = reply.Split(stringSeparators, StringSplitOptions.None);
                        resp.Close();
                    }
                    try
                    {
                        // Заполнение внутреннего массива первой котировки
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", new[] { RES });
                        // A cleaned reply shorter than 26 characters throws here and hides gana
                        // through the inner catch.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];

                        // fraction is the first two digits after the dot, e.g. "7.45" gives "45".
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        // Это 1 Строка
                        string str = singleStringCODESTATUS.Split('.')[0];
                        string value1 = "";
                        foreach (var ch in str) // перебираем каждый символ строки
                        {
                            if (ch < '0' || ch > '9') break; // если символ не из этого диапазона, стоп
                            value1 += ch; // собираем значащую подстроку
                        }
                        if (int.TryParse(value1, out int number)) // если получилось распарсить
                        {
                            Console.WriteLine($"'{str}' --> '{value1}' --> {number}"); // печатаем успех, для дебага
                        }
                        // конец 1й части

                        int argf1 = int.Parse(str);
                        // Doubling the whole part: for "7.45", argf1 is 7 and summaF1 is 14.
                        summaF1 = argf1 + argf1;

                        // Это 2 Строка
                        string value2 = "";
                        foreach (var ch in fraction) // перебираем каждый символ строки
                        {
                            if (ch < '0' || ch > '9') break; // если символ не из этого диапазона, стоп
                            value2 += ch; // собираем значащую подстроку
                        }
                        if (int.TryParse(value2, out int number2)) // если получилось распарсить
                        {
                            Console.WriteLine($"'{fraction}' --> '{value2}' --> {number2}"); // печатаем успех, для дебага
                        }
                        // конец 2й части

                        int argf2 = int.Parse(fraction);
                        // "45" doubles to 90, which is below 100, so there is no carry and the
                        // label shows "14.90".
                        summaF2 = argf2 + argf2;

                        // блок расчета 1 и 2 заключительных строк
                        // если плюс в последней строке даст 100 и больше, то это увеличит первую строку на 1
                        if (summaF2 >= 100)
                        {
                            // A fraction such as "55" doubles to 110. The carry makes summaF1 15,
                            // and cutting the hundreds digit from "110" gives "15.10".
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
                        // Формируем заключительную строку для листбокса
                        string ganaSUMM = string.Concat(hh1, '.', hh3);
                        // The gana label gets ganaCoast, the doubled price, then RUB.
                        gana.Text = $"{ganaCoast}" + ganaSUMM + $"{RUB}";
                        gana.IsVisible = true;
                    }
                    // Если будет ошибка, отключаем котировку, чтобы не смущать
                    catch
                    {

                        // Disable View
                        gana.IsVisible = false;
                        // On a parse failure gana is hidden and its text becomes only its prefix.
                        gana.Text = $"{ganaCoast}";

                    }
                }
            }
            catch
            {

                // Disable View
                gana.IsVisible = false;
                // A request failure or null key hides gana the same way the inner catch does.
                gana.Text = $"{ganaCoast}";

            }
        }
        // GANA УКАЗАТЬ НОМЕР СТРАНЫ ЧИСЛО 38



        // UZBEKISTAN УКАЗАТЬ НОМЕР СТРАНЫ ЧИСЛО 40
        async void LoadUzbekistanPrice(string txtBxApiKey)
        {
            try
            {
                // An empty key returns without touching the uzbek label.
                if (txtBxApiKey.Length > 0)
                {
                    // The country is fixed at 40. GETSERVICE() is called again on every request,
                    // so a change in its result changes the query for all six countries.
                    string queryString = "https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=40";
                    WebRequest req = WebRequest.Create(queryString);
                    WebResponse resp = await req.GetResponseAsync();
                    // The using block disposes the response stream once the reply has been read
                    // and split.
                    using (Stream stream = resp.GetResponseStream())
                    {
                        StreamReader sr = new StreamReader(stream);
                        string reply = await sr.ReadToEndAsync();
                        string[] stringSeparators = new string[] { ":" };
                        resultNUM = reply.Split(stringSeparators, StringSplitOptions.None);
                        resp.Close();
                    }
                    try
                    {
                        // Заполнение внутреннего массива первой котировки
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", new[] { RES });
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        // Everything from the first double quote on is discarded. What remains
                        // must be digits and at most one dot for both parses below to succeed.
                        singleStringCODESTATUS = RES.Split('"')[0];

                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        // Это 1 Строка
                        string str = singleStringCODESTATUS.Split('.')[0];
                        // value1 and its loop only feed the debug line and have no effect on the
                        // price shown.
                        string value1 = "";
                        foreach (var ch in str) // перебираем каждый символ строки
                        {
                            if (ch < '0' || ch > '9') break; // если символ не из этого диапазона, стоп
                            value1 += ch; // собираем значащую подстроку
                        }
                        if (int.TryParse(value1, out int number)) // если получилось распарсить
                        {
                            Console.WriteLine($"'{str}' --> '{value1}' --> {number}"); // печатаем успех, для дебага
                        }
                        // конец 1й части

                        int argf1 = int.Parse(str);
                        // int.Parse(str) fails on a piece such as "3x" and hides uzbek, even
                        // though the digit scan above would have read "3" from it.
                        summaF1 = argf1 + argf1;

                        // Это 2 Строка
                        string value2 = "";
                        foreach (var ch in fraction) // перебираем каждый символ строки
                        {
                            if (ch < '0' || ch > '9') break; // если символ не из этого диапазона, стоп
                            value2 += ch; // собираем значащую подстроку
                        }
                        if (int.TryParse(value2, out int number2)) // если получилось распарсить
                        {
                            Console.WriteLine($"'{fraction}' --> '{value2}' --> {number2}"); // печатаем успех, для дебага
                        }
                        // конец 2й части

                        int argf2 = int.Parse(fraction);
                        // A case without carry: "3.20" gives summaF1 = 6 and summaF2 = 40, shown
                        // as "6.40".
                        summaF2 = argf2 + argf2;

                        // блок расчета 1 и 2 заключительных строк
                        // если плюс в последней строке даст 100 и больше, то это увеличит первую строку на 1
                        if (summaF2 >= 100)
                        {
                            // Exactly 100 also carries: "3.50" gives 6 and 100, which become 7 and
                            // "00", shown as "7.00".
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
                        // Формируем заключительную строку для листбокса
                        string uzbekSUMM = string.Concat(hh1, '.', hh3);
                        // The uzbek label gets uzbekCoast, the doubled price, then RUB.
                        uzbek.Text = $"{uzbekCoast}" + uzbekSUMM + $"{RUB}";
                        uzbek.IsVisible = true;
                    }
                    // Если будет ошибка, отключаем котировку, чтобы не смущать
                    catch
                    {

                        // Disable View
                        uzbek.IsVisible = false;
                        // A parse failure hides uzbek and leaves only its prefix as text.
                        uzbek.Text = $"{uzbekCoast}";

                    }
                }
            }
            catch
            {

                // Disable View
                uzbek.IsVisible = false;
                // A request failure or null key hides uzbek as well.
                uzbek.Text = $"{uzbekCoast}";

            }
        }
        // UZBEKISTAN УКАЗАТЬ НОМЕР СТРАНЫ ЧИСЛО 40



        // CHAD УКАЗАТЬ НОМЕР СТРАНЫ ЧИСЛО 42
        async void LoadChadPrice(string txtBxApiKey)
        {
            try
            {
                // An empty key leaves the chad label as it was. Only a non-empty key starts a
                // request.
                if (txtBxApiKey.Length > 0)
                {
                    // The country is fixed at 42. The rest of the query matches the other five
                    // methods.
                    string queryString = "https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=42";
                    WebRequest req = WebRequest.Create(queryString);
                    // The request is awaited, so the caller is not held until the reply or an error
                    // arrives.
                    WebResponse resp = await req.GetResponseAsync();
                    using (Stream stream = resp.GetResponseStream())
                    {
                        StreamReader sr = new StreamReader(stream);
                        string reply = await sr.ReadToEndAsync();
                        string[] stringSeparators = new string[] { ":" };
                        // After the colons are joined away, only colon-free text is passed on to
                        // the parsing steps.
                        resultNUM = reply.Split(stringSeparators, StringSplitOptions.None);
                        resp.Close();
                    }
                    try
                    {
                        // Заполнение внутреннего массива первой котировки
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", new[] { RES });
                        // The same fixed 26-character cut as the other countries. A short reply
                        // hides chad through the inner catch.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];

                        // If the kept text has no '.', str is the whole text and fraction is "00".
                        // For example, "5" gives a whole part of 10 and a fraction of 00, shown as
                        // "10.00".
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        // Это 1 Строка
                        string str = singleStringCODESTATUS.Split('.')[0];
                        string value1 = "";
                        foreach (var ch in str) // перебираем каждый символ строки
                        {
                            if (ch < '0' || ch > '9') break; // если символ не из этого диапазона, стоп
                            value1 += ch; // собираем значащую подстроку
                        }
                        if (int.TryParse(value1, out int number)) // если получилось распарсить
                        {
                            Console.WriteLine($"'{str}' --> '{value1}' --> {number}"); // печатаем успех, для дебага
                        }
                        // конец 1й части

                        int argf1 = int.Parse(str);
                        // int.Parse also throws OverflowException for a whole part beyond int
                        // range. The catch below handles it like any other parse failure.
                        summaF1 = argf1 + argf1;

                        // Это 2 Строка
                        string value2 = "";
                        foreach (var ch in fraction) // перебираем каждый символ строки
                        {
                            if (ch < '0' || ch > '9') break; // если символ не из этого диапазона, стоп
                            value2 += ch; // собираем значащую подстроку
                        }
                        if (int.TryParse(value2, out int number2)) // если получилось распарсить
                        {
                            Console.WriteLine($"'{fraction}' --> '{value2}' --> {number2}"); // печатаем успех, для дебага
                        }
                        // конец 2й части

                        int argf2 = int.Parse(fraction);
                        // The doubled fraction decides the carry: "30" gives 60, with no carry.
                        summaF2 = argf2 + argf2;

                        // блок расчета 1 и 2 заключительных строк
                        // если плюс в последней строке даст 100 и больше, то это увеличит первую строку на 1
                        if (summaF2 >= 100)
                        {
                            // A carry adds one to summaF1 before it is turned into text, so hh1
                            // already includes it.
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
                        // Формируем заключительную строку для листбокса
                        string chadSUMM = string.Concat(hh1, '.', hh3);
                        // The chad label gets chadCoast, the doubled price, then RUB.
                        chad.Text = $"{chadCoast}" + chadSUMM + $"{RUB}";
                        chad.IsVisible = true;
                    }
                    // Если будет ошибка, отключаем котировку, чтобы не смущать
                    catch
                    {

                        // Disable View
                        chad.IsVisible = false;
                        // A parse failure hides chad and resets its text to chadCoast alone.
                        chad.Text = $"{chadCoast}";

                    }
                }
            }
            catch
            {

                // Disable View
                chad.IsVisible = false;
                // A request failure or null key hides chad in the same way.
                chad.Text = $"{chadCoast}";

            }
        }
        // CHAD УКАЗАТЬ НОМЕР СТРАНЫ ЧИСЛО 42



        // GERMANY УКАЗАТЬ НОМЕР СТРАНЫ ЧИСЛО 43
        async void LoadGermanyPrice(string txtBxApiKey)
        {
            try
            {
                // An empty key makes no request and leaves the germany label visible with its
                // current text.
                if (txtBxApiKey.Length > 0)
                {
                    // The country is fixed at 43. The key and service are placed in the query just
                    // as in the other methods.
                    string queryString = "https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=43";
                    WebRequest req = WebRequest.Create(queryString);
                    WebResponse resp = await req.GetResponseAsync();
                    using (Stream stream = resp.GetResponseStream())
                    {
                        StreamReader sr = new StreamReader(stream);
                        string reply = await sr.ReadToEndAsync();
                        string[] stringSeparators = new string[] { ":" };
                        // resultNUM is overwritten here, so a value left by another country's call
                        // is never read by this method.
                        resultNUM = reply.Split(stringSeparators, StringSplitOptions.None);
                        resp.Close();
                    }
                    try
                    {
                        // Заполнение внутреннего массива первой котировки
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        // Newlines are removed before the cut, so a line break in the reply does
                        // not shift the 26-character offset.
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", new[] { RES });
                        // A reply shorter than 26 characters after cleaning throws here and hides
                        // germany.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];

                        // fraction is the two digits after the dot: "8.75" gives "75".
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        // Это 1 Строка
                        string str = singleStringCODESTATUS.Split('.')[0];
                        string value1 = "";
                        foreach (var ch in str) // перебираем каждый символ строки
                        {
                            if (ch < '0' || ch > '9') break; // если символ не из этого диапазона, стоп
                            value1 += ch; // собираем значащую подстроку
                        }
                        if (int.TryParse(value1, out int number)) // если получилось распарсить
                        {
                            Console.WriteLine($"'{str}' --> '{value1}' --> {number}"); // печатаем успех, для дебага
                        }
                        // конец 1й части

                        int argf1 = int.Parse(str);
                        // For "8.75", argf1 is 8 and the doubled whole part is 16.
                        summaF1 = argf1 + argf1;

                        // Это 2 Строка
                        string value2 = "";
                        foreach (var ch in fraction) // перебираем каждый символ строки
                        {
                            if (ch < '0' || ch > '9') break; // если символ не из этого диапазона, стоп
                            value2 += ch; // собираем значащую подстроку
                        }
                        if (int.TryParse(value2, out int number2)) // если получилось распарсить
                        {
                            Console.WriteLine($"'{fraction}' --> '{value2}' --> {number2}"); // печатаем успех, для дебага
                        }
                        // конец 2й части

                        int argf2 = int.Parse(fraction);
                        // "75" doubles to 150, which is 100 or more, so the carry branch below
                        // runs.
                        summaF2 = argf2 + argf2;

                        // блок расчета 1 и 2 заключительных строк
                        // если плюс в последней строке даст 100 и больше, то это увеличит первую строку на 1
                        if (summaF2 >= 100)
                        {
                            // summaF1 goes from 16 to 17, and hh1 is built after this increment.
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            // "150" loses its first digit and becomes "50", so "8.75" is shown as
                            // "17.50".
                            hh3 = hh2.Remove(0, 1);
                        }
                        else if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        // Формируем заключительную строку для листбокса
                        string germanySUMM = string.Concat(hh1, '.', hh3);
                        // The germany label gets germanyCoast, the doubled price, then RUB.
                        germany.Text = $"{germanyCoast}" + germanySUMM + $"{RUB}";
                        germany.IsVisible = true;
                    }
                    // Если будет ошибка, отключаем котировку, чтобы не смущать
                    catch
                    {

                        // Disable View
                        germany.IsVisible = false;
                        // A parse failure hides germany and leaves only the prefix.
                        germany.Text = $"{germanyCoast}";

                    }
                }
            }
            catch
            {

                // Disable View
                germany.IsVisible = false;
                // A request failure or null key hides germany in the same way.
                germany.Text = $"{germanyCoast}";

            }
        }
        // GERMANY УКАЗАТЬ НОМЕР СТРАНЫ ЧИСЛО 43



        // LITVA УКАЗАТЬ НОМЕР СТРАНЫ ЧИСЛО 44
        async void LoadLithuaniaPrice(string txtBxApiKey)
        {
            try
            {
                // An empty key skips the request and leaves the litva label unchanged.
                if (txtBxApiKey.Length > 0)
                {
                    // The country is fixed at 44, the last of the six country codes queried.
                    string queryString = "https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=44";
                    WebRequest req = WebRequest.Create(queryString);
                    WebResponse resp = await req.GetResponseAsync();
                    using (Stream stream = resp.GetResponseStream())
                    {
                        StreamReader sr = new StreamReader(stream);
                        string reply = await sr.ReadToEndAsync();
                        string[] stringSeparators = new string[] { ":" };
                        // This split writes the shared resultNUM field, which is read straight
                        // afterwards in the same call.
                        resultNUM = reply.Split(stringSeparators, StringSplitOptions.None);
                        resp.Close();
                    }
                    // This inner try covers the parsing only; request errors are handled by the
                    // outer catch.
                    try
                    {
                        // Заполнение внутреннего массива первой котировки
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", new[] { RES });
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        // The text after the first double quote is dropped, and only the part
                        // before it is parsed as the price.
                        singleStringCODESTATUS = RES.Split('"')[0];

                        // fraction holds the fraction text. Because int.Parse ignores leading
                        // zeros, "05" is read as 5.
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        // Это 1 Строка
                        string str = singleStringCODESTATUS.Split('.')[0];
                        string value1 = "";
                        foreach (var ch in str) // перебираем каждый символ строки
                        {
                            if (ch < '0' || ch > '9') break; // если символ не из этого диапазона, стоп
                            value1 += ch; // собираем значащую подстроку
                        }
                        if (int.TryParse(value1, out int number)) // если получилось распарсить
                        {
                            Console.WriteLine($"'{str}' --> '{value1}' --> {number}"); // печатаем успех, для дебага
                        }
                        // конец 1й части

                        int argf1 = int.Parse(str);
                        // The whole part is doubled: "20.05" gives 40.
                        summaF1 = argf1 + argf1;

                        // Это 2 Строка
                        string value2 = "";
                        foreach (var ch in fraction) // перебираем каждый символ строки
                        {
                            if (ch < '0' || ch > '9') break; // если символ не из этого диапазона, стоп
                            value2 += ch; // собираем значащую подстроку
                        }
                        if (int.TryParse(value2, out int number2)) // если получилось распарсить
                        {
                            Console.WriteLine($"'{fraction}' --> '{value2}' --> {number2}"); // печатаем успех, для дебага
                        }
                        // конец 2й части

                        int argf2 = int.Parse(fraction);
                        // The fraction 5 doubles to 10, so the label shows "40.10".
                        summaF2 = argf2 + argf2;

                        // блок расчета 1 и 2 заключительных строк
                        // если плюс в последней строке даст 100 и больше, то это увеличит первую строку на 1
                        if (summaF2 >= 100)
                        {
                            // The carry adds exactly one to the whole part whenever the doubled
                            // fraction reaches 100.
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            // Only the first character of hh2 is removed, leaving the rest as the
                            // fraction text.
                            hh3 = hh2.Remove(0, 1);
                        }
                        else if (summaF2 < 100)
                        {
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }
                        // Формируем заключительную строку для листбокса
                        string litvaSUMM = string.Concat(hh1, '.', hh3);
                        // The litva label gets litvaCoast, the doubled price, then RUB.
                        litva.Text = $"{litvaCoast}" + litvaSUMM + $"{RUB}";
                        litva.IsVisible = true;
                    }
                    // Если будет ошибка, отключаем котировку, чтобы не смущать
                    catch
                    {

                        // Disable View
                        litva.IsVisible = false;
                        // A parse failure hides litva and resets its text to litvaCoast.
                        litva.Text = $"{litvaCoast}";

                    }
                }
            }
            catch
            {

                // Disable View
                litva.IsVisible = false;
                // A request failure or null key hides litva the same way, which completes the
                // pattern shared by all six country methods.
                litva.Text = $"{litvaCoast}";

            }
        }
        // LITVA УКАЗАТЬ НОМЕР СТРАНЫ ЧИСЛО 44



    }
}
