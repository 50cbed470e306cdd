// Stand-in for the phone's browser: prints the address it is asked to open, then the text that
// the address answers to a plain GET, or the error.
using System;
using System.IO;
using System.Net.Http;

namespace Phone
{
    static class Browser
    {
        static readonly HttpClient client = new HttpClient();

        public static void Open(Uri uri, TextWriter output)
        {
            output.WriteLine($"[browser] {uri}");
            try
            {
                output.WriteLine(client.GetStringAsync(uri).GetAwaiter().GetResult());
            }
            catch (Exception e)
            {
                output.WriteLine($"[browser] error: {e.Message}");
            }
        }
    }
}
