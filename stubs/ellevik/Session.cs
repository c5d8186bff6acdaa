// Stand-in for the native library ellevik: the session and its run loop. It replays the data
// folder's rows for the subscribed symbols and frequencies and raises the terminal's events.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace StandIn
{
    public static unsafe class Session
    {
        public const int ERR_NO_TOKEN = 1000;
        public const int ERR_BAD_ARG = 1001;
        public const int ERR_NOT_FOUND = 1002;
        public const int ERR_NO_DATA = 1003;
        public const int ERR_NOT_RUNNING = 1004;

        const int MODE_BACKTEST = 2;

        public static string Token = "", StrategyId = "";
        public static int Mode;
        public static delegate* unmanaged[Cdecl]<byte*, IntPtr, int, void> Callback;

        public static DateTime? Start, End;
        public static double InitialCash = 1000000, CommissionRatio, SlippageRatio;
        public static int Adjust;

        static readonly HashSet<(string, string)> subscriptions = new HashSet<(string, string)>();
        static readonly List<(string date, string time)> schedules = new List<(string, string)>();
        static readonly Queue<(string type, byte[] payload)> pending = new Queue<(string, byte[])>();
        static IEnumerator<(string type, byte[] payload)> events;
        static volatile bool stopRequested;

        /// <summary>Beijing time of the replay event being handled, null outside a run.</summary>
        public static DateTime? Current;

        public static bool Backtest => Mode == MODE_BACKTEST;

        public static int Init()
        {
            if (Token.Length == 0)
            {
                return ERR_NO_TOKEN;
            }
            MarketData.Load();
            Trading.Reset(InitialCash);
            Settings.Reset();
            stopRequested = false;
            Current = null;
            events = Events().GetEnumerator();
            return 0;
        }

        public static int Run()
        {
            if (events == null)
            {
                return ERR_NOT_RUNNING;
            }
            while (Poll() == 0)
            {
            }
            return 0;
        }

        /// <summary>Sends one event; nonzero once the run has sent "stop".</summary>
        public static int Poll()
        {
            if (events == null)
            {
                return ERR_NOT_RUNNING;
            }
            if (!events.MoveNext())
            {
                events = null;
                return 1;
            }
            Send(events.Current.type, events.Current.payload);
            return 0;
        }

        public static void Stop()
        {
            stopRequested = true;
        }

        /// <summary>Time of the current replay event, else the system clock, as UTC.</summary>
        public static DateTime NowUtc()
        {
            return Current.HasValue ? MarketData.ToUtc(Current.Value) : DateTime.UtcNow;
        }

        public static void Queue<T>(string type, T msg)
        {
            pending.Enqueue((type, Exports.Encode(msg)));
        }

        public static int Subscribe(string symbols, string frequency, bool unsubscribePrevious)
        {
            if (unsubscribePrevious)
            {
                subscriptions.Clear();
            }
            foreach (string symbol in Split(symbols))
            {
                subscriptions.Add((symbol, frequency));
                if (!MarketData.Rows.Any(r => r.Symbol == symbol && r.Frequency == frequency && InRange(r.Time)))
                {
                    pending.Enqueue(("error", Text(ERR_NO_DATA + "|no data for " + symbol + " " + frequency)));
                }
            }
            return 0;
        }

        public static int Unsubscribe(string symbols, string frequency)
        {
            foreach (string symbol in Split(symbols))
            {
                subscriptions.Remove((symbol, frequency));
            }
            return 0;
        }

        public static int Schedule(string dateRule, string timeRule)
        {
            TimeSpan t;
            if (!TimeSpan.TryParse(timeRule, CultureInfo.InvariantCulture, out t))
            {
                return ERR_BAD_ARG;
            }
            schedules.Add((dateRule, timeRule));
            return 0;
        }

        public static string[] Split(string list)
        {
            return (list ?? "").Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).ToArray();
        }

        static bool InRange(DateTime t)
        {
            return !Backtest || ((!Start.HasValue || t >= Start.Value) && (!End.HasValue || t <= End.Value));
        }

        static byte[] Text(string s)
        {
            return Encoding.UTF8.GetBytes(s + "\0");
        }

        static IEnumerable<(string type, byte[] payload)> Events()
        {
            byte[] none = new byte[0];
            yield return ("init", none);
            if (!Backtest)
            {
                yield return ("md-connected", none);
                yield return ("td-connected", none);
                foreach (core.api.AccountStatus status in Trading.Statuses(null).Datas)
                {
                    yield return ("core.api.AccountStatus", Exports.Encode(status));
                }
            }

            List<MarketData.Row> rows = MarketData.Rows.Where(r => InRange(r.Time)).ToList();
            List<(DateTime time, MarketData.Row row, string rule)> replay = rows.Select(r => (r.Time, r, (string)null)).ToList();
            foreach (DateTime day in rows.Select(r => r.Time.Date).Distinct())
            {
                foreach ((string date, string time) s in schedules)
                {
                    DateTime at = day + TimeSpan.Parse(s.time, CultureInfo.InvariantCulture);
                    if (InRange(at))
                    {
                        replay.Add((at, null, "date_rule=" + s.date + ",time_rule=" + s.time));
                    }
                }
            }

            foreach ((DateTime time, MarketData.Row row, string rule) ev in replay.OrderBy(e => e.time))
            {
                while (pending.Count > 0)
                {
                    yield return pending.Dequeue();
                }
                if (stopRequested)
                {
                    break;
                }
                if (ev.row != null && !subscriptions.Contains((ev.row.Symbol, ev.row.Frequency)))
                {
                    continue;
                }
                Current = ev.time;
                if (ev.row == null)
                {
                    yield return ("schedule", Text(ev.rule));
                    continue;
                }
                if (ev.row.Price > 0)
                {
                    Trading.LastPrice[ev.row.Symbol] = ev.row.Price;
                }
                yield return (ev.row.Type, ev.row.Payload);
                Trading.TrackNav();
            }
            while (pending.Count > 0)
            {
                yield return pending.Dequeue();
            }

            if (Backtest)
            {
                yield return ("core.api.Indicator", Exports.Encode(Trading.Indicator()));
            }
            else
            {
                yield return ("md-disconnected", none);
                yield return ("td-disconnected", none);
            }
            subscriptions.Clear();
            schedules.Clear();
            pending.Clear();
            Current = null;
            yield return ("stop", none);
        }

        static void Send(string type, byte[] payload)
        {
            if (Callback == null)
            {
                return;
            }
            byte[] name = Encoding.UTF8.GetBytes(type + "\0");
            IntPtr data = Marshal.AllocHGlobal(Math.Max(1, payload.Length));
            try
            {
                Marshal.Copy(payload, 0, data, payload.Length);
                fixed (byte* p = name)
                {
                    Callback(p, data, payload.Length);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(data);
            }
        }
    }
}
