/*
 * Recorder is the Strategy the tests drive. Each overridden callback appends a short text line to
 * Log, and OnInit and OnBar also call the test's delegates. Tests replace InitDo, FirstBarDo or
 * BarDo before Run or Init, then compare Log or query the account afterwards.
 */
using System;
using System.Collections.Generic;
using ELLEVIK;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ELLEVIK.Tests
{
    /// <summary>
    /// A strategy that writes every event it receives into Log, and runs the test's own code from
    /// OnInit and OnBar. The stand-in is one process-wide session, so tests run one at a time.
    /// </summary>
    class Recorder : Strategy
    {
        /// <summary>
        /// Lines appear in callback order, so tests compare exact sequences.
        /// </summary>
        public readonly List<string> Log = new List<string>();
        /// <summary>
        /// The default gives every test SHSE.600000 daily bars unless InitDo is replaced.
        /// </summary>
        public Action<Recorder> InitDo = s => s.Subscribe("SHSE.600000", "1d");
        /// <summary>
        /// Runs on every bar, after FirstBarDo on the first one.
        /// </summary>
        public Action<Recorder, Bar> BarDo = (s, b) => { };
        public Action<Recorder> FirstBarDo = s => { };
        /// <summary>
        /// Stays null until OnBacktestFinished stores the result.
        /// </summary>
        public Indicator Indicator;

        public Recorder(StrategyMode mode = StrategyMode.MODE_BACKTEST) : base("token", "strategy", mode)
        {
            // Every Recorder uses this one replay window, which the tests' expected bars, ticks
            // and schedule times assume.
            SetBacktestConfig("2024-01-02 09:00:00", "2024-01-04 16:00:00");
        }

        public override void OnInit() { Log.Add("init"); InitDo(this); }
        public override void OnBar(Bar bar)
        {
            Log.Add("bar " + bar.symbol + " " + bar.frequency + " " + bar.close);
            // Counts the bar lines already logged, including this one, so FirstBarDo runs on the
            // first bar only, whatever its symbol.
            if (Log.FindAll(l => l.StartsWith("bar ")).Count == 1)
            {
                FirstBarDo(this);
            }
            BarDo(this, bar);
        }
        /// <summary>
        /// Calling base OnTick keeps TickEvent handlers receiving ticks.
        /// </summary>
        public override void OnTick(Tick tick) { Log.Add("tick " + tick.symbol + " " + tick.price); base.OnTick(tick); }
        public override void OnL2Transaction(L2Transaction t) => Log.Add("l2transaction " + t.symbol + " " + t.volume);
        public override void OnL2order(L2Order o) => Log.Add("l2order " + o.symbol + " " + o.volume);
        public override void OnL2OrderQueue(L2OrderQueue q) => Log.Add("l2orderqueue " + q.symbol + " " + string.Join(" ", q.queueVolumes));
        /// <summary>
        /// Logs the strategy clock next to the rules, so tests see the replayed time at which each
        /// task fired.
        /// </summary>
        public override void OnSchedule(string dataRule, string timeRule) => Log.Add("schedule " + dataRule + " " + timeRule + " " + Now().ToString("yyyy-MM-dd HH:mm:ss"));
        public override void OnError(int errorCode, string errorMsg) => Log.Add("error " + errorCode + " " + errorMsg);
        public override void OnBacktestFinished(Indicator indicator) { Indicator = indicator; Log.Add("indicator"); }
        public override void OnMarketDataConnected() => Log.Add("md-connected");
        public override void OnTradeDataConnected() => Log.Add("td-connected");
        public override void OnMarketDataDisconnected() => Log.Add("md-disconnected");
        public override void OnTradeDataDisconnected() => Log.Add("td-disconnected");
        public override void OnAccountStatus(AccountStatus status) => Log.Add("account-status " + status.state);
        public override void OnOrderStatus(Order order) => Log.Add("order " + order.symbol + " " + order.status);
        public override void OnExecutionReport(ExecRpt rpt) => Log.Add("execrpt " + rpt.symbol + " " + rpt.volume);
        public override void OnCashStatus(Cash cash) => Log.Add("cash " + cash.available);
        public override void OnPosition(Position position) => Log.Add("position " + position.symbol + " " + position.volume);
        public override void OnAlgoOrderStatus(AlgoOrder order) => Log.Add("algo " + order.symbol + " " + order.status + " " + order.algoStatus);
        public override void OnParameter(List<Parameter> param) => Log.Add("parameters " + string.Join(",", param.ConvertAll(p => p.key + "=" + p.value)));
        public override void OnStop() => Log.Add("stop");
    }
}
