/*
 * Checks MatlabGMApi's static history queries and MatlabStrategy, whose order and config calls
 * take plain ints in place of the enums used elsewhere. History queries need a session, so each
 * history test first runs Init on a fresh Recorder. The strategy tests set token, mode and
 * backtest window before Run, then read fills and account state afterwards.
 */
using System;
using System.Collections.Generic;
using ELLEVIK;
using Xunit;

namespace ELLEVIK.Tests
{
    public class MatlabTests
    {
        /// <summary>
        /// Int values passed where the other tests use the OrderSide, OrderType, PositionEffect,
        /// PositionSide and StrategyMode enums.
        /// </summary>
        const int BUY = 1, SELL = 2, MARKET = 2, OPEN = 1, LONG = 1, BACKTEST = 2;

        /// <summary>
        /// Renders bars as symbol and close so whole lists compare in one assert.
        /// </summary>
        static List<string> Closes(GMDataList<Bar> bars)
        {
            return bars.data.ConvertAll(b => b.symbol + " " + b.close);
        }

        [Fact]
        public void HistoryTicksAndBars()
        {
            // The history calls rely on the session this Init opens; the Recorder itself is not
            // used again.
            new Recorder().Init();

            // Bars for two symbols come grouped by bar time, with the symbols in their requested
            // order within each time.
            Assert.Equal(new[] { "SHSE.600000 10", "SZSE.000001 20", "SHSE.600000 8", "SZSE.000001 19" },
                Closes(MatlabGMApi.HistoryBars("SHSE.600000,SZSE.000001", "1d", "2024-01-02 15:00:00", "2024-01-03 15:00:00")));
            // Ticks at both ends of the range are returned, so the bounds are inclusive.
            Assert.Equal(new[] { 10.01f, 10.03f }, MatlabGMApi.HistoryTicks("SHSE.600000", "2024-01-02 09:30:03", "2024-01-02 09:30:06").data.ConvertAll(t => t.price));
            // The N form returns the latest N ticks, oldest first.
            Assert.Equal(new[] { 10.03f, 9.99f }, MatlabGMApi.HistoryTicksN("SHSE.600000", 2).data.ConvertAll(t => t.price));
            // With an end time given, the N form takes the last two bars at or before that time.
            Assert.Equal(new[] { "SHSE.600000 10", "SHSE.600000 8" }, Closes(MatlabGMApi.HistoryBarsN("SHSE.600000", "1d", 2, "2024-01-03 15:00:00")));
        }

        [Fact]
        public void HistoryBeyondTheDataOrWithABadTime()
        {
            new Recorder().Init();

            // Asking for more bars than exist returns the 3 that there are.
            Assert.Equal(3, MatlabGMApi.HistoryBarsN("SHSE.600000", "1d", 10).data.Count);
            GMDataList<Bar> unknown = MatlabGMApi.HistoryBars("SHSE.900000", "1d", "2024-01-01", "2024-02-01");
            // An unknown symbol is not an error: the status is 0 and the list is empty.
            Assert.Equal(0, unknown.status);
            Assert.Empty(unknown.data);
            GMDataList<Tick> failed = MatlabGMApi.HistoryTicks("SHSE.600000", "yesterday", "2024-02-01");
            // An unparseable time fails with a nonzero status but still gives an empty list, not
            // null.
            Assert.NotEqual(0, failed.status);
            Assert.Empty(failed.data);
        }

        [Fact]
        public void MatlabStrategyWithIntTypedCalls()
        {
            MatlabStrategy s = new MatlabStrategy();
            s.SetToken("token");
            Assert.Equal(0, s.SetMode(BACKTEST));
            Assert.Equal(0, s.SetBacktestConfig("2024-01-02 09:00:00", "2024-01-04 16:00:00"));
            List<Order> orders = new List<Order>();
            GMDataList<Order> batch = null;
            WeakReference batchList = null;
            s.InitEvent += (o, e) => s.Subscribe("SHSE.600000", "1d");
            s.BarEvent += (o, e) =>
            {
                // Once batch is set, the first bar's orders have been placed, so later bars do
                // nothing.
                if (batch != null)
                {
                    return;
                }
                // At a close of 10, each of the next three calls buys 100: 100 shares, 1000 of
                // value, and 0.001 of a 1,000,000 account.
                orders.Add(s.OrderVolume("SHSE.600000", 100, BUY, MARKET, OPEN).data);
                orders.Add(s.OrderValue("SHSE.600000", 1000, BUY, MARKET, OPEN).data);
                orders.Add(s.OrderPercent("SHSE.600000", 0.001, BUY, MARKET, OPEN).data);
                // Targets work from the 300 now held: a target of 500 buys 200, a target value of
                // 3000 is 300 shares so 200 are sold, and a target of 0 sells the last 300.
                orders.Add(s.OrderTargetVolume("SHSE.600000", 500, LONG, MARKET).data);
                orders.Add(s.OrderTargetValue("SHSE.600000", 3000, LONG, MARKET).data);
                orders.Add(s.OrderTargetPercent("SHSE.600000", 0, LONG, MARKET).data);
                List<Order> list = new List<Order>
                {
                    new Order { symbol = "SHSE.600000", volume = 100, side = BUY, orderType = MARKET, positionEffect = OPEN },
                    new Order { symbol = "SHSE.600000", volume = 200, side = BUY, orderType = MARKET, positionEffect = OPEN },
                };
                batchList = new WeakReference(list);
                // Both batch orders fill, so 300 shares are held at the end.
                batch = s.OrderBatch(list);
            };

            Assert.Equal(0, s.Run());

            Assert.Equal(new[] { "100 1", "100 1", "100 1", "200 1", "200 2", "300 2" }, orders.ConvertAll(o => o.volume + " " + o.side));
            Assert.Equal(new[] { "100 3", "200 3" }, batch.data.ConvertAll(o => o.volume + " " + o.status));
            Assert.Equal(300, s.GetPosition().data[0].volume);
            // A null list gives a null result rather than an empty one.
            Assert.Null(s.OrderBatch(null));
            // OrderBatch keeps no hold on the list it was given.
            GC.Collect();
            Assert.False(batchList.IsAlive);
        }

        [Fact]
        public void MatlabBacktestConfigReachesItsNativeParameters()
        {
            MatlabStrategy s = new MatlabStrategy();
            s.SetToken("token");
            s.SetMode(BACKTEST);
            // Starting cash of 500000 and the rate arguments set the fill price and commission
            // checked after Run.
            Assert.Equal(0, s.SetBacktestConfig("2024-01-02 09:00:00", "2024-01-04 16:00:00", 500000, 1, 0.001, 0.01, 2, 0));
            Order filled = null;
            s.InitEvent += (o, e) => s.Subscribe("SHSE.600000", "1d");
            // Once an order is held, ?? skips the call, so only the first bar places one.
            s.BarEvent += (o, e) => filled = filled ?? s.OrderVolume("SHSE.600000", 100, BUY, MARKET, OPEN).data;

            s.Run();

            Assert.Equal(3, filled.status);
            // The fill price of 10.1 is the close of 10 raised by 1%, and the commission of 1.01
            // is 0.001 of the 1010 traded; cash loses both.
            Assert.Equal(10.1, filled.filledVwap, 6);
            Assert.Equal(1.01, filled.filledCommission, 6);
            Assert.Equal(500000 - 1010 - 1.01, s.GetCash().data[0].available, 6);
        }
    }
}
