// Stand-in for the SMS-number service behind smshub.org and sms-activate.ru: its accounts and
// offers, loaded from service.txt, and the answers of handler_api.php computed from them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace SmsService
{
    class Offer
    {
        public string Country { get; set; }
        public string Service { get; set; }
        public decimal Price { get; set; }
        public int Count { get; set; }
    }

    class Service
    {
        static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;
        static readonly JsonSerializerOptions Indented = new JsonSerializerOptions { WriteIndented = true, NewLine = "\n" };

        readonly Dictionary<string, decimal> balances = new Dictionary<string, decimal>();
        readonly List<Offer> offers = new List<Offer>();
        int lastId;

        public Service(string dataFile)
        {
            foreach (var line in File.ReadLines(dataFile).Where(l => l.Length > 0 && !l.StartsWith("#")))
            {
                var word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (word[0] == "account")
                    balances[word[1]] = decimal.Parse(word[2], Invariant);
                else if (word[0] == "offer")
                    offers.Add(new Offer { Country = word[1], Service = word[2], Price = decimal.Parse(word[3], Invariant), Count = int.Parse(word[4]) });
            }
        }

        /// <summary>The answer of handler_api.php to the query's parameters.</summary>
        public string Answer(IReadOnlyDictionary<string, string> query)
        {
            lock (this)
            {
                string Get(string name) => query.TryGetValue(name, out var value) ? value : "";
                var key = Get("api_key");
                if (!balances.ContainsKey(key))
                    return "BAD_KEY";
                var offer = offers.FirstOrDefault(o => o.Country == Get("country") && o.Service == Get("service"));
                switch (Get("action"))
                {
                    case "getPrices":
                        // With no country or service given, or no exact match, the answer here is
                        // {}, where the real getPrices lists every country or service it has when
                        // one is left out; here only the first matching offer is listed.
                        if (offer == null)
                            return "{}";
                        var prices = new Dictionary<string, object>
                        {
                            [offer.Country] = new Dictionary<string, object>
                            {
                                [offer.Service] = new Dictionary<string, int> { [offer.Price.ToString("0.00", Invariant)] = offer.Count },
                            },
                        };
                        return JsonSerializer.Serialize(prices, Indented);
                    case "getNumber":
                        if (offer == null || offer.Count == 0)
                            return "NO_NUMBERS";
                        if (balances[key] < offer.Price)
                            return "NO_BALANCE";
                        offer.Count--;
                        balances[key] -= offer.Price;
                        lastId++;
                        // Ids count up from 1 and the number is 79000000000 plus the id, so the
                        // first order gives ACCESS_NUMBER:1:79000000001, where the real service
                        // hands out actual phone numbers.
                        return $"ACCESS_NUMBER:{lastId}:{79000000000 + lastId}";
                    case "getBalance":
                        return "ACCESS_BALANCE:" + balances[key].ToString("0.00", Invariant);
                    case "getTopCountriesByService":
                        return JsonSerializer.Serialize(offers.Where(o => o.Service == Get("service")).Select(o => new { country = o.Country, price = o.Price, count = o.Count }));
                    // Status actions such as getStatus and setStatus, which the real API has, end
                    // here as BAD_ACTION.
                    default:
                        return "BAD_ACTION";
                }
            }
        }
    }
}
