/*
 * Tests ordinary orders on a backtest Recorder: placing, cancelling, order styles that derive a
 * volume, rejection checks, close-all and per-account queries. Market orders placed from the first
 * bar fill at that bar's close of 10, and their order, execution, cash and position events are
 * logged before the next bar. Queries after Run read the final account, which values positions at
 * the last close of 11.
 */
using System.Collections.Generic;
using ELLEVIK;
using Xunit;

namespace ELLEVIK.Tests
{
    public class OrderTests
    {
        /// <summary>
        /// Numeric order status and side values, as compared against Order fields.
        /// </summary>
        const int NEW = 1, FILLED = 3, CANCELED = 5, REJECTED = 8, BUY = 1, SELL = 2;

        /// <summary>
        /// Market buy to open with no limit price. A null account goes to the default account, as
        /// QueriesAreFilteredByAccount shows.
        /// </summary>
        static GMData<Order> Buy(Strategy s, string symbol, int volume, string account = null)
        {
            return s.OrderVolume(symbol, volume, OrderSide.OrderSide_Buy, OrderType.OrderType_Market, PositionEffect.PositionEffect_Open, 0, account);
        }

        [Fact]
        public void PlaceOrderFillsAndItsEventsComeBeforeTheNextBar()
        {
            Recorder s = new Recorder();
            GMData<Order> placed = null;
            // PlaceOrder takes one full request instead of the per-style arguments.
            s.FirstBarDo = r => placed = r.PlaceOrder(new OrderRequest { symbol = "SHSE.600000", volume = 100, side = OrderSide.OrderSide_Buy, type = OrderType.OrderType_Market, positionEffect = PositionEffect.PositionEffect_Open });

            s.Run();

            Assert.Equal(0, placed.status);
            Assert.Equal(FILLED, placed.data.status);
            // Filled at the first bar's close.
            Assert.Equal(10, placed.data.filledVwap);
            // The order is stamped with a client order id and with the strategy id given to
            // Recorder's constructor.
            Assert.NotEmpty(placed.data.clOrdId);
            Assert.Equal("strategy", placed.data.strategyId);
            // The fill's events sit between the first and second bars: order status, then
            // execution, then cash down by 100 times 10 to 999000, then position.
            Assert.Equal(new[] { "init", "bar SHSE.600000 1d 10", "order SHSE.600000 3", "execrpt SHSE.600000 100", "cash 999000", "position SHSE.600000 100", "bar SHSE.600000 1d 8" },
                s.Log.GetRange(0, 7));
        }

        [Fact]
        public void CancelTurnsRestingOrdersToCanceledAndLeavesFilledOnes()
        {
            Recorder s = new Recorder();
            List<int> unfinished = new List<int>();
            s.FirstBarDo = r =>
            {
                // A buy limit at 9.5, under the close of 10, does not fill and stays open; its id
                // is kept so it can be cancelled.
                string resting = r.OrderVolume("SHSE.600000", 100, OrderSide.OrderSide_Buy, OrderType.OrderType_Limit, PositionEffect.PositionEffect_Open, 9.5).data.clOrdId;
                // A second resting limit at 9, left for OrderCancelAll.
                r.OrderVolume("SHSE.600000", 100, OrderSide.OrderSide_Buy, OrderType.OrderType_Limit, PositionEffect.PositionEffect_Open, 9);
                Buy(r, "SHSE.600000", 100);
                // Two limits rest; the market buy filled at once and is not counted.
                unfinished.Add(r.GetUnfinishedOrders().data.Count);
                // OrderCancel returns 0 on success, leaving one resting order.
                unfinished.Add(r.OrderCancel(resting));
                unfinished.Add(r.GetUnfinishedOrders().data.Count);
                unfinished.Add(r.OrderCancelAll());
            };

            s.Run();

            Assert.Equal(new[] { 2, 0, 1, 0 }, unfinished);
            // Orders list in placement order; cancelling leaves the filled market order as it was.
            Assert.Equal(new[] { CANCELED, CANCELED, FILLED }, s.GetOrders().data.ConvertAll(o => o.status));
            Assert.Empty(s.GetUnfinishedOrders().data);
        }

        [Fact]
        public void QueriesReadTheAccount()
        {
            Recorder s = new Recorder();
            s.FirstBarDo = r => Buy(r, "SHSE.600000", 100);

            s.Run();

            Assert.Single(s.GetOrders().data);
            Assert.Equal(100, s.GetExecutionReports().data[0].volume);
            Cash cash = s.GetCash().data[0];
            Assert.Equal(999000, cash.available);
            // NAV is cash plus 100 shares at the last close of 11, not at the buy price of 10.
            Assert.Equal(999000 + 100 * 11, cash.nav);
            Position position = s.GetPosition().data[0];
            Assert.Equal(100, position.volume);
            // Position cost stays at the fill price of 10.
            Assert.Equal(10, position.vwap);
            // The default account has an empty id. A status query by that id returns state 3, the
            // no-argument form returns one entry, and an unknown id returns null.
            Assert.Equal(new[] { "" }, s.GetAccounts().data.ConvertAll(a => a.accountId));
            Assert.Equal(3, s.GetAccountStatus("").state);
            Assert.Single(s.GetAccountStatus());
            Assert.Null(s.GetAccountStatus("nobody"));
        }

