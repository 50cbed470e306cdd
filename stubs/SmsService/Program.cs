// Stand-in for the SMS-number service: a proxy on 127.0.0.1 that takes `CONNECT host:443` for
// smshub.org and sms-activate.ru, speaks TLS inside with the certificate cert.pem, and answers the
// HTTP request there from Service. Usage: SmsService [PORT] (default 18443).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using System.Web;

namespace SmsService
{
    static class Program
    {
        static readonly string[] Hosts = { "smshub.org:443", "sms-activate.ru:443" };

        static async Task Main(string[] args)
        {
            var folder = AppContext.BaseDirectory;
            var service = new Service(Path.Combine(folder, "service.txt"));
            var certificate = X509Certificate2.CreateFromPemFile(Path.Combine(folder, "cert.pem"), Path.Combine(folder, "key.pem"));
            var listener = new TcpListener(IPAddress.Loopback, args.Length > 0 ? int.Parse(args[0]) : 18443);
            listener.Start();
            Console.WriteLine($"SMS-number service stand-in on {listener.LocalEndpoint}");
            while (true)
            {
                var client = await listener.AcceptTcpClientAsync();
                _ = Task.Run(() => Serve(client, service, certificate));
            }
        }

        static async Task Serve(TcpClient client, Service service, X509Certificate2 certificate)
        {
            using (client)
            {
                try
                {
                    var network = client.GetStream();
                    var connect = ReadHead(network);
                    var target = connect.Split(' ')[1];
                    if (!connect.StartsWith("CONNECT ") || !Hosts.Contains(target))
                    {
                        await Write(network, "HTTP/1.1 502 Bad Gateway\r\nContent-Length: 0\r\n\r\n");
                        return;
                    }
                    await Write(network, "HTTP/1.1 200 Connection established\r\n\r\n");
                    using var tls = new SslStream(network);
                    await tls.AuthenticateAsServerAsync(certificate);
                    var request = ReadHead(tls);
                    var length = request.Split("\r\n").Where(h => h.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                        .Select(h => int.Parse(h.Substring(15).Trim())).FirstOrDefault();
                    tls.ReadExactly(new byte[length]);
                    // The path is not checked, so any path on the two hosts gets the
                    // handler_api.php answers, where the real sites serve other pages at other
                    // paths.
                    var address = new Uri("https://" + target + request.Split(' ')[1]);
                    var query = HttpUtility.ParseQueryString(address.Query);
                    var answer = Encoding.UTF8.GetBytes(service.Answer(query.AllKeys.Where(k => k != null).ToDictionary(k => k, k => query[k])));
                    await Write(tls, $"HTTP/1.1 200 OK\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: {answer.Length}\r\nConnection: close\r\n\r\n");
                    await tls.WriteAsync(answer);
                }
                catch (Exception e) when (e is not EndOfStreamException)
                {
                    Console.Error.WriteLine(e.Message);
                }
            }
        }

        /// <summary>Reads a request line and its headers, up to the blank line.</summary>
        static string ReadHead(Stream stream)
        {
            var head = new StringBuilder();
            while (!head.ToString().EndsWith("\r\n\r\n"))
            {
                var b = stream.ReadByte();
                if (b < 0)
                    throw new EndOfStreamException();
                head.Append((char)b);
            }
            return head.ToString();
        }

        static Task Write(Stream stream, string text) => stream.WriteAsync(Encoding.ASCII.GetBytes(text)).AsTask();
    }
}
