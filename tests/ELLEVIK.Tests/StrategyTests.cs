/*
 * Tests the Strategy run loop: event order during a backtest replay, subscriptions, scheduling,
 * failure without a token, live mode, stopping early and stepping with Init and Poll. A backtest
 * run delivers init, then events in time order, then the indicator, then stop. Live mode adds
 * connect and disconnect events and delivers no indicator.
 */
using System;
using System.Collections.Generic;
using ELLEVIK;
using Xunit;

namespace ELLEVIK.Tests
{
    public class StrategyTests
    {
        [Fact]
        public void StrategyRunsAndRaisesItsEvents()
        {
            // A plain Strategy with event handlers, and no subclass, receives the same sequence.
            Strategy s = new Strategy("token", "strategy", StrategyMode.MODE_BACKTEST);
            List<string> log = new List<string>();
            s.InitEvent += (o, e) => { log.Add("init"); s.Subscribe("SHSE.600000", "1d"); };
            s.BarEvent += (o, e) => log.Add("bar " + e.bar.close);
            // With no trades, the P&L ratio is 0.
            s.BacktestFinishedEvent += (o, e) => log.Add("indicator " + e.indicator.pnlRatio);
            s.StopEvent += (o, e) => log.Add("stop");
            Assert.Equal(0, s.SetBacktestConfig("2024-01-02 09:00:00", "2024-01-04 16:00:00"));

            Assert.Equal(0, s.Run());

            Assert.Equal(new[] { "init", "bar 10", "bar 8", "bar 11", "indicator 0", "stop" }, log);
        }

        [Fact]
        public void SubscribedTicksBarsAndLevel2ArriveInTimeOrder()
        {
            Recorder s = new Recorder();
            List<DateTime> barTimes = new List<DateTime>();
            Tick firstTick = null;
            s.InitDo = r =>
            {
                r.Subscribe("SHSE.600000", "tick");
                // Both symbols' daily bars are subscribed, then SZSE.000001's are removed at the
                // end of InitDo, so only SHSE.600000 bars arrive.
                r.Subscribe("SHSE.600000,SZSE.000001", "1d");
                r.Subscribe("SZSE.000001", "l2transaction");
                r.Subscribe("SZSE.000001", "l2order");
                r.Subscribe("SZSE.000001", "l2orderqueue");
                r.Unsubscribe("SZSE.000001", "1d");
            };
            // TickEvent still fires alongside Recorder's log line; only the first tick is kept.
            s.TickEvent += (o, e) => firstTick = firstTick ?? e.tick;
            List<DateTime> eobs = new List<DateTime>();
            // Now() inside the bar handler is recorded so it can be compared with the bar's end
            // time.
            s.BarDo = (r, b) => { barTimes.Add(r.Now()); eobs.Add(b.eob); };

            s.Run();

            // Ticks and Level 2 records of both symbols arrive in time order, ahead of the daily
            // bars.
            Assert.Equal(new[] { "init", "l2transaction SZSE.000001 300", "l2order SZSE.000001 500", "tick SHSE.600000 10.01", "l2orderqueue SZSE.000001 500 400 300",
                "tick SHSE.600000 10.03", "tick SHSE.600000 9.99", "bar SHSE.600000 1d 10", "bar SHSE.600000 1d 8", "bar SHSE.600000 1d 11", "indicator", "stop" }, s.Log);
            // While a bar's handler runs, the strategy clock equals that bar's end time.
            Assert.Equal(eobs, barTimes);
            Assert.Equal(new DateTime(2024, 1, 2, 15, 0, 0), barTimes[0]);
            Assert.Equal(new DateTime(2024, 1, 2, 9, 30, 3), firstTick.createdAt);
            // Ticks carry quote levels; the ask price of level 0 is checked.
            Assert.Equal(10.02f, firstTick.quotes[0].askP);
        }

        [Fact]
        public void ScheduledTaskFiresOnEachReplayedDate()
        {
            Recorder s = new Recorder();
            // A daily task at 09:31:00 fires once per replayed day, at that time.
            s.InitDo = r => { r.Schedule("1d", "09:31:00"); r.Subscribe("SHSE.600000", "1d"); };

            s.Run();

            Assert.Equal(new[] { "schedule 1d 09:31:00 2024-01-02 09:31:00", "schedule 1d 09:31:00 2024-01-03 09:31:00", "schedule 1d 09:31:00 2024-01-04 09:31:00" },
                s.Log.FindAll(l => l.StartsWith("schedule")));
        }

        [Fact]
        public void InitWithoutTokenFails()
        {
            Recorder s = new Recorder();
            // An empty token is refused.
            Assert.NotEqual(0, s.SetToken(""));

            Assert.NotEqual(0, s.Init());
            Assert.NotEqual(0, s.Run());
            // Neither Init nor Run reaches any callback.
            Assert.Empty(s.Log);
        }

        [Fact]
        public void LiveModeConnectsReportsAccountsAndDisconnects()
        {
            Recorder s = new Recorder(StrategyMode.MODE_LIVE);

            s.Run();

            // Both connections come up and the account reports state 3 before the bars; the
            // disconnects follow the bars, then stop, with no indicator.
            Assert.Equal(new[] { "init", "md-connected", "td-connected", "account-status 3", "bar SHSE.600000 1d 10", "bar SHSE.600000 1d 8", "bar SHSE.600000 1d 11",
                "md-disconnected", "td-disconnected", "stop" }, s.Log);
        }

        [Fact]
        public void SubscriptionWithoutDataRaisesError()
        {
            Recorder s = new Recorder();
            s.InitDo = r => r.Subscribe("SHSE.900000", "1d");

            s.Run();

            // A subscription for a symbol with no data reports through OnError with this code and
            // message.
            Assert.Contains("error 1003 no data for SHSE.900000 1d", s.Log);
        }

        [Fact]
        public void StopFromHandlerEndsTheReplay()
        {
            Recorder s = new Recorder();
            // Stopping from the first bar's handler ends the replay, yet the indicator and stop
            // events still follow.
            s.BarDo = (r, b) => r.Stop();

            s.Run();

            Assert.Equal(new[] { "init", "bar SHSE.600000 1d 10", "indicator", "stop" }, s.Log);
        }

        [Fact]
        public void InitAndPollDeliverOneEventPerCall()
        {
            Recorder s = new Recorder();
            // Init delivers no events itself; the init event comes from the first Poll.
            Assert.Equal(0, s.Init());

            int calls = 0;
            // Poll returns 0 while it has delivered an event and nonzero once the run is over;
            // each call adds exactly one log line.
            while (s.Poll() == 0)
            {
                calls++;
                Assert.Equal(calls, s.Log.Count);
            }

            Assert.Equal(new[] { "init", "bar SHSE.600000 1d 10", "bar SHSE.600000 1d 8", "bar SHSE.600000 1d 11", "indicator", "stop" }, s.Log);
        }
    }
}
