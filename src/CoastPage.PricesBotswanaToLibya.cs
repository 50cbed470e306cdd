/*
 * Asks the price endpoint about one country per method and shows the result on that country's
 * label. Each method sends a fixed country value plus the service code from GETSERVICE, then
 * cleans the reply and cuts it down to one number. It splits that number at the dot, doubles the
 * whole and fractional parts separately with a carry, and writes prefix + price + RUB to the
 * label. All six methods use the same page fields (resultNUM, singleStringCODESTATUS, RES,
 * summaF1, summaF2, hh1 to hh3) as scratch space, so those fields only hold meaningful values
 * during a single call. Any failure hides the country's label instead of leaving a partial value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xamarin.Forms;
using Xaminals.Services;

namespace Xaminals.Views
{
    public partial class CoastPage : ContentPage
    {
        /// <summary>
        /// Fills the Botswana label. It is declared async void and awaits the request and the read,
        /// so it returns to its caller at the first await, and since every exception is caught
        /// inside, nothing reaches the caller. An empty key leaves the label untouched, while a
        /// null key throws on Length and ends in the outer catch, which hides the label.
        /// </summary>
        public async void Botswana_price(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // The key and the result of GETSERVICE are concatenated into the query string
                    // as they are. The country value is the only part of the URL that differs
                    // between the six methods. An exception thrown by GETSERVICE is also covered
                    // by the outer try.
                    string url = "https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=123";

                    WebRequest request = WebRequest.Create(url);
                    // The reply is awaited. A network failure or an HTTP error status raises
                    // WebException here, and the outer catch turns that into a hidden label.
                    WebResponse response = await request.GetResponseAsync();
                    using (Stream data = response.GetResponseStream())
                    {
                        // The whole body is read into one string before any parsing starts.
                        string reply = await new StreamReader(data).ReadToEndAsync();

                        // Splitting on ':' and then joining the pieces with an empty separator
                        // below removes every colon from the reply. The pieces wait in the shared
                        // resultNUM field between the two try blocks.
                        resultNUM = reply.Split(':');
                        response.Close();
                    }

                    // Reading errors have their own try, so a reply that arrives but cannot be
                    // read as a price hides the label the same way a failed request does.
                    try
                    {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        // Removes every newline character. Only \n is in the character class, so a
                        // carriage return stays in the text.
                        RES = Regex.Replace(singleStringCODESTATUS.ToString(), "[\\n]", "");
                        // Joining a single string with an empty separator returns the same text,
                        // so this only copies RES back into singleStringCODESTATUS.
                        singleStringCODESTATUS = string.Join("", RES);

                        // Cuts a fixed prefix of 27 characters from the cleaned text. A shorter
                        // reply makes Remove throw ArgumentOutOfRangeException, which the inner
                        // catch handles.
                        RES = singleStringCODESTATUS.Remove(0, 27);
                        // Keeps only the text before the first double quote. If there is no quote,
                        // the whole remainder is kept.
                        var parts = RES.Split('"');
                        singleStringCODESTATUS = parts[0];

                        // The fractional part is taken from this copy and the whole part from the
                        // original. Both fields refer to the same text.

                        // fraction is the first two digits after the dot, filled up with zeros,
                        // so it counts hundredths. For example, '12.75' gives '75', '12.5' gives
                        // '50' and '12' gives '00'.
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        // The whole part is the text before the first dot, so '12.75' gives '12'.
                        string input = singleStringCODESTATUS.Split('.')[0];

                        // Collects the run of leading digits and stops at the first non-digit. The
                        // collected text feeds only the log line below.
                        string number = "";
                        foreach (char c in input)
                        {
                            if (c >= '0' && c <= '9') // Check if the character is a digit
                                number += c; //append it
                            else
                                break;  // Quit the loop now
                        }

                        int result;
                        // TryParse only decides whether to log. An empty or oversized digit run
                        // just skips the Console line and changes no state.
                        if (int.TryParse(number, out result))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", input, number, result));
                        }

                        // int.Parse works on the full piece, not on the collected digits, so any
                        // stray non-digit text throws FormatException and hides the label.
                        // Doubling '12' gives summaF1 = 24.
                        int n = int.Parse(input.ToString());
                        summaF1 = n + n;

                        string number_2 = "";
                        // Same leading-digit scan for the fractional text. Like the first scan, it
                        // only feeds the log line.
                        foreach (char c in fraction)
                        {
                            if (c >= '0' && c <= '9') // Check if the character is a digit
                                number_2 += c; //append it
                            else
                                break;  // Quit the loop now
                        }

                        int result_2;
                        if (int.TryParse(number_2, out result_2))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, number_2, result_2));
                        }

                        // The fractional text is parsed and doubled the same way: '75' gives
                        // summaF2 = 150.
                        int m = int.Parse(fraction.ToString());
                        summaF2 = m + m;

                        // A doubled fraction of 100 or more carries one unit into the whole part,
                        // and the fraction text loses its leading digit. For 12.75 this gives
                        // summaF1 = 24 + 1 = 25, hh2 = '150' and hh3 = '50', so the label shows
                        // '25.50'.
                        if (summaF2 >= 100)
                        {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);
                        }
                        else if (summaF2 < 100)
                        {
                            // No carry is needed below 100. For 12.30, 30 doubles to 60, so the
                            // label shows '24.60'; PadLeft keeps two digits, so 12.02 shows
                            // '24.04'.
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }

                        // Joins the whole and fractional strings with a dot. hh1 and hh3 are
                        // shared fields and keep this call's values only until the next method
                        // overwrites them.
                        string price = hh1 + "." + hh3;

                        // The prefix field, the price and the RUB field are concatenated directly,
                        // with no separator added here.
                        Botswana.Text = BotswanaCoast + price + RUB;
                        Botswana.IsVisible = true;

                    }
                    catch
                    {
                        // A reading failure hides the label and resets its text to the bare
                        // prefix, so no price from an earlier call remains if the label is made
                        // visible again.
                        Botswana.IsVisible = false;
                        Botswana.Text = BotswanaCoast;
                    }
                }
            }
            catch
            {
                // Reached for a null key, a failed request or a failed read. It uses the same
                // reset as the inner catch, so the label never shows a half-built price.
                Botswana.IsVisible = false;
                Botswana.Text = BotswanaCoast;
            }

        }

        /// <summary>
        /// Fills the Brunei label with the same steps as Botswana_price. Only the country value,
        /// the target label and its prefix field differ.
        /// </summary>
        public async void Brunei_price(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // This country value decides which prices reach the Brunei label. Nothing else
                    // in the method checks that the two match.
                    string url = "https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=121";

                    WebRequest request = WebRequest.Create(url);
                    WebResponse response = await request.GetResponseAsync();
                    using (Stream data = response.GetResponseStream())
                    {
                        string reply = await new StreamReader(data).ReadToEndAsync();

                        // Overwrites whatever resultNUM held from an earlier method, so the
                        // parsing below always reads this call's reply.
                        resultNUM = reply.Split(':');
                        response.Close();
                    }

                    try
                    {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS.ToString(), "[\\n]", "");
                        singleStringCODESTATUS = string.Join("", RES);

                        // Same 27-character cut as in the other methods. A change in the reply's
                        // prefix length has to be made in all six methods.
                        RES = singleStringCODESTATUS.Remove(0, 27);
                        var parts = RES.Split('"');
                        singleStringCODESTATUS = parts[0];


                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        string input = singleStringCODESTATUS.Split('.')[0];

                        string number = "";
                        foreach (char c in input)
                        {
                            if (c >= '0' && c <= '9') // Check if the character is a digit
                                number += c; //append it
                            else
                                break;  // Quit the loop now
                        }

                        int result;
                        if (int.TryParse(number, out result))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", input, number, result));
                        }

                        int n = int.Parse(input.ToString());
                        summaF1 = n + n;

                        string number_2 = "";
                        foreach (char c in fraction)
                        {
                            if (c >= '0' && c <= '9') // Check if the character is a digit
                                number_2 += c; //append it
                            else
                                break;  // Quit the loop now
                        }

                        int result_2;
                        if (int.TryParse(number_2, out result_2))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, number_2, result_2));
                        }

                        int m = int.Parse(fraction.ToString());
                        summaF2 = m + m;

                        // Same carry rule. For example, a fraction of '50' doubles to 100, so the
                        // whole part gains one and hh3 becomes '00': 3.50 shows as '7.00'.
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

                        // Only this assignment and the catch blocks touch the Brunei label.
                        Brunei.Text = BruneiCoast + price + RUB;
                        Brunei.IsVisible = true;

                    }
                    catch
                    {
                        // A parse failure hides Brunei and restores its bare prefix.
                        Brunei.IsVisible = false;
                        Brunei.Text = BruneiCoast;
                    }
                }
            }
            catch
            {
                // A null key or a failed request ends here with the same reset.
                Brunei.IsVisible = false;
                Brunei.Text = BruneiCoast;
            }

        }

        /// <summary>
        /// Fills the Portugal label with the same request-and-double pipeline. Only the country
        /// value and the Portugal label and prefix differ.
        /// </summary>
        public async void Portugal_price(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // The fixed country value used for Portugal.
                    string url = "https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=117";

                    WebRequest request = WebRequest.Create(url);
                    WebResponse response = await request.GetResponseAsync();
                    using (Stream data = response.GetResponseStream())
                    {
                        string reply = await new StreamReader(data).ReadToEndAsync();

                        resultNUM = reply.Split(':');
                        response.Close();
                    }

                    try
                    {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS.ToString(), "[\\n]", "");
                        singleStringCODESTATUS = string.Join("", RES);

                        // The fixed cut again assumes the same reply layout for every country.
                        RES = singleStringCODESTATUS.Remove(0, 27);
                        var parts = RES.Split('"');
                        singleStringCODESTATUS = parts[0];


                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        string input = singleStringCODESTATUS.Split('.')[0];

                        string number = "";
                        foreach (char c in input)
                        {
                            if (c >= '0' && c <= '9') // Check if the character is a digit
                                number += c; //append it
                            else
                                break;  // Quit the loop now
                        }

                        int result;
                        if (int.TryParse(number, out result))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", input, number, result));
                        }

                        // The whole part, doubled. For '5.40' this gives 10.
                        int n = int.Parse(input.ToString());
                        summaF1 = n + n;

                        string number_2 = "";
                        foreach (char c in fraction)
                        {
                            if (c >= '0' && c <= '9') // Check if the character is a digit
                                number_2 += c; //append it
                            else
                                break;  // Quit the loop now
                        }

                        int result_2;
                        if (int.TryParse(number_2, out result_2))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, number_2, result_2));
                        }

                        int m = int.Parse(fraction.ToString());
                        summaF2 = m + m;

                        // For '5.40' the fraction 40 doubles to 80, which takes the branch without
                        // a carry, so the label shows '10.80'.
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

                        // The Portugal label receives its prefix, the doubled price and the RUB
                        // text.
                        Portugal.Text = PortugalCoast + price + RUB;
                        Portugal.IsVisible = true;

                    }
                    catch
                    {
                        // On a parse failure the label is hidden and reset to its prefix.
                        Portugal.IsVisible = false;
                        Portugal.Text = PortugalCoast;
                    }
                }
            }
            catch
            {
                // Request or key failures get the same reset.
                Portugal.IsVisible = false;
                Portugal.Text = PortugalCoast;
            }

        }

        /// <summary>
        /// Fills the Ecuador label with the same steps. Only the country value and the target label
        /// and prefix change.
        /// </summary>
        public async void Ecuador_price(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // The fixed country value used for Ecuador.
                    string url = "https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=105";

                    WebRequest request = WebRequest.Create(url);
                    WebResponse response = await request.GetResponseAsync();
                    using (Stream data = response.GetResponseStream())
                    {
                        string reply = await new StreamReader(data).ReadToEndAsync();

                        resultNUM = reply.Split(':');
                        response.Close();
                    }

                    try
                    {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS.ToString(), "[\\n]", "");
                        singleStringCODESTATUS = string.Join("", RES);

                        RES = singleStringCODESTATUS.Remove(0, 27);
                        var parts = RES.Split('"');
                        singleStringCODESTATUS = parts[0];


                        // The fractional piece is the same two digits after the dot as in the other
                        // methods.
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        string input = singleStringCODESTATUS.Split('.')[0];

                        string number = "";
                        foreach (char c in input)
                        {
                            if (c >= '0' && c <= '9') // Check if the character is a digit
                                number += c; //append it
                            else
                                break;  // Quit the loop now
                        }

                        int result;
                        if (int.TryParse(number, out result))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", input, number, result));
                        }

                        int n = int.Parse(input.ToString());
                        summaF1 = n + n;

                        string number_2 = "";
                        foreach (char c in fraction)
                        {
                            if (c >= '0' && c <= '9') // Check if the character is a digit
                                number_2 += c; //append it
                            else
                                break;  // Quit the loop now
                        }

                        int result_2;
                        if (int.TryParse(number_2, out result_2))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, number_2, result_2));
                        }

                        int m = int.Parse(fraction.ToString());
                        summaF2 = m + m;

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

                        // The Ecuador label receives the combined text. If parsing fails, this
                        // line is never reached.
                        Ecuador.Text = EcuadorCoast + price + RUB;
                        Ecuador.IsVisible = true;

                    }
                    catch
                    {
                        // Hides Ecuador when the reply cannot be parsed.
                        Ecuador.IsVisible = false;
                        Ecuador.Text = EcuadorCoast;
                    }
                }
            }
            catch
            {
                // Hides Ecuador when the key is null or the request fails.
                Ecuador.IsVisible = false;
                Ecuador.Text = EcuadorCoast;
            }

        }

        /// <summary>
        /// Fills the Jamaica label with the same steps. Only the country value and the target label
        /// and prefix differ.
        /// </summary>
        public async void Jamaica_price(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // The fixed country value used for Jamaica.
                    string url = "https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=103";

                    WebRequest request = WebRequest.Create(url);
                    WebResponse response = await request.GetResponseAsync();
                    using (Stream data = response.GetResponseStream())
                    {
                        string reply = await new StreamReader(data).ReadToEndAsync();

                        resultNUM = reply.Split(':');
                        response.Close();
                    }

                    try
                    {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS.ToString(), "[\\n]", "");
                        singleStringCODESTATUS = string.Join("", RES);

                        RES = singleStringCODESTATUS.Remove(0, 27);
                        var parts = RES.Split('"');
                        singleStringCODESTATUS = parts[0];


                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        string input = singleStringCODESTATUS.Split('.')[0];

                        string number = "";
                        foreach (char c in input)
                        {
                            if (c >= '0' && c <= '9') // Check if the character is a digit
                                number += c; //append it
                            else
                                break;  // Quit the loop now
                        }

                        int result;
                        if (int.TryParse(number, out result))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", input, number, result));
                        }

                        // A whole part of '0' parses and doubles to 0, which is still a valid
                        // result.
                        int n = int.Parse(input.ToString());
                        summaF1 = n + n;

                        string number_2 = "";
                        foreach (char c in fraction)
                        {
                            if (c >= '0' && c <= '9') // Check if the character is a digit
                                number_2 += c; //append it
                            else
                                break;  // Quit the loop now
                        }

                        int result_2;
                        if (int.TryParse(number_2, out result_2))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, number_2, result_2));
                        }

                        int m = int.Parse(fraction.ToString());
                        summaF2 = m + m;

                        // The carry also works from zero. For 0.99, 99 doubles to 198, so summaF1
                        // becomes 1, hh3 becomes '98', and the label shows '1.98'.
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

                        // The Jamaica label receives its prefix, the price and the RUB text.
                        Jamaica.Text = JamaicaCoast + price + RUB;
                        Jamaica.IsVisible = true;

                    }
                    catch
                    {
                        // Hides Jamaica after a parse failure.
                        Jamaica.IsVisible = false;
                        Jamaica.Text = JamaicaCoast;
                    }
                }
            }
            catch
            {
                // Hides Jamaica after a key or request failure.
                Jamaica.IsVisible = false;
                Jamaica.Text = JamaicaCoast;
            }

        }

        /// <summary>
        /// Fills the Libya label with the same steps as the other country methods.
        /// </summary>
        public async void Libya_price(string txtBxApiKey)
        {
            try
            {
                if (txtBxApiKey.Length > 0)
                {
                    // The fixed country value used for Libya.
                    string url = "https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=102";

                    WebRequest request = WebRequest.Create(url);
                    WebResponse response = await request.GetResponseAsync();
                    using (Stream data = response.GetResponseStream())
                    {
                        string reply = await new StreamReader(data).ReadToEndAsync();

                        resultNUM = reply.Split(':');
                        response.Close();
                    }

                    try
                    {
                        // Rebuilds the text from this call's resultNUM with the colons removed.
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS.ToString(), "[\\n]", "");
                        singleStringCODESTATUS = string.Join("", RES);

                        RES = singleStringCODESTATUS.Remove(0, 27);
                        var parts = RES.Split('"');
                        singleStringCODESTATUS = parts[0];


                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        string input = singleStringCODESTATUS.Split('.')[0];

                        string number = "";
                        foreach (char c in input)
                        {
                            if (c >= '0' && c <= '9') // Check if the character is a digit
                                number += c; //append it
                            else
                                break;  // Quit the loop now
                        }

                        int result;
                        if (int.TryParse(number, out result))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", input, number, result));
                        }

                        int n = int.Parse(input.ToString());
                        summaF1 = n + n;

                        string number_2 = "";
                        foreach (char c in fraction)
                        {
                            if (c >= '0' && c <= '9') // Check if the character is a digit
                                number_2 += c; //append it
                            else
                                break;  // Quit the loop now
                        }

                        int result_2;
                        if (int.TryParse(number_2, out result_2))
                        {
                            Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, number_2, result_2));
                        }

                        int m = int.Parse(fraction.ToString());
                        summaF2 = m + m;

                        // Same carry rule as the other methods. A doubled fraction at or above 100
                        // adds one to the whole part and drops the fraction's first digit.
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

                        // The Libya label receives its prefix, the doubled price and the RUB text.
                        Libya.Text = LibyaCoast + price + RUB;
                        Libya.IsVisible = true;

                    }
                    catch
                    {
                        // Hides Libya and restores its bare prefix after a parse failure.
                        Libya.IsVisible = false;
                        Libya.Text = LibyaCoast;
                    }
                }
            }
            catch
            {
                // Hides Libya after a null key or a failed request, the same final reset the other
                // methods use.
                Libya.IsVisible = false;
                Libya.Text = LibyaCoast;
            }

        }
    }
}
