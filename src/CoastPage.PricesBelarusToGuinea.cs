/*
 * Fetches the chosen service's prices for six countries from the SMS rental service's handler API.
 * Each of the six methods takes the API key, asks for its own country id with GETSERVICE() as the
 * service, cuts one price out of the raw reply by fixed string slicing, doubles it, and writes it
 * into that country's label between the label's prefix text and the RUB text. All six use the same
 * instance fields (resultNUM, RES, singleStringCODESTATUS, summaF1, summaF2, hh1, hh2, hh3) as
 * scratch space, so those fields hold whatever the last finished call left. The request and the
 * read are awaited, so each call returns to its caller at its first await; the slicing after the
 * read has no await, so it runs through on the main thread before another call's does. Any failure,
 * from the request to the number parsing, hides that country's label and resets its text to the
 * prefix alone.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;



namespace Xaminals.Views {
    public partial class CoastPage : ContentPage {



        /// <summary>
        /// Shows the doubled price for country id 51 in the belarus label. An empty key skips
        /// everything and leaves the label as it was. A null key throws on Length and lands in the
        /// outer catch, which hides the label.
        /// </summary>
        async void LoadBelarusPrice (string txtBxApiKey) {
            try {
                if (txtBxApiKey.Length > 0) {
                    // Builds the getPrices query from the key, the service code and the country id,
                    // then awaits the reply. A failed request throws into the outer catch.
                    WebResponse response = (WebResponse) await WebRequest.Create (@"https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + @"&action=getPrices&service=" + GETSERVICE () + @"&country=51").GetResponseAsync ();
                    using (Stream stream = response.GetResponseStream ()) {
                        string singleString = await new StreamReader (stream).ReadToEndAsync ();
                        // Splitting on ':' and then joining the pieces with an empty separator
                        // below simply removes every colon from the reply text.
                        string[] multipleStrings = singleString.Split (':');
                        resultNUM = multipleStrings;
                        response.Close ();
                    }

                    try {
                        // After this join the text is the whole reply with its colons gone.
                        singleStringCODESTATUS = String.Join ("", resultNUM);
                        // Line feeds are removed before the fixed offset below is applied, so that
                        // offset counts only the characters that remain.
                        RES = Regex.Replace (singleStringCODESTATUS, @"[\n]", "");
                        // Joining a one-element array returns that element's text, so this step
                        // only copies RES back.
                        singleStringCODESTATUS = String.Join ("", new[] { RES });
                        // Drops the first 26 characters. A reply shorter than that makes Remove
                        // throw ArgumentOutOfRangeException, and the inner catch hides the label.
                        // The price string is then whatever follows, up to the next double quote.
                        RES = singleStringCODESTATUS.Remove (0, 26);
                        // With no double quote left, Split returns the whole remainder as its
                        // first piece.
                        singleStringCODESTATUS = RES.Split ('"') [0];


                        // fraction is the first two digits after the dot, filled up with zeros, so
                        // it counts hundredths: "75" for "12.75", "50" for "12.5" and "00" for
                        // "12".
                        string fraction = ((singleStringCODESTATUS + ".").Split ('.') [1] + "00").Substring (0, 2);
                        // value is the part before the first dot, "12" for "12.75".
                        string value = singleStringCODESTATUS.Split ('.') [0];

                        // The leading digits gathered here feed only the console trace below. The
                        // price shown never depends on holder or i1.
                        string holder = "";
                        foreach (char c in value) {
                            // Check for numeric characters
                            if ((c >= '0' && c <= '9')) {
                                // Append results
                                holder += c;
                            }
                            else {
                                break;
                            }
                        }

                        // TryParse fails on an empty holder, for example when value starts with a
                        // non-digit, and then nothing is printed.
                        if (Int32.TryParse (holder, out var i1)) {
                            Console.WriteLine ("'{0}' --> '{1}' --> {2}", value, holder, i1);
                        }

                        // Int32.Parse throws FormatException on anything but optional white space,
                        // a sign and digits, which sends control to the inner catch. For "12",
                        // summaF1 becomes 24.
                        int value22 = Int32.Parse (value);
                        summaF1 = value22 + value22;

                        // Same digit-prefix trace as above, this time for the fractional part.
                        string holder2 = "";
                        foreach (char c in fraction) {
                            // Check for numeric characters
                            if ((c >= '0' && c <= '9')) {
                                // Append results
                                holder2 += c;
                            }
                            else {
                                break;
                            }
                        }

                        if (Int32.TryParse (holder2, out var i2)) {
                            Console.WriteLine ("'{0}' --> '{1}' --> {2}", fraction, holder2, i2);
                        }

                        // The fractional digits are doubled as a plain whole number: "75" becomes
                        // 150, "40" becomes 80.
                        int value222 = Int32.Parse (fraction);
                        summaF2 = value222 + value222;


                        // A doubled fraction of 100 or more carries one into the whole part, and
                        // Remove drops its leading digit. For 12.75: summaF1 24 + 1 = 25, hh2
                        // "150", hh3 "50".
                        if (summaF2 >= 100) {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString (summaF1);
                            hh2 = Convert.ToString (summaF2);
                            hh3 = hh2.Remove (0, 1);
                        }

                        else if (summaF2 < 100) {
                            // Below 100 there is no carry. For 12.40: hh1 "24", hh3 "80". For 3.03:
                            // hh1 "6", hh3 "06".
                            hh1 = Convert.ToString (summaF1);
                            hh2 = Convert.ToString (summaF2);
                            hh3 = hh2.PadLeft (2, '0');

                        }

                        // The separator is always a literal dot. The traced examples give "25.50"
                        // and "24.80".
                        string price = hh1 + "." + hh3;

                        // The success path also shows the label again, in case an earlier failed
                        // call hid it.
                        belarus.Text = belarusCoast + price + RUB;
                        belarus.IsVisible = true;


                    }
                    catch {
                        // A parsing failure resets the label to its prefix, so no earlier price
                        // text stays on it, and hides it.
                        belarus.IsVisible = false;
                        belarus.Text = belarusCoast;
                    }
                }
            }
            catch {
                // A failed request or a null key is handled the same way as a parsing failure.
                belarus.IsVisible = false;
                belarus.Text = belarusCoast;
            }
        }
        /// <summary>
        /// Same steps as LoadBelarusPrice, but for country id 56, writing to the spain label with
        /// the spainCoast prefix.
        /// </summary>
        async void LoadSpainPrice (string txtBxApiKey) {
            try {
                if (txtBxApiKey.Length > 0) {
                    // Only the country parameter differs from the other five requests.
                    WebResponse response = (WebResponse) await WebRequest.Create (@"https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + @"&action=getPrices&service=" + GETSERVICE () + @"&country=56").GetResponseAsync ();
                    using (Stream stream = response.GetResponseStream ()) {
                        string singleString = await new StreamReader (stream).ReadToEndAsync ();
                        string[] multipleStrings = singleString.Split (':');
                        // Overwrites the shared resultNUM that an earlier country's call left
                        // behind.
                        resultNUM = multipleStrings;
                        response.Close ();
                    }

                    try {
                        singleStringCODESTATUS = String.Join ("", resultNUM);
                        RES = Regex.Replace (singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = String.Join ("", new[] { RES });
                        // The fixed 26-character cut is the same for every country, so each reply
                        // must have the same leading text length for the slice to land on the
                        // price.
                        RES = singleStringCODESTATUS.Remove (0, 26);
                        singleStringCODESTATUS = RES.Split ('"') [0];


                        // As in LoadBelarusPrice, this keeps the two digits after the dot. Here,
                        // for "3.55" it gives "55".
                        string fraction = ((singleStringCODESTATUS + ".").Split ('.') [1] + "00").Substring (0, 2);
                        string value = singleStringCODESTATUS.Split ('.') [0];

                        string holder = "";
                        foreach (char c in value) {
                            // Check for numeric characters
                            if ((c >= '0' && c <= '9')) {
                                // Append results
                                holder += c;
                            }
                            else {
                                break;
                            }
                        }

                        if (Int32.TryParse (holder, out var i1)) {
                            Console.WriteLine ("'{0}' --> '{1}' --> {2}", value, holder, i1);
                        }

                        // "3" doubles to summaF1 6.
                        int value22 = Int32.Parse (value);
                        summaF1 = value22 + value22;

                        string holder2 = "";
                        foreach (char c in fraction) {
                            // Check for numeric characters
                            if ((c >= '0' && c <= '9')) {
                                // Append results
                                holder2 += c;
                            }
                            else {
                                break;
                            }
                        }

                        if (Int32.TryParse (holder2, out var i2)) {
                            Console.WriteLine ("'{0}' --> '{1}' --> {2}", fraction, holder2, i2);
                        }

                        // "55" parses to 55 and doubles to 110.
                        int value222 = Int32.Parse (fraction);
                        summaF2 = value222 + value222;


                        // 110 reaches the carry: summaF1 becomes 7, hh3 drops the leading "1" of
                        // "110" to leave "10", and the label shows 7.10.
                        if (summaF2 >= 100) {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString (summaF1);
                            hh2 = Convert.ToString (summaF2);
                            hh3 = hh2.Remove (0, 1);
                        }

                        else if (summaF2 < 100) {
                            hh1 = Convert.ToString (summaF1);
                            hh2 = Convert.ToString (summaF2);
                            hh3 = hh2.PadLeft (2, '0');

                        }

                        string price = hh1 + "." + hh3;

                        // spain.Text takes the spainCoast prefix, the price and the RUB text.
                        spain.Text = spainCoast + price + RUB;
                        spain.IsVisible = true;


                    }
                    catch {
                        // Any exception in the slicing or parsing hides the spain label.
                        spain.IsVisible = false;
                        spain.Text = spainCoast;
                    }
                }
            }
            catch {
                spain.IsVisible = false;
                spain.Text = spainCoast;
            }
        }
        /// <summary>
        /// Same steps for country id 41 and the slovenia label with the sloveniaCoast prefix.
        /// </summary>
        async void LoadSloveniaPrice (string txtBxApiKey) {
            try {
                if (txtBxApiKey.Length > 0) {
                    // Reads the whole reply before any parsing. A reply that is an error message
                    // rather than a price list usually fails the slicing or Int32.Parse and ends
                    // in the catch.
                    WebResponse response = (WebResponse) await WebRequest.Create (@"https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + @"&action=getPrices&service=" + GETSERVICE () + @"&country=41").GetResponseAsync ();
                    using (Stream stream = response.GetResponseStream ()) {
                        string singleString = await new StreamReader (stream).ReadToEndAsync ();
                        string[] multipleStrings = singleString.Split (':');
                        resultNUM = multipleStrings;
                        response.Close ();
                    }

                    try {
                        singleStringCODESTATUS = String.Join ("", resultNUM);
                        RES = Regex.Replace (singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = String.Join ("", new[] { RES });
                        // Same fixed offset as for the other countries.
                        RES = singleStringCODESTATUS.Remove (0, 26);
                        singleStringCODESTATUS = RES.Split ('"') [0];


                        // For "3.05", the part after the dot is "05".
                        string fraction = ((singleStringCODESTATUS + ".").Split ('.') [1] + "00").Substring (0, 2);
                        string value = singleStringCODESTATUS.Split ('.') [0];

                        string holder = "";
                        foreach (char c in value) {
                            // Check for numeric characters
                            if ((c >= '0' && c <= '9')) {
                                // Append results
                                holder += c;
                            }
                            else {
                                break;
                            }
                        }

                        if (Int32.TryParse (holder, out var i1)) {
                            Console.WriteLine ("'{0}' --> '{1}' --> {2}", value, holder, i1);
                        }

                        int value22 = Int32.Parse (value);
                        summaF1 = value22 + value22;

                        string holder2 = "";
                        foreach (char c in fraction) {
                            // Check for numeric characters
                            if ((c >= '0' && c <= '9')) {
                                // Append results
                                holder2 += c;
                            }
                            else {
                                break;
                            }
                        }

                        if (Int32.TryParse (holder2, out var i2)) {
                            Console.WriteLine ("'{0}' --> '{1}' --> {2}", fraction, holder2, i2);
                        }

                        // Int32.Parse("05") gives 5, so summaF2 is 10.
                        int value222 = Int32.Parse (fraction);
                        summaF2 = value222 + value222;


                        if (summaF2 >= 100) {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString (summaF1);
                            hh2 = Convert.ToString (summaF2);
                            hh3 = hh2.Remove (0, 1);
                        }

                        else if (summaF2 < 100) {
                            hh1 = Convert.ToString (summaF1);
                            hh2 = Convert.ToString (summaF2);
                            hh3 = hh2.PadLeft (2, '0');

                        }

                        string price = hh1 + "." + hh3;

                        // The RUB text is appended after the number for every country.
                        slovenia.Text = sloveniaCoast + price + RUB;
                        slovenia.IsVisible = true;


                    }
                    catch {
                        // The label is hidden instead of showing a partial or stale price.
                        slovenia.IsVisible = false;
                        slovenia.Text = sloveniaCoast;
                    }
                }
            }
            catch {
                slovenia.IsVisible = false;
                slovenia.Text = sloveniaCoast;
            }
        }
        /// <summary>
        /// Same steps for country id 63 and the chehia label with the chehiaCoast prefix.
        /// </summary>
        async void LoadCzechPrice (string txtBxApiKey) {
            try {
                // A zero-length key skips both the request and every label change, so the label
                // keeps its current text and visibility.
                if (txtBxApiKey.Length > 0) {
                    // The key goes into the query string as given, with no encoding applied here.
                    WebResponse response = (WebResponse) await WebRequest.Create (@"https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + @"&action=getPrices&service=" + GETSERVICE () + @"&country=63").GetResponseAsync ();
                    using (Stream stream = response.GetResponseStream ()) {
                        string singleString = await new StreamReader (stream).ReadToEndAsync ();
                        string[] multipleStrings = singleString.Split (':');
                        resultNUM = multipleStrings;
                        response.Close ();
                    }

                    try {
                        singleStringCODESTATUS = String.Join ("", resultNUM);
                        RES = Regex.Replace (singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = String.Join ("", new[] { RES });
                        RES = singleStringCODESTATUS.Remove (0, 26);
                        // Whatever follows the first double quote after the cut is ignored.
                        singleStringCODESTATUS = RES.Split ('"') [0];


                        string fraction = ((singleStringCODESTATUS + ".").Split ('.') [1] + "00").Substring (0, 2);
                        string value = singleStringCODESTATUS.Split ('.') [0];

                        string holder = "";
                        foreach (char c in value) {
                            // Check for numeric characters
                            if ((c >= '0' && c <= '9')) {
                                // Append results
                                holder += c;
                            }
                            else {
                                break;
                            }
                        }

                        if (Int32.TryParse (holder, out var i1)) {
                            Console.WriteLine ("'{0}' --> '{1}' --> {2}", value, holder, i1);
                        }

                        // The whole part must be digits only. A value such as "12a" throws here
                        // even though the trace loop above stopped cleanly at 'a'.
                        int value22 = Int32.Parse (value);
                        summaF1 = value22 + value22;

                        string holder2 = "";
                        foreach (char c in fraction) {
                            // Check for numeric characters
                            if ((c >= '0' && c <= '9')) {
                                // Append results
                                holder2 += c;
                            }
                            else {
                                break;
                            }
                        }

                        if (Int32.TryParse (holder2, out var i2)) {
                            Console.WriteLine ("'{0}' --> '{1}' --> {2}", fraction, holder2, i2);
                        }

                        int value222 = Int32.Parse (fraction);
                        summaF2 = value222 + value222;


                        // Only summaF2 decides the carry. summaF1 changes only in this branch.
                        if (summaF2 >= 100) {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString (summaF1);
                            hh2 = Convert.ToString (summaF2);
                            hh3 = hh2.Remove (0, 1);
                        }

                        else if (summaF2 < 100) {
                            hh1 = Convert.ToString (summaF1);
                            hh2 = Convert.ToString (summaF2);
                            hh3 = hh2.PadLeft (2, '0');

                        }

                        string price = hh1 + "." + hh3;

                        // chehia.Text is built from the shared hh1 and hh3 values this call has
                        // just set.
                        chehia.Text = chehiaCoast + price + RUB;
                        chehia.IsVisible = true;


                    }
                    catch {
                        // The inner catch covers every step after the reply has been read.
                        chehia.IsVisible = false;
                        chehia.Text = chehiaCoast;
                    }
                }
            }
            catch {
                chehia.IsVisible = false;
                chehia.Text = chehiaCoast;
            }
        }
        /// <summary>
        /// Same steps for country id 67 and the newzeel label with the newzeelCoast prefix.
        /// </summary>
        async void LoadNewZealandPrice (string txtBxApiKey) {
            try {
                if (txtBxApiKey.Length > 0) {
                    // The request is awaited until the reply arrives or an exception is thrown; the
                    // caller's thread is not held meanwhile.
                    WebResponse response = (WebResponse) await WebRequest.Create (@"https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + @"&action=getPrices&service=" + GETSERVICE () + @"&country=67").GetResponseAsync ();
                    using (Stream stream = response.GetResponseStream ()) {
                        string singleString = await new StreamReader (stream).ReadToEndAsync ();
                        string[] multipleStrings = singleString.Split (':');
                        resultNUM = multipleStrings;
                        response.Close ();
                    }

                    try {
                        singleStringCODESTATUS = String.Join ("", resultNUM);
                        RES = Regex.Replace (singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = String.Join ("", new[] { RES });
                        // A reply of 26 characters or fewer leaves nothing, or throws, and either
                        // way ends in the catch.
                        RES = singleStringCODESTATUS.Remove (0, 26);
                        singleStringCODESTATUS = RES.Split ('"') [0];


                        string fraction = ((singleStringCODESTATUS + ".").Split ('.') [1] + "00").Substring (0, 2);
                        string value = singleStringCODESTATUS.Split ('.') [0];

                        string holder = "";
                        foreach (char c in value) {
                            // Check for numeric characters
                            if ((c >= '0' && c <= '9')) {
                                // Append results
                                holder += c;
                            }
                            else {
                                break;
                            }
                        }

                        if (Int32.TryParse (holder, out var i1)) {
                            Console.WriteLine ("'{0}' --> '{1}' --> {2}", value, holder, i1);
                        }

                        // The whole part feeds summaF1 directly, so a price of "0.40" gives 0 and
                        // then "0.80".
                        int value22 = Int32.Parse (value);
                        summaF1 = value22 + value22;

                        string holder2 = "";
                        foreach (char c in fraction) {
                            // Check for numeric characters
                            if ((c >= '0' && c <= '9')) {
                                // Append results
                                holder2 += c;
                            }
                            else {
                                break;
                            }
                        }

                        if (Int32.TryParse (holder2, out var i2)) {
                            Console.WriteLine ("'{0}' --> '{1}' --> {2}", fraction, holder2, i2);
                        }

                        int value222 = Int32.Parse (fraction);
                        summaF2 = value222 + value222;


                        // The same carry rule applies: "0.60" gives summaF2 120, so the label
                        // shows 1.20.
                        if (summaF2 >= 100) {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString (summaF1);
                            hh2 = Convert.ToString (summaF2);
                            hh3 = hh2.Remove (0, 1);
                        }

                        else if (summaF2 < 100) {
                            hh1 = Convert.ToString (summaF1);
                            hh2 = Convert.ToString (summaF2);
                            hh3 = hh2.PadLeft (2, '0');

                        }

                        string price = hh1 + "." + hh3;

                        // The label shows newzeelCoast, then the price, then the RUB text.
                        newzeel.Text = newzeelCoast + price + RUB;
                        newzeel.IsVisible = true;


                    }
                    catch {
                        // The newzeel label is hidden and reset to its prefix on any parsing
                        // failure.
                        newzeel.IsVisible = false;
                        newzeel.Text = newzeelCoast;
                    }
                }
            }
            catch {
                newzeel.IsVisible = false;
                newzeel.Text = newzeelCoast;
            }
        }
        /// <summary>
        /// Same steps for country id 68 and the gvinea label with the gvineaCoast prefix. This is
        /// the last of the six methods sharing the scratch fields.
        /// </summary>
        async void LoadGuineaPrice (string txtBxApiKey) {
            try {
                if (txtBxApiKey.Length > 0) {
                    // Only the country id separates this request from the others.
                    WebResponse response = (WebResponse) await WebRequest.Create (@"https://smshub.org/stubs/handler_api.php?api_key=" + txtBxApiKey + @"&action=getPrices&service=" + GETSERVICE () + @"&country=68").GetResponseAsync ();
                    using (Stream stream = response.GetResponseStream ()) {
                        string singleString = await new StreamReader (stream).ReadToEndAsync ();
                        string[] multipleStrings = singleString.Split (':');
                        resultNUM = multipleStrings;
                        response.Close ();
                    }

                    try {
                        singleStringCODESTATUS = String.Join ("", resultNUM);
                        RES = Regex.Replace (singleStringCODESTATUS, @"[\n]", "");
                        singleStringCODESTATUS = String.Join ("", new[] { RES });
                        // The same 26-character cut as in the other five methods.
                        RES = singleStringCODESTATUS.Remove (0, 26);
                        singleStringCODESTATUS = RES.Split ('"') [0];


                        string fraction = ((singleStringCODESTATUS + ".").Split ('.') [1] + "00").Substring (0, 2);
                        string value = singleStringCODESTATUS.Split ('.') [0];

                        string holder = "";
                        foreach (char c in value) {
                            // Check for numeric characters
                            if ((c >= '0' && c <= '9')) {
                                // Append results
                                holder += c;
                            }
                            else {
                                break;
                            }
                        }

                        if (Int32.TryParse (holder, out var i1)) {
                            Console.WriteLine ("'{0}' --> '{1}' --> {2}", value, holder, i1);
                        }

                        // The doubled whole part is kept in summaF1 until the carry check.
                        int value22 = Int32.Parse (value);
                        summaF1 = value22 + value22;

                        string holder2 = "";
                        foreach (char c in fraction) {
                            // Check for numeric characters
                            if ((c >= '0' && c <= '9')) {
                                // Append results
                                holder2 += c;
                            }
                            else {
                                break;
                            }
                        }

                        if (Int32.TryParse (holder2, out var i2)) {
                            Console.WriteLine ("'{0}' --> '{1}' --> {2}", fraction, holder2, i2);
                        }

                        int value222 = Int32.Parse (fraction);
                        summaF2 = value222 + value222;


                        // For "5.50": summaF2 is 100, which carries, so summaF1 becomes 11 and hh3
                        // becomes "00", shown as 11.00.
                        if (summaF2 >= 100) {
                            summaF1 = summaF1 + 1;
                            hh1 = Convert.ToString (summaF1);
                            hh2 = Convert.ToString (summaF2);
                            hh3 = hh2.Remove (0, 1);
                        }

                        else if (summaF2 < 100) {
                            hh1 = Convert.ToString (summaF1);
                            hh2 = Convert.ToString (summaF2);
                            hh3 = hh2.PadLeft (2, '0');

                        }

                        string price = hh1 + "." + hh3;

                        // After this call the shared fields hold gvinea's values.
                        gvinea.Text = gvineaCoast + price + RUB;
                        gvinea.IsVisible = true;


                    }
                    catch {
                        // A parsing failure hides the gvinea label.
                        gvinea.IsVisible = false;
                        gvinea.Text = gvineaCoast;
                    }
                }
            }
            catch {
                // A failed request or a null key hides the gvinea label the same way.
                gvinea.IsVisible = false;
                gvinea.Text = gvineaCoast;
            }
        }


    }
}