        [Fact]
        public void OrderStylesTurnIntoVolumesAndSides()
        {
            Recorder s = new Recorder();
            List<Order> orders = new List<Order>();
            s.FirstBarDo = r =>
            {
                // Sizes at a close of 10 in a 1,000,000 account: 100 shares; 5000 of value is 500
                // shares; 1% is 10000, or 1000 shares. That leaves 1600 held.
                orders.Add(Buy(r, "SHSE.600000", 100).data);
                orders.Add(r.OrderValue("SHSE.600000", 5000, OrderSide.OrderSide_Buy, OrderType.OrderType_Market, PositionEffect.PositionEffect_Open).data);
                orders.Add(r.OrderPercent("SHSE.600000", 0.01, OrderSide.OrderSide_Buy, OrderType.OrderType_Market, PositionEffect.PositionEffect_Open).data);
                // Targets set the amount held: going from 1600 down to 300 sells 1300; 5000 of
                // value is 500 shares, so 200 are bought; 0% sells the 500 left.
                orders.Add(r.OrderTargetVolume("SHSE.600000", 300, PositionSide.PositionSide_Long, OrderType.OrderType_Market).data);
                orders.Add(r.OrderTargetValue("SHSE.600000", 5000, PositionSide.PositionSide_Long, OrderType.OrderType_Market).data);
                orders.Add(r.OrderTargetPercent("SHSE.600000", 0, PositionSide.PositionSide_Long, OrderType.OrderType_Market).data);
            };

            s.Run();

            Assert.Equal(new long[] { 100, 500, 1000, 1300, 200, 500 }, orders.ConvertAll(o => o.volume));
            Assert.Equal(new[] { BUY, BUY, BUY, SELL, BUY, SELL }, orders.ConvertAll(o => o.side));
            // The last target empties the position.
            Assert.Empty(s.GetPosition().data);
        }

        [Fact]
        public void OrdersBeyondCashPositionOrPriceAreRejected()
        {
            Recorder s = new Recorder();
            List<Order> orders = new List<Order>();
            s.InitDo = r =>
            {
                r.Subscribe("SHSE.600000", "1d");
                // Placed from OnInit before any bar, so no price exists yet and the order is
                // rejected.
                orders.Add(Buy(r, "SHSE.600000", 100).data);
            };
            s.FirstBarDo = r =>
            {
                // 200000 shares at 10 need 2,000,000, twice the starting cash.
                orders.Add(Buy(r, "SHSE.600000", 200000).data);
                // Nothing is held yet, so closing 100 is rejected.
                orders.Add(r.OrderVolume("SHSE.600000", 100, OrderSide.OrderSide_Sell, OrderType.OrderType_Market, PositionEffect.PositionEffect_Close).data);
            };

            s.Run();

            Assert.Equal(new[] { REJECTED, REJECTED, REJECTED }, orders.ConvertAll(o => o.status));
            Assert.Equal(new[] { "no price for SHSE.600000", "insufficient cash", "insufficient position" }, orders.ConvertAll(o => o.ordRejReasonDetail));
            // Rejected orders leave cash at its starting 1,000,000.
            Assert.Equal(1000000, s.GetCash().data[0].available);
        }

        [Fact]
        public void CloseAllSellsEveryLongPosition()
        {
            Recorder s = new Recorder();
            s.InitDo = r => r.Subscribe("SHSE.600000,SZSE.000001", "1d");
            s.FirstBarDo = r => Buy(r, "SHSE.600000", 100);
            GMDataList<Order> closed = null;
            s.BarDo = (r, b) =>
            {
                // Acts once, on the first SZSE.000001 bar, by which time FirstBarDo's SHSE.600000
                // buy has filled.
                if (b.symbol == "SZSE.000001" && closed == null)
                {
                    Buy(r, "SZSE.000001", 200);
                    // Close-all sells the 100 SHSE.600000 and the 200 just bought, returning one
                    // sell order for each symbol.
                    closed = r.OrderCloseAll();
                }
            };

            s.Run();

            Assert.Equal(new[] { "SHSE.600000 100 2 3", "SZSE.000001 200 2 3" }, closed.data.ConvertAll(o => o.symbol + " " + o.volume + " " + o.side + " " + o.status));
            Assert.Empty(s.GetPosition().data);
            // Two buys and two close-all sells.
            Assert.Equal(4, s.GetOrders().data.Count);
        }

        [Fact]
        public void QueriesAreFilteredByAccount()
        {
            Recorder s = new Recorder();
            // The second buy goes to a separate account that starts with its own 1,000,000.
            s.FirstBarDo = r => { Buy(r, "SHSE.600000", 100); Buy(r, "SHSE.600000", 300, "acc2"); };

            s.Run();

            // With no account named, queries read the default account only.
            Assert.Equal(100, s.GetOrders().data[0].volume);
            Assert.Equal(300, s.GetOrders("acc2").data[0].volume);
            Assert.Equal(300, s.GetPosition("acc2").data[0].volume);
            // acc2 pays 300 times 10, leaving 997000.
            Assert.Equal(997000, s.GetCash("acc2").data[0].available);
            // Placing an order under acc2 is enough to make it the second account.
            Assert.Equal(2, s.GetAccounts().data.Count);
        }
    }
}
