/*
 * Fetches one price per country from the getPrices handler and shows it, doubled, in that
 * country's label. Each of the six methods sends a WebRequest with the key, the GETSERVICE()
 * result and a fixed country id, and awaits the reply. It then splits the reply text into an
 * integer part and a fraction part and doubles both, carrying one into the integer part when the
 * doubled fraction reaches 100. The label text becomes its prefix field, the price and RUB. All
 * methods reuse the same class-level scratch fields (resultNUM, singleStringCODESTATUS, RES,
 * summaF1, summaF2, hh1 to hh3), and each call writes every one of them before reading it, after
 * its last await. Any failure hides the country's label and resets its text to the bare prefix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.IO;
using System.Text.RegularExpressions;
using Xamarin.Forms;
using Xaminals.Services;
using Xamarin.Essentials;
using Newtonsoft.Json;

namespace Xaminals.Views
{
    public partial class CoastPage : ContentPage
    {
        /// <summary>
        /// The request and the read are awaited, so the method returns to its caller at the first
        /// await and finishes when the reply has been read; the parsing has no await. The two catch
        /// blocks mean no exception ever reaches the caller.
        /// </summary>
        private async void nigeriaGetCOAST(string txtBxApiKey)
        {
            try
            {
                // An empty key skips the request and leaves the label exactly as it was. A null
                // key throws NullReferenceException here and lands in the outer catch, which hides
                // the label.
                if (txtBxApiKey.Length > 0)
                {
                    // Only the country id differs between the six methods; the key and the service
                    // text are concatenated straight into the query string.
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=19");
                    // Awaits the server's answer. A network failure or an HTTP error status throws
                    // WebException here, which the outer catch handles.
                    WebResponse response = await request.GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        // Splitting on ":" and then joining the pieces with "" below amounts to
                        // deleting every colon from the body. resultNUM is a field shared by all
                        // six methods.
                        resultNUM = (await reader.ReadToEndAsync()).Split(new string[] { ":" }, StringSplitOptions.None);
                    }
                    response.Close();

                    // From here on, failures come from parsing the text rather than from the
                    // request. Both catch blocks react the same way.
                    try
                    {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        // Deletes line feeds so they are neither counted by the fixed 26-character
                        // cut below nor left inside the number strings.
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        // Joining a single string returns that string, so this only copies RES
                        // back into singleStringCODESTATUS.
                        singleStringCODESTATUS = string.Join("", $"{RES}");
                        // Drops the first 26 characters, so the price must begin right after them.
                        // A body shorter than 26 characters makes Remove throw
                        // ArgumentOutOfRangeException, which the inner catch handles.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        // Keeps the text up to the first double quote. If there is no quote, the
                        // whole remainder is kept.
                        singleStringCODESTATUS = RES.Split('"')[0];
                        // The first two digits after the '.', filled up with zeros, so they count
                        // as hundredths: "12.75" gives "75", "12.5" gives "50", and text with no
                        // '.' gives "00".
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        // Text before the first '.', the integer part: "12.75" gives "12".
                        string RES12 = (singleStringCODESTATUS.Split('.')[0]);

                        // Gathers the leading digits of RES12 up to the first non-digit. The
                        // result only feeds the console line below and never changes the price.
                        string test = "";
                        foreach (char c in RES12)
                        {
                            if (c < '0' || c > '9')
                            {
                                break;
                            }
                            test += c;
                        }
                        int num2;
                        // TryParse fails, and nothing is logged, when the digit run is empty
                        // because RES12 starts with a non-digit, or when it is too long for an
                        // int.
                        if (Int32.TryParse(test, out num2))
                        {
                            System.Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", RES12, test, num2));
                        }

                        // Unlike the tolerant loop above, Parse accepts only an optionally signed,
                        // whitespace-trimmed integer. Any other character throws FormatException,
                        // which hides the label.
                        int wholeValue = Int32.Parse(RES12);
                        {
                            // Doubles the integer part: "12" gives 24. The addition is unchecked,
                            // so values above int.MaxValue / 2 wrap around rather than throw.
                            summaF1 = wholeValue + wholeValue;
                        };

                        // The same leading-digit scan for the fraction text, again used only for
                        // logging.
                        string test2 = "";
                        foreach (char c in fraction)
                        {
                            if (c < '0' || c > '9')
                            {
                                break;
                            }
                            test2 += c;
                        }
                        int num3;
                        if (Int32.TryParse(test2, out num3))
                        {
                            System.Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, test2, num3));
                        }

                        // The fraction is parsed as a whole number, so its leading zeros vanish:
                        // "02" becomes 2, then 4 after doubling, which PadLeft below writes back as
                        // "04".
                        int fractionValue = Int32.Parse(fraction);
                        {
                            // Doubles the fraction digits: "75" gives 150.
                            summaF2 = fractionValue + fractionValue;
                        };

                        // REMOVE FIRST NUMBER 
                        if (summaF2 >= 100)
                        {
                            // A doubled fraction of 100 or more carries one into the integer part,
                            // and dropping the first character of its text removes that hundred.
                            // For 12.75: summaF1 goes from 24 to 25, hh2 is "150", hh3 is "50",
                            // and the label shows "25.50".
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);
                        }
                        else if (summaF2 < 100)
                        {
                            // Below 100, the doubled fraction is used padded to two digits: "3.40"
                            // gives 6 and 80, shown as "6.80", and "3.02" gives "6.04".
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }

                        // Joins the integer and fraction texts with a dot. The label gets the
                        // country prefix, then this price, then the RUB suffix.
                        string hh4 = hh1 + "." + hh3;
                        nigeria.Text = nigeriaCoast + hh4 + RUB;
                        nigeria.IsVisible = true;

                    }
                    catch
                    {
                        // Parsing failed: hides the label and resets its text to the bare prefix,
                        // so no earlier price stays behind.
                        nigeria.IsVisible = false;
                        nigeria.Text = nigeriaCoast;
                    };
                }
            }
            catch
            {
                // The request failed or the key was null. The label is handled exactly as for a
                // parse failure.
                nigeria.IsVisible = false;
                nigeria.Text = nigeriaCoast;
            }

        }
        /// <summary>
        /// Runs the same request and parsing steps as the method above, for another country id,
        /// writing to the egypt label with the egyptCoast prefix. The shared fields are used only
        /// after the last await, so on the main thread one call's steps through them are never
        /// cut into by another's.
        /// </summary>
        private async void egyptGetCOAST(string txtBxApiKey)
        {
            try
            {
                // An empty key leaves the egypt label untouched; a null key ends in the outer
                // catch.
                if (txtBxApiKey.Length > 0)
                {
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=21");
                    // A WebException thrown here skips all parsing and hides the label.
                    WebResponse response = await request.GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        // Overwrites resultNUM, the field the previous country's call also wrote.
                        resultNUM = (await reader.ReadToEndAsync()).Split(new string[] { ":" }, StringSplitOptions.None);
                    }
                    response.Close();

                    try
                    {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", $"{RES}");
                        // A reply shorter than 26 characters throws here and is caught below.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        // Fraction text: the first two digits after the '.', filled up with zeros.
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        string RES12 = (singleStringCODESTATUS.Split('.')[0]);

                        string test = "";
                        foreach (char c in RES12)
                        {
                            if (c < '0' || c > '9')
                            {
                                break;
                            }
                            test += c;
                        }
                        int num2;
                        if (Int32.TryParse(test, out num2))
                        {
                            System.Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", RES12, test, num2));
                        }

                        // Throws FormatException unless the integer text is a plain integer; that
                        // hides the label.
                        int wholeValue = Int32.Parse(RES12);
                        {
                            summaF1 = wholeValue + wholeValue;
                        };

                        string test2 = "";
                        foreach (char c in fraction)
                        {
                            if (c < '0' || c > '9')
                            {
                                break;
                            }
                            test2 += c;
                        }
                        int num3;
                        if (Int32.TryParse(test2, out num3))
                        {
                            System.Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, test2, num3));
                        }

                        int fractionValue = Int32.Parse(fraction);
                        {
                            summaF2 = fractionValue + fractionValue;
                        };

                        // REMOVE FIRST NUMBER 
                        if (summaF2 >= 100)
                        {
                            // Carry step: for a price of 1.60, summaF2 is 120, so summaF1 becomes
                            // 3, hh3 becomes "20", and the label shows "3.20".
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

                        string hh4 = hh1 + "." + hh3;
                        // Only reached when both parts parsed. Otherwise the catch below hides the
                        // label.
                        egypt.Text = egyptCoast + hh4 + RUB;
                        egypt.IsVisible = true;

                    }
                    catch
                    {
                        // A parse failure hides the egypt label and leaves only its prefix as
                        // text.
                        egypt.IsVisible = false;
                        egypt.Text = egyptCoast;
                    };
                }
            }
            catch
            {
                // A request failure or null key hides the egypt label the same way.
                egypt.IsVisible = false;
                egypt.Text = egyptCoast;
            }

            
        }
        /// <summary>
        /// Requests this method's country id and writes the result to the poland label with the
        /// polandCoast prefix, using the same doubling and carry rules.
        /// </summary>
        private async void polandGetCOAST(string txtBxApiKey)
        {
            try
            {
                // A zero-length key does nothing; a null key reaches the outer catch.
                if (txtBxApiKey.Length > 0)
                {

                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=15");
                    // A failed request throws WebException, which the outer catch handles.
                    WebResponse response = await request.GetResponseAsync();
                    using (Stream stream = response.GetResponseStream())
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        // Colons are removed by the split here and the join below.
                        resultNUM = (await reader.ReadToEndAsync()).Split(new string[] { ":" }, StringSplitOptions.None);
                    }
                    response.Close();

                    try
                    {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", $"{RES}");
                        // Remove throws for a reply shorter than 26
                        // characters, so a short reply hides this label too.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        // The fraction and integer texts below are taken from
                        // singleStringCODESTATUS, which here holds the price, the text before the
                        // first double quote.
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        string RES12 = (singleStringCODESTATUS.Split('.')[0]);

                        string test = "";
                        foreach (char c in RES12)
                        {
                            if (c < '0' || c > '9')
                            {
                                break;
                            }
                            test += c;
                        }
                        int num2;
                        if (Int32.TryParse(test, out num2))
                        {
                            System.Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", RES12, test, num2));
                        }

                        // Any non-numeric character in the text before the first '.' throws here
                        // and hides the label.
                        int wholeValue = Int32.Parse(RES12);
                        {
                            summaF1 = wholeValue + wholeValue;
                        };

                        string test2 = "";
                        foreach (char c in fraction)
                        {
                            if (c < '0' || c > '9')
                            {
                                break;
                            }
                            test2 += c;
                        }
                        int num3;
                        if (Int32.TryParse(test2, out num3))
                        {
                            System.Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, test2, num3));
                        }

                        int fractionValue = Int32.Parse(fraction);
                        {
                            // Doubled fraction; a value of 100 or more triggers the carry below.
                            summaF2 = fractionValue + fractionValue;
                        };

                        // REMOVE FIRST NUMBER 
                        if (summaF2 >= 100)
                        {
                            // Example: fraction "90" doubles to 180, so the integer part gains one
                            // and hh3 is "80".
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

                        string hh4 = hh1 + "." + hh3;
                        // The price is shown only when every parse above succeeded.
                        poland.Text = polandCoast + hh4 + RUB;
                        poland.IsVisible = true;


                    }
                    catch
                    {
                        // A parse failure hides the poland label.
                        poland.IsVisible = false;
                        poland.Text = polandCoast;
                    };
                }
            }
            catch
            {
                // A request failure hides the poland label the same way.
                poland.IsVisible = false;
                poland.Text = polandCoast;
            }
        }
        /// <summary>
        /// Queries this method's country id and fills the england label with the englandCoast
        /// prefix, following the same steps as the methods above.
        /// </summary>
        private async void englandGetCOAST(string txtBxApiKey)
        {
            try
            {
                // Skips everything for an empty key, leaving the england label as it was.
                if (txtBxApiKey.Length > 0)
                {

                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=16");
                    // A network or HTTP error throws WebException here.
                    WebResponse response = await request.GetResponseAsync();

                    using (Stream stream = response.GetResponseStream())
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        resultNUM = (await reader.ReadToEndAsync()).Split(new string[] { ":" }, StringSplitOptions.None);
                    }
                    response.Close();

                    try
                    {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", $"{RES}");
                        // The first 26 characters are discarded; shorter replies throw and are
                        // caught.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        // Everything after the first double quote is dropped.
                        singleStringCODESTATUS = RES.Split('"')[0];
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        string RES12 = (singleStringCODESTATUS.Split('.')[0]);

                        string test = "";
                        foreach (char c in RES12)
                        {
                            if (c < '0' || c > '9')
                            {
                                break;
                            }
                            test += c;
                        }
                        int num2;
                        if (Int32.TryParse(test, out num2))
                        {
                            System.Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", RES12, test, num2));
                        }

                        // Doubling starts only after the integer text parses cleanly.
                        int wholeValue = Int32.Parse(RES12);
                        {
                            summaF1 = wholeValue + wholeValue;
                        };

                        string test2 = "";
                        foreach (char c in fraction)
                        {
                            if (c < '0' || c > '9')
                            {
                                break;
                            }
                            test2 += c;
                        }
                        int num3;
                        if (Int32.TryParse(test2, out num3))
                        {
                            System.Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, test2, num3));
                        }

                        int fractionValue = Int32.Parse(fraction);
                        {
                            summaF2 = fractionValue + fractionValue;
                        };

                        // REMOVE FIRST NUMBER 
                        if (summaF2 >= 100)
                        {
                            // Carry: 0.55 doubles to a fraction of 110, so summaF1 goes from 0 to
                            // 1, hh3 becomes "10", and the label shows "1.10".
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

                        string hh4 = hh1 + "." + hh3;
                        // The label text is the prefix, the doubled price and RUB.
                        england.Text = englandCoast + hh4 + RUB;
                        england.IsVisible = true;


                    }
                    catch
                    {
                        // A parse failure hides the england label and clears its price.
                        england.IsVisible = false;
                        england.Text = englandCoast;
                    };
                }
            }
            catch
            {
                // A request failure or null key hides the england label.
                england.IsVisible = false;
                england.Text = englandCoast;
            }
        }
        /// <summary>
        /// Queries this method's country id and fills the usa label with the usaCoast prefix, using
        /// the same parsing, doubling and carry steps as the other methods.
        /// </summary>
        private async void usaGetCOAST(string txtBxApiKey)
        {
            try
            {
                // An empty key leaves the usa label unchanged.
                if (txtBxApiKey.Length > 0)
                {
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=187");
                    // Awaits the reply or a WebException.
                    WebResponse response = await request.GetResponseAsync();

                    using (Stream stream = response.GetResponseStream())
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        resultNUM = (await reader.ReadToEndAsync()).Split(new string[] { ":" }, StringSplitOptions.None);
                    }
                    response.Close();

                    try
                    {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", $"{RES}");
                        // A reply shorter than 27 characters throws ArgumentOutOfRangeException
                        // here.
                        RES = singleStringCODESTATUS.Remove(0, 27);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        string RES12 = (singleStringCODESTATUS.Split('.')[0]);

                        string test = "";
                        foreach (char c in RES12)
                        {
                            if (c < '0' || c > '9')
                            {
                                break;
                            }
                            test += c;
                        }
                        int num2;
                        if (Int32.TryParse(test, out num2))
                        {
                            System.Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", RES12, test, num2));
                        }

                        // A non-digit in the integer text throws here; the inner catch hides the
                        // label.
                        int wholeValue = Int32.Parse(RES12);
                        {
                            summaF1 = wholeValue + wholeValue;
                        };


                        string test2 = "";
                        foreach (char c in fraction)
                        {
                            if (c < '0' || c > '9')
                            {
                                break;
                            }
                            test2 += c;
                        }
                        int num3;
                        if (Int32.TryParse(test2, out num3))
                        {
                            System.Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, test2, num3));
                        }

                        // Leading zeros of the fraction are lost here: "02" parses as 2, and
                        // PadLeft below writes the doubled 4 back as "04".
                        int fractionValue = Int32.Parse(fraction);
                        {
                            summaF2 = fractionValue + fractionValue;
                        };


                        // REMOVE FIRST NUMBER 
                        if (summaF2 >= 100)
                        {
                            // With a doubled fraction of 100 or more, one is carried and the
                            // fraction text's first character is dropped.
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.Remove(0, 1);
                        }
                        else if (summaF2 < 100)
                        {
                            // No carry: 2.25 gives 4 and 50, shown as "4.50".
                            hh1 = Convert.ToString(summaF1);
                            hh2 = Convert.ToString(summaF2);
                            hh3 = hh2.PadLeft(2, '0');
                        }

                        string hh4 = hh1 + "." + hh3;
                        // Sets the usa label only after a full parse.
                        usa.Text = usaCoast + hh4 + RUB;
                        usa.IsVisible = true;



                    }
                    catch
                    {
                        // A parse failure hides the usa label.
                        usa.IsVisible = false;
                        usa.Text = usaCoast;
                    };
                }
            }
            catch
            {
                // A request failure hides the usa label.
                usa.IsVisible = false;
                usa.Text = usaCoast;
            }
        }
        /// <summary>
        /// Queries this method's country id and fills the makao label with the makaoCoast prefix,
        /// using the same steps and the same shared fields as the other five methods.
        /// </summary>
        private async void makaoGetCOAST(string txtBxApiKey)
        {
            try
            {
                // An empty key leaves the makao label as it was; a null key reaches the outer
                // catch.
                if (txtBxApiKey.Length > 0)
                {
                    WebRequest request = WebRequest.Create("https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + "&action=getPrices&service=" + GETSERVICE() + "&country=20");
                    // A failed request throws WebException, handled by the outer catch below.
                    WebResponse response = await request.GetResponseAsync();

                    using (Stream stream = response.GetResponseStream())
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        resultNUM = (await reader.ReadToEndAsync()).Split(new string[] { ":" }, StringSplitOptions.None);
                    }
                    response.Close();

                    try
                    {
                        singleStringCODESTATUS = string.Join("", resultNUM);
                        RES = Regex.Replace(singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = string.Join("", $"{RES}");
                        // Drops the fixed 26-character prefix; a shorter reply throws and is
                        // caught.
                        RES = singleStringCODESTATUS.Remove(0, 26);
                        singleStringCODESTATUS = RES.Split('"')[0];
                        string fraction = ((singleStringCODESTATUS + ".").Split('.')[1] + "00").Substring(0, 2);

                        string RES12 = (singleStringCODESTATUS.Split('.')[0]);

                        string test = "";
                        foreach (char c in RES12)
                        {
                            if (c < '0' || c > '9')
                            {
                                break;
                            }
                            test += c;
                        }
                        int num2;
                        if (Int32.TryParse(test, out num2))
                        {
                            System.Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", RES12, test, num2));
                        }

                        // Any character other than an optional sign or surrounding whitespace and
                        // digits throws FormatException here.
                        int wholeValue = Int32.Parse(RES12);
                        {
                            summaF1 = wholeValue + wholeValue;
                        };

                        string test2 = "";
                        foreach (char c in fraction)
                        {
                            if (c < '0' || c > '9')
                            {
                                break;
                            }
                            test2 += c;
                        }
                        int num3;
                        if (Int32.TryParse(test2, out num3))
                        {
                            System.Console.WriteLine(string.Format("'{0}' --> '{1}' --> {2}", fraction, test2, num3));
                        }

                        int fractionValue = Int32.Parse(fraction);
                        {
                            // Doubled fraction: "45" gives 90, below 100, so there is no carry.
                            summaF2 = fractionValue + fractionValue;
                        };

                        // REMOVE FIRST NUMBER 
                        if (summaF2 >= 100)
                        {
                            // Carry case: "5.50" gives 10 and 100, so the label shows "11.00".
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

                        string hh4 = hh1 + "." + hh3;
                        // Written only after both parts parsed.
                        makao.Text = makaoCoast + hh4 + RUB;
                        makao.IsVisible = true;

                    }
                    catch
                    {
                        // A parse failure hides the makao label and leaves its prefix as text.
                        makao.IsVisible = false;
                        makao.Text = makaoCoast;
                    };
                }
            }
            catch
            {
                // A request failure or null key hides the makao label the same way.
                makao.IsVisible = false;
                makao.Text = makaoCoast;
            }
        }
    }
}
