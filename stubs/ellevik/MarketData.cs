// Stand-in for the native library ellevik: the data folder. CSV files with a header line, times
// in Beijing time (yyyy-MM-dd HH:mm:ss); a missing file means no rows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace StandIn
{
    public static class MarketData
    {
        public class Row
        {
            public DateTime Time;
            public string Symbol, Frequency, Type;
            public double Price;
            public object Message;
            public byte[] Payload;
        }

        static readonly string[] formats = { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyyMMdd" };

        static List<Row> loaded;

        /// <summary>Every row of the data folder in time order, read on first use and by Load.</summary>
        public static List<Row> Rows => loaded ?? Load();

        public static string Folder => Environment.GetEnvironmentVariable("ELLEVIK_DATA") ?? "data";

        public static List<Row> Load()
        {
            List<Row> rows = new List<Row>();
            foreach (Dictionary<string, string> c in Read("bars.csv"))
            {
                data.api.Bar bar = new data.api.Bar();
                bar.Symbol = c["symbol"];
                bar.Frequency = c["frequency"];
                bar.Bob = ToUtc(Time(c["bob"]));
                bar.Eob = ToUtc(Time(c["eob"]));
                bar.Open = F(c, "open");
                bar.High = F(c, "high");
                bar.Low = F(c, "low");
                bar.Close = F(c, "close");
                bar.Volume = (long)D(c, "volume");
                bar.Amount = D(c, "amount");
                rows.Add(Make(Time(c["eob"]), bar.Symbol, bar.Frequency, "data.api.Bar", D(c, "close"), bar, Exports.Encode(bar)));
            }
            foreach (Dictionary<string, string> c in Read("ticks.csv"))
            {
                data.api.Tick tick = new data.api.Tick();
                tick.Symbol = c["symbol"];
                tick.CreatedAt = ToUtc(Time(c["created_at"]));
                tick.Price = F(c, "price");
                tick.Open = F(c, "open");
                tick.High = F(c, "high");
                tick.Low = F(c, "low");
                tick.CumVolume = (long)D(c, "cum_volume");
                tick.CumAmount = D(c, "cum_amount");
                tick.Quotes.Add(new data.api.Quote { BidP = F(c, "bid_p"), BidV = (long)D(c, "bid_v"), AskP = F(c, "ask_p"), AskV = (long)D(c, "ask_v") });
                rows.Add(Make(Time(c["created_at"]), tick.Symbol, "tick", "data.api.Tick", D(c, "price"), tick, Exports.Encode(tick)));
            }
            foreach (Dictionary<string, string> c in Read("l2transactions.csv"))
            {
                data.api.L2Transaction t = new data.api.L2Transaction();
                t.Symbol = c["symbol"];
                t.CreatedAt = ToUtc(Time(c["created_at"]));
                t.Side = c["side"];
                t.Price = F(c, "price");
                t.Volume = (int)D(c, "volume");
                t.ExecType = c["exec_type"];
                t.ExecIndex = (long)D(c, "exec_index");
                t.AskOrderIndex = (long)D(c, "ask_order_index");
                t.BidOrderIndex = (long)D(c, "bid_order_index");
                rows.Add(Make(Time(c["created_at"]), t.Symbol, "l2transaction", "data.api.L2Transaction", 0, t, Exports.Encode(t)));
            }
            foreach (Dictionary<string, string> c in Read("l2orders.csv"))
            {
                data.api.L2Order o = new data.api.L2Order();
                o.Symbol = c["symbol"];
                o.CreatedAt = ToUtc(Time(c["created_at"]));
                o.Side = c["side"];
                o.Price = F(c, "price");
                o.Volume = (int)D(c, "volume");
                o.OrderType = c["order_type"];
                o.OrderIndex = (long)D(c, "order_index");
                rows.Add(Make(Time(c["created_at"]), o.Symbol, "l2order", "data.api.L2Order", 0, o, Exports.Encode(o)));
            }
            foreach (Dictionary<string, string> c in Read("l2orderqueues.csv"))
            {
                data.api.L2OrderQueue q = new data.api.L2OrderQueue();
                q.Symbol = c["symbol"];
                q.CreatedAt = ToUtc(Time(c["created_at"]));
                q.Side = c["side"];
                q.Price = F(c, "price");
                q.Volume = (int)D(c, "volume");
                q.TotalOrders = (int)D(c, "total_orders");
                q.QueueOrders = (int)D(c, "queue_orders");
                q.QueueVolumes = c["queue_volumes"].Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(v => int.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                rows.Add(Make(Time(c["created_at"]), q.Symbol, "l2orderqueue", "data.api.L2OrderQueue", 0, q, Exports.Encode(q)));
            }
            loaded = rows.OrderBy(r => r.Time).ToList();
            return loaded;
        }

        static Row Make(DateTime time, string symbol, string frequency, string type, double price, object message, byte[] payload)
        {
            return new Row { Time = time, Symbol = symbol, Frequency = frequency, Type = type, Price = price, Message = message, Payload = payload };
        }

        /// <summary>Rows of a CSV file in the data folder, each keyed by the header's names.</summary>
        public static List<Dictionary<string, string>> Read(string file)
        {
            string path = Path.Combine(Folder, file);
            List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
            if (!File.Exists(path))
            {
                return rows;
            }
            string[] lines = File.ReadAllLines(path).Where(l => l.Trim().Length > 0).ToArray();
            string[] head = lines.Length > 0 ? lines[0].Split(',').Select(h => h.Trim()).ToArray() : new string[0];
            foreach (string line in lines.Skip(1))
            {
                string[] cells = line.Split(',');
                Dictionary<string, string> row = new Dictionary<string, string>();
                for (int i = 0; i < head.Length; i++)
                {
                    row[head[i]] = i < cells.Length ? cells[i].Trim() : "";
                }
                rows.Add(row);
            }
            return rows;
        }

        public static double D(Dictionary<string, string> row, string key)
        {
            return double.Parse(row[key], CultureInfo.InvariantCulture);
        }

        static float F(Dictionary<string, string> row, string key)
        {
            return (float)D(row, key);
        }

        public static DateTime Time(string s)
        {
            DateTime t;
            if (!TryTime(s, out t))
            {
                throw new FormatException("bad time " + s);
            }
            return t;
        }

        public static bool TryTime(string s, out DateTime t)
        {
            return DateTime.TryParseExact((s ?? "").Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out t);
        }

        /// <summary>Beijing time (UTC+8) to a UTC timestamp.</summary>
        public static DateTime ToUtc(DateTime beijing)
        {
            return DateTime.SpecifyKind(beijing.AddHours(-8), DateTimeKind.Utc);
        }

        /// <summary>
        /// History: rows of the given symbols (and frequency) between start and end; with count,
        /// the last count rows of one symbol up to end (the latest data when end is empty).
        /// </summary>
        public static int History(string symbols, string frequency, string start, string end, int count, out List<Row> rows)
        {
            rows = new List<Row>();
            DateTime from = DateTime.MinValue, to = count > 0 ? DateTime.MaxValue : Session.NowUtc().AddHours(8);
            if ((count == 0 && !TryTime(start, out from)) || (!string.IsNullOrEmpty(end) && !TryTime(end, out to)))
            {
                return Session.ERR_BAD_ARG;
            }
            HashSet<string> wanted = new HashSet<string>(Session.Split(symbols));
            rows = Rows.Where(r => wanted.Contains(r.Symbol) && r.Frequency == frequency && r.Time >= from && r.Time <= to).ToList();
            if (count > 0)
            {
                rows = rows.Skip(Math.Max(0, rows.Count - count)).ToList();
            }
            return 0;
        }
    }
}
