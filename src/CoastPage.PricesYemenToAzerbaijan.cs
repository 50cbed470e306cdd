/*
 * Queries the SMS-verification service's getPrices action for one country at a time, cuts the
 * price out of the raw response text, doubles it and writes it into that country's label, or hides
 * the label when any step throws. Each LoadXPrice method hard-codes its country number in the
 * URL, its target label and its caption field, and all of them run the same pipeline: an awaited
 * HTTP GET, colon stripping, newline removal, a fixed-length prefix cut, a cut at the first double
 * quote, then separate doubling of the integer part and of the digits after the dot. The
 * intermediate values live in fields shared by every method (resultNUM, singleStringCODESTATUS,
 * RES, summaF1, summaF2, hh1 to hh3), so each call overwrites what the previous one left. Every
 * step after the read runs without another await, so on the main thread no other method cuts in
 * while one is using those fields.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xamarin.Essentials;
using Xamarin.Forms;


namespace Xaminals.Views
{
    public partial class CoastPage : ContentPage
    {
        /// <summary>
        /// Shows the doubled price for country 30 in the yemen label, or hides that label. An empty
        /// key does nothing and leaves the label as it was. A null key throws on Length and lands
        /// in the outer catch, which hides the label.
        /// </summary>
        private async void LoadYemenPrice(string txtBxApiKey)
        {
            // The outer try catches failures of the request itself, such as a network error, an
            // HTTP error status that GetResponseAsync raises as a WebException, or a null key. All
            // of them hide the label in the same way the parse failures do.
            try
            {
                // Only a non-empty key triggers a request. There is no else branch, so with an
                // empty key the label keeps its current text and visibility.
                if (txtBxApiKey.Length > 0)
                {
                    // The key and the result of GETSERVICE() are concatenated into the query
                    // string as they are. The country number is fixed per method, here 30.
                    var httpWebRequest = (HttpWebRequest)WebRequest.Create(
                        "https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=30");
                    // The answer is awaited, so the caller's thread is free during the round trip;
                    // the method returns to its caller here.
                    HttpWebResponse response = (HttpWebResponse)await httpWebRequest.GetResponseAsync();
                    using (var streamReader = new StreamReader(response.GetResponseStream()))
                    {
                        // The whole body is read into memory before any parsing starts.
                        var resultString = await streamReader.ReadToEndAsync();
                        char[] delimiterChars = { ':' };
                        // Splitting on ':' and then joining with an empty separator removes every
                        // colon from the body. The later prefix length of 26 therefore counts
                        // characters of the text with colons and newlines already gone.
                        resultNUM = resultString.Split(delimiterChars);
                        response.Close();
                    }

                    // Every step below can throw. Remove throws when the cleaned text is shorter
                    // than 26 characters, and int.Parse throws when a cut part is not plain
                    // digits, as with an error reply. Any such throw ends in the inner catch,
                    // which hides the label.
                    try
                    {
                        //FROM HERE ON CUTTING OPERATIONS

                        //forcing array content to single var string CODE
                        singleStringCODESTATUS = string.Join("", resultNUM);

                        //new line removing part in case there will be new line
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");

                        //saving changes and convert to string
                        singleStringCODESTATUS = string.Join("", new string[] { RES });

                        //cutting of beginning of the string
                        RES = singleStringCODESTATUS.Remove(0, 26);

                        //split at " to get price only and convert to string
                        singleStringCODESTATUS = RES.Split('"')[0];


                        //two digits after the . of singleStringCODESTATUS
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        // This is the integer part of the price, the text before the first '.'.
                        // For a price of "12.50" it is "12".
                        string text = singleStringCODESTATUS.Split('.')[0];
                        string value = "";


                        // Collects the leading decimal digits of the integer part and stops at the
                        // first other character.
                        foreach (char c in text)
                            if (c >= '0' && c <= '9')
                                value += c;
                            else
                                break;
                        // Writes the integer text, its digit prefix and the parsed number to the
                        // console only when the prefix parses. The label text below is computed
                        // from int.Parse instead.
                        if (int.TryParse(value, out int parsed))
                            Console.WriteLine($"'{text}' --> '{value}' --> {parsed}");

                        //dubble for price
                        int oneInt = int.Parse(singleStringCODESTATUS.Split('.')[0]);
                        // Doubles the integer part, so "12" gives 24. int.Parse throws on an empty
                        // or non-numeric part, and the inner catch turns that into a hidden label.
                        summaF1 = oneInt + oneInt;



                        // fraction holds the first two digits after the '.', filled up with
                        // zeros, so they count as hundredths: "50" for "12.50" and for "12.5", and
                        // "00" for a price with no '.'.
                        string value2 = "";

                        // Runs the same leading-digit scan on the fraction text.
                        foreach (char c in fraction)
                            if (c >= '0' && c <= '9')
                                value2 += c;
                            else
                                break;
                        if (int.TryParse(value2, out int parsed2))
                            Console.WriteLine($"'{fraction}' --> '{value2}' --> {parsed2}");

                        //dubble for fraction
                        int oneInt2 = int.Parse(fraction);
                        // Doubles the fraction digits as a whole number: "50" gives 100, "30"
                        // gives 60 and "75" gives 150.
                        summaF2 = oneInt2 + oneInt2;





                        //fraction condition behavior
                        if (summaF2 >= 100)
                        {
                            //this will clean up fraction so that only two digits after the . is presented
                            summaF1 = summaF1 + 1;
                            // When the doubled fraction reaches 100, one unit has already been
                            // carried into summaF1. For "12.75" the integer becomes 24 + 1 = 25.
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            // Dropping the first character of hh2 removes the carried digit, so
                            // 150 becomes "50" and "12.75" prints as "25.50". Likewise "12.50"
                            // gives 100, then "00", then "25.00".
                            hh3 = hh2.Remove(0, 1);
                        }

                        else if (summaF2 < 100)
                        {
                            //regular behaveor 
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            // Below 100, the doubled fraction is used padded to two digits. "12.30"
                            // gives 60 and prints as "24.60", and "12.03" prints as "24.06".
                            hh3 = hh2.PadLeft(2, '0');
                        }


                        // The label shows its caption field, this dotted price and the RUB field
                        // in that order.
                        string price = hh1 + "." + hh3;

                        //printing price
                        yemen.Text = yemenCoast + price + RUB;
                        yemen.IsVisible = true;
                    }
                    catch
                    {
                        // On a parse failure, the label is hidden and reset to its caption alone,
                        // so no earlier price remains in it.
                        yemen.IsVisible = false;
                        yemen.Text = yemenCoast;
                    }
                }
            }
            catch
            {
                // A request failure gets the same treatment as a parse failure: hidden label,
                // caption only.
                yemen.IsVisible = false;
                yemen.Text = yemenCoast;
            }

        }





        /// <summary>
        /// Runs the country 30 pipeline for country 31 and writes to the southafr label with the
        /// southafrCoast caption.
        /// </summary>
        private async void LoadSouthAfricaPrice(string txtBxApiKey)
        {
            try
            {
                // An empty key returns without touching southafr. A null key throws here and is
                // caught below.
                if (txtBxApiKey.Length > 0)
                {
                    var httpWebRequest = (HttpWebRequest)WebRequest.Create(
                        "https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=31");
                    // This call is awaited. Any exception it throws, including one for an error
                    // status, skips the parsing entirely and goes to the outer catch.
                    HttpWebResponse response = (HttpWebResponse)await httpWebRequest.GetResponseAsync();
                    using (var streamReader = new StreamReader(response.GetResponseStream()))
                    {
                        var resultString = await streamReader.ReadToEndAsync();
                        char[] delimiterChars = { ':' };
                        // This overwrites the shared resultNUM field. The parsing below reads that
                        // field, not a local, so it depends on this assignment coming first.
                        resultNUM = resultString.Split(delimiterChars);
                        response.Close();
                    }

                    // The prefix cut below also removes 26 characters, the same as for countries
                    // 30, 32, 34 and 35.
                    try
                    {
                        //FROM HERE ON CUTTING OPERATIONS

                        //forcing array content to single var string CODE
                        singleStringCODESTATUS = string.Join("", resultNUM);

                        //new line removing part in case there will be new line
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");

                        //saving changes and convert to string
                        singleStringCODESTATUS = string.Join("", new string[] { RES });

                        //cutting of beginning of the string
                        RES = singleStringCODESTATUS.Remove(0, 26);

                        //split at " to get price only and convert to string
                        singleStringCODESTATUS = RES.Split('"')[0];


                        //two digits after the . of singleStringCODESTATUS
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        // The integer part comes before the first '.'. The fraction comes from
                        // fraction, computed just above.
                        string text = singleStringCODESTATUS.Split('.')[0];
                        string value = "";


                        foreach (char c in text)
                            if (c >= '0' && c <= '9')
                                value += c;
                            else
                                break;
                        if (int.TryParse(value, out int parsed))
                            Console.WriteLine($"'{text}' --> '{value}' --> {parsed}");

                        //dubble for price
                        int oneInt = int.Parse(singleStringCODESTATUS.Split('.')[0]);
                        // The integer part is doubled into the shared summaF1 field, which the
                        // carry step below may still raise by one.
                        summaF1 = oneInt + oneInt;



                        string value2 = "";

                        foreach (char c in fraction)
                            if (c >= '0' && c <= '9')
                                value2 += c;
                            else
                                break;
                        if (int.TryParse(value2, out int parsed2))
                            Console.WriteLine($"'{fraction}' --> '{value2}' --> {parsed2}");

                        //dubble for fraction
                        int oneInt2 = int.Parse(fraction);
                        // The doubled fraction goes into the shared summaF2 field. Its value alone
                        // decides between the carry branch and the plain branch.
                        summaF2 = oneInt2 + oneInt2;





                        //fraction condition behavior
                        if (summaF2 >= 100)
                        {
                            //this will clean up fraction so that only two digits after the . is presented
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            // Strips the leading '1' of a three-character value such as "150". With
                            // the fraction cut to two digits, summaF2 is at most 198.
                            hh3 = hh2.Remove(0, 1);
                        }

                        else if (summaF2 < 100)
                        {
                            //regular behaveor 
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            // A single-digit result gets its leading zero back, so a fraction of
                            // "03" doubles to 6 and prints as ".06".
                            hh3 = hh2.PadLeft(2, '0');
                        }


                        // Builds the price text from hh1 and hh3, which both branches above set
                        // before this line.
                        string price = hh1 + "." + hh3;

                        //printing price
                        southafr.Text = southafrCoast + price + RUB;
                        southafr.IsVisible = true;
                    }
                    catch
                    {
                        // Any throw from the parsing hides southafr and leaves only its caption.
                        southafr.IsVisible = false;
                        southafr.Text = southafrCoast;
                    }
                }
            }
            catch
            {
                // Request failures for country 31 hide southafr in the same way.
                southafr.IsVisible = false;
                southafr.Text = southafrCoast;
            }

        }





        /// <summary>
        /// Runs the same request-and-double pipeline for country 32 and writes to the rumin label
        /// with the ruminCoast caption.
        /// </summary>
        private async void LoadRomaniaPrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // The query differs from the other methods only in country=32.
                    var httpWebRequest = (HttpWebRequest)WebRequest.Create(
                        "https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=32");
                    // The response is only closed inside the using block. If reading throws before
                    // Close, the exception reaches the outer catch.
                    HttpWebResponse response = (HttpWebResponse)await httpWebRequest.GetResponseAsync();
                    using (var streamReader = new StreamReader(response.GetResponseStream()))
                    {
                        var resultString = await streamReader.ReadToEndAsync();
                        char[] delimiterChars = { ':' };
                        // Colons are dropped by this split and the join that follows, before the
                        // newline removal.
                        resultNUM = resultString.Split(delimiterChars);
                        response.Close();
                    }

                    // Inside this try, a failed Remove or int.Parse hides rumin. The fields set
                    // before the failure keep their partial values until the next call overwrites
                    // them.
                    try
                    {
                        //FROM HERE ON CUTTING OPERATIONS

                        //forcing array content to single var string CODE
                        singleStringCODESTATUS = string.Join("", resultNUM);

                        //new line removing part in case there will be new line
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");

                        //saving changes and convert to string
                        singleStringCODESTATUS = string.Join("", new string[] { RES });

                        //cutting of beginning of the string
                        RES = singleStringCODESTATUS.Remove(0, 26);

                        //split at " to get price only and convert to string
                        singleStringCODESTATUS = RES.Split('"')[0];


                        //two digits after the . of singleStringCODESTATUS
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        // For "7.25" this is "7", which doubles to 14.
                        string text = singleStringCODESTATUS.Split('.')[0];
                        string value = "";


                        foreach (char c in text)
                            if (c >= '0' && c <= '9')
                                value += c;
                            else
                                break;
                        if (int.TryParse(value, out int parsed))
                            Console.WriteLine($"'{text}' --> '{value}' --> {parsed}");

                        //dubble for price
                        int oneInt = int.Parse(singleStringCODESTATUS.Split('.')[0]);
                        // Continuing "7.25": summaF1 becomes 14.
                        summaF1 = oneInt + oneInt;



                        string value2 = "";

                        foreach (char c in fraction)
                            if (c >= '0' && c <= '9')
                                value2 += c;
                            else
                                break;
                        if (int.TryParse(value2, out int parsed2))
                            Console.WriteLine($"'{fraction}' --> '{value2}' --> {parsed2}");

                        //dubble for fraction
                        int oneInt2 = int.Parse(fraction);
                        // Continuing "7.25": the fraction "25" doubles to 50, below 100, so the
                        // plain branch applies and the text becomes "14.50".
                        summaF2 = oneInt2 + oneInt2;





                        //fraction condition behavior
                        if (summaF2 >= 100)
                        {
                            //this will clean up fraction so that only two digits after the . is presented
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            // In the carry branch, "7.60" gives 120, so hh3 is "20", summaF1 is 15
                            // and the text is "15.20".
                            hh3 = hh2.Remove(0, 1);
                        }

                        else if (summaF2 < 100)
                        {
                            //regular behaveor 
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }


                        // Both branches leave hh1 and hh3 ready to join here.
                        string price = hh1 + "." + hh3;

                        //printing price
                        rumin.Text = ruminCoast + price + RUB;
                        rumin.IsVisible = true;
                    }
                    catch
                    {
                        // Parse failure for country 32: rumin is hidden and shows only its
                        // caption.
                        rumin.IsVisible = false;
                        rumin.Text = ruminCoast;
                    }
                }
            }
            catch
            {
                // Request failure for country 32 is handled the same way.
                rumin.IsVisible = false;
                rumin.Text = ruminCoast;
            }

        }





        /// <summary>
        /// Runs the same pipeline for country 34 and writes to the estonia label with the
        /// estoniaCoast caption.
        /// </summary>
        private async void LoadEstoniaPrice(string txtBxApiKey)
        {
            try
            {
                // Nothing is requested for an empty key, so estonia keeps what it showed before.
                if (txtBxApiKey.Length > 0)
                {
                    var httpWebRequest = (HttpWebRequest)WebRequest.Create(
                        "https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=34");
                    // Awaits the server's answer. Exceptions go to the outer catch below.
                    HttpWebResponse response = (HttpWebResponse)await httpWebRequest.GetResponseAsync();
                    using (var streamReader = new StreamReader(response.GetResponseStream()))
                    {
                        var resultString = await streamReader.ReadToEndAsync();
                        char[] delimiterChars = { ':' };
                        resultNUM = resultString.Split(delimiterChars);
                        // Close is called while the reader is still open. The using block then
                        // disposes the reader.
                        response.Close();
                    }

                    // Runs the same cut sequence with a 26-character prefix.
                    try
                    {
                        //FROM HERE ON CUTTING OPERATIONS

                        //forcing array content to single var string CODE
                        singleStringCODESTATUS = string.Join("", resultNUM);

                        //new line removing part in case there will be new line
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");

                        //saving changes and convert to string
                        singleStringCODESTATUS = string.Join("", new string[] { RES });

                        //cutting of beginning of the string
                        RES = singleStringCODESTATUS.Remove(0, 26);

                        //split at " to get price only and convert to string
                        singleStringCODESTATUS = RES.Split('"')[0];


                        //two digits after the . of singleStringCODESTATUS
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        string text = singleStringCODESTATUS.Split('.')[0];
                        string value = "";


                        foreach (char c in text)
                            if (c >= '0' && c <= '9')
                                value += c;
                            else
                                break;
                        if (int.TryParse(value, out int parsed))
                            Console.WriteLine($"'{text}' --> '{value}' --> {parsed}");

                        //dubble for price
                        int oneInt = int.Parse(singleStringCODESTATUS.Split('.')[0]);
                        // The doubled integer part is kept in summaF1 for the carry logic below.
                        summaF1 = oneInt + oneInt;



                        string value2 = "";

                        foreach (char c in fraction)
                            if (c >= '0' && c <= '9')
                                value2 += c;
                            else
                                break;
                        if (int.TryParse(value2, out int parsed2))
                            Console.WriteLine($"'{fraction}' --> '{value2}' --> {parsed2}");

                        //dubble for fraction
                        int oneInt2 = int.Parse(fraction);
                        // summaF2 is at least 0 here, because the digits came through int.Parse of
                        // a digit-only cut. A leading '-' would also parse, though.
                        summaF2 = oneInt2 + oneInt2;





                        //fraction condition behavior
                        if (summaF2 >= 100)
                        {
                            //this will clean up fraction so that only two digits after the . is presented
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            // Removing one character from a two-digit value such as 100 or 150
                            // after the carry leaves two digits.
                            hh3 = hh2.Remove(0, 1);
                        }

                        else if (summaF2 < 100)
                        {
                            //regular behaveor 
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }


                        // Combines the doubled integer and fraction into one dotted string.
                        string price = hh1 + "." + hh3;

                        //printing price
                        estonia.Text = estoniaCoast + price + RUB;
                        estonia.IsVisible = true;
                    }
                    catch
                    {
                        // estonia is hidden on a parse failure, and its text falls back to the
                        // caption.
                        estonia.IsVisible = false;
                        estonia.Text = estoniaCoast;
                    }
                }
            }
            catch
            {
                // estonia is hidden on a request failure as well.
                estonia.IsVisible = false;
                estonia.Text = estoniaCoast;
            }

        }





        /// <summary>
        /// Runs the same pipeline for country 129 and writes to the greece label with the
        /// greeceCoast caption. Its prefix cut differs from the other countries.
        /// </summary>
        private async void LoadGreecePrice(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    var httpWebRequest = (HttpWebRequest)WebRequest.Create(
                        "https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=129");
                    // An awaited request with country=129. This is the only country number here
                    // that has three digits.
                    HttpWebResponse response = (HttpWebResponse)await httpWebRequest.GetResponseAsync();
                    using (var streamReader = new StreamReader(response.GetResponseStream()))
                    {
                        var resultString = await streamReader.ReadToEndAsync();
                        char[] delimiterChars = { ':' };
                        // Colons are stripped from the body as in the other methods.
                        resultNUM = resultString.Split(delimiterChars);
                        response.Close();
                    }

                    // The prefix cut below removes 27 characters rather than 26, one more than for
                    // the two-digit countries. A reply shorter than 27 characters throws and hides
                    // greece.
                    try
                    {
                        //FROM HERE ON CUTTING OPERATIONS

                        //forcing array content to single var string CODE
                        singleStringCODESTATUS = string.Join("", resultNUM);

                        //new line removing part in case there will be new line
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");

                        //saving changes and convert to string
                        singleStringCODESTATUS = string.Join("", new string[] { RES });

                        //cutting of beginning of the string
                        RES = singleStringCODESTATUS.Remove(0, 27);

                        //split at " to get price only and convert to string
                        singleStringCODESTATUS = RES.Split('"')[0];


                        //two digits after the . of singleStringCODESTATUS
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        // The integer part is taken from whatever remains after the 27-character
                        // cut and the split at '"'.
                        string text = singleStringCODESTATUS.Split('.')[0];
                        string value = "";


                        foreach (char c in text)
                            if (c >= '0' && c <= '9')
                                value += c;
                            else
                                break;
                        if (int.TryParse(value, out int parsed))
                            Console.WriteLine($"'{text}' --> '{value}' --> {parsed}");

                        //dubble for price
                        int oneInt = int.Parse(singleStringCODESTATUS.Split('.')[0]);
                        // The integer part is doubled, so "3.40" gives 6 here.
                        summaF1 = oneInt + oneInt;



                        string value2 = "";

                        foreach (char c in fraction)
                            if (c >= '0' && c <= '9')
                                value2 += c;
                            else
                                break;
                        if (int.TryParse(value2, out int parsed2))
                            Console.WriteLine($"'{fraction}' --> '{value2}' --> {parsed2}");

                        //dubble for fraction
                        int oneInt2 = int.Parse(fraction);
                        // Continuing "3.40": the fraction 40 doubles to 80, giving "6.80".
                        summaF2 = oneInt2 + oneInt2;





                        //fraction condition behavior
                        if (summaF2 >= 100)
                        {
                            //this will clean up fraction so that only two digits after the . is presented
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            // With "3.55", the fraction doubles to 110, becomes "10", and the
                            // integer becomes 7, giving "7.10".
                            hh3 = hh2.Remove(0, 1);
                        }

                        else if (summaF2 < 100)
                        {
                            //regular behaveor 
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }


                        // The final price text is joined here before it goes into the greece
                        // label.
                        string price = hh1 + "." + hh3;

                        //printing price
                        greece.Text = greeceCoast + price + RUB;
                        greece.IsVisible = true;
                    }
                    catch
                    {
                        // A parse failure for country 129 hides greece and leaves only its
                        // caption.
                        greece.IsVisible = false;
                        greece.Text = greeceCoast;
                    }
                }
            }
            catch
            {
                // A request failure for country 129 is handled the same way.
                greece.IsVisible = false;
                greece.Text = greeceCoast;
            }

        }





        /// <summary>
        /// Runs the same pipeline for country 35 and writes to the azerb label with the azerbCoast
        /// caption.
        /// </summary>
        private async void LoadAzerbaijanPrice(string txtBxApiKey)
        {
            try
            {
                // An empty key skips the request and leaves azerb unchanged.
                if (txtBxApiKey.Length > 0)
                {
                    var httpWebRequest = (HttpWebRequest)WebRequest.Create(
                        "https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=35");
                    // Awaits country 35's reply.
                    HttpWebResponse response = (HttpWebResponse)await httpWebRequest.GetResponseAsync();
                    using (var streamReader = new StreamReader(response.GetResponseStream()))
                    {
                        var resultString = await streamReader.ReadToEndAsync();
                        char[] delimiterChars = { ':' };
                        resultNUM = resultString.Split(delimiterChars);
                        // The body has already been split into resultNUM by this point, so closing
                        // the response does not affect the parsing.
                        response.Close();
                    }

                    // The 26-character prefix cut and the quote split produce the price text for
                    // country 35.
                    try
                    {
                        //FROM HERE ON CUTTING OPERATIONS

                        //forcing array content to single var string CODE
                        singleStringCODESTATUS = string.Join("", resultNUM);

                        //new line removing part in case there will be new line
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");

                        //saving changes and convert to string
                        singleStringCODESTATUS = string.Join("", new string[] { RES });

                        //cutting of beginning of the string
                        RES = singleStringCODESTATUS.Remove(0, 26);

                        //split at " to get price only and convert to string
                        singleStringCODESTATUS = RES.Split('"')[0];


                        //two digits after the . of singleStringCODESTATUS
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        string text = singleStringCODESTATUS.Split('.')[0];
                        string value = "";


                        foreach (char c in text)
                            if (c >= '0' && c <= '9')
                                value += c;
                            else
                                break;
                        if (int.TryParse(value, out int parsed))
                            Console.WriteLine($"'{text}' --> '{value}' --> {parsed}");

                        //dubble for price
                        int oneInt = int.Parse(singleStringCODESTATUS.Split('.')[0]);
                        // The integer part is doubled. "0.45" gives 0 here.
                        summaF1 = oneInt + oneInt;



                        string value2 = "";

                        foreach (char c in fraction)
                            if (c >= '0' && c <= '9')
                                value2 += c;
                            else
                                break;
                        if (int.TryParse(value2, out int parsed2))
                            Console.WriteLine($"'{fraction}' --> '{value2}' --> {parsed2}");

                        //dubble for fraction
                        int oneInt2 = int.Parse(fraction);
                        // Continuing "0.45": the fraction 45 doubles to 90, so no carry applies
                        // and the text is "0.90".
                        summaF2 = oneInt2 + oneInt2;





                        //fraction condition behavior
                        if (summaF2 >= 100)
                        {
                            //this will clean up fraction so that only two digits after the . is presented
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            // With "0.50", the fraction doubles to 100, which becomes "00", and
                            // the integer becomes 1, giving "1.00".
                            hh3 = hh2.Remove(0, 1);
                        }

                        else if (summaF2 < 100)
                        {
                            //regular behaveor 
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }


                        // The doubled price is joined here for the azerb label.
                        string price = hh1 + "." + hh3;

                        //printing price
                        azerb.Text = azerbCoast + price + RUB;
                        azerb.IsVisible = true;
                    }
                    catch
                    {
                        // A parse failure hides azerb and resets its text to the caption.
                        azerb.IsVisible = false;
                        azerb.Text = azerbCoast;
                    }
                }
            }
            catch
            {
                // A request failure for country 35 also hides azerb.
                azerb.IsVisible = false;
                azerb.Text = azerbCoast;
            }

        }

    }
}
