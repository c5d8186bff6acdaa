/*
 * Exercises the credit, IPO, fund and bond order calls of a backtest Strategy through Recorder,
 * which replays daily bars and runs each test's code from its first bar. Orders placed there use
 * prices equal to that bar's closes, so money amounts follow from volume times price. Account
 * queries read after Run reflect every fill. Tests that only call Init place orders with no replay
 * running, and those orders come back at status NEW.
 */
using System.Collections.Generic;
using ELLEVIK;
using Xunit;

namespace ELLEVIK.Tests
{
    public class BusinessTests
    {
        /// <summary>
        /// Order status codes as the asserts compare them; NEW is what orders that do not fill
        /// report.
        /// </summary>
        const int NEW = 1, FILLED = 3;

        [Fact]
        public void MarginBuyAndShortSaleOpenContractsThatCreditCashCounts()
        {
            Recorder s = new Recorder();
            // Subscribing SZSE.000001 as well gives that symbol bars during the replay, alongside
            // the default SHSE.600000.
            s.InitDo = r => r.Subscribe("SHSE.600000,SZSE.000001", "1d");
            List<int> statuses = new List<int>();
            s.FirstBarDo = r =>
            {
                // Statuses are read from the returned orders, which already report FILLED when
                // each call returns.
                statuses.Add(r.CreditBuyingOnMargin("SHSE.600000", 100, 10).data.status);
                statuses.Add(r.CreditShortSelling("SZSE.000001", 100, 20).data.status);
            };

            s.Run();

            Assert.Equal(new[] { FILLED, FILLED }, statuses);
            // Each contract prints as symbol, direction, matched volume and matched amount: 100 at
            // 10 gives 1000 for the margin buy, and 100 at 20 gives 2000 for the short sale, with
            // directions 0 and 1 in that order.
            Assert.Equal(new[] { "SHSE.600000 0 100 1000", "SZSE.000001 1 100 2000" }, s.CreditGetContracts().data.ConvertAll(c => c.symbol + " " + c.creditdirect + " " + c.matchqty + " " + c.matchamt));
            CreditCash cash = s.CreditGetCash().data;
            // Margin debt equals the 1000 bought, while the short-sale debt is carried at 21 a
            // share rather than the sale price of 20.
            Assert.Equal(1000, cash.ftotaldebts);
            Assert.Equal(100 * 21, cash.dtotaldebts);
            // Available funds grow by the 2000 of short-sale proceeds; the margin buy takes
            // nothing from them.
            Assert.Equal(1000000 + 2000, cash.fundavl);
            Assert.Equal(new[] { "SHSE.600000 0.7", "SZSE.000001 0.65" }, s.CreditGetCollateralInstruments().data.ConvertAll(c => c.symbol + " " + c.pledgeRate));
            Assert.Equal(1.2, s.CreditGetBorrowableInstruments().data[0].marginRateForCecurity);
            Assert.Equal(30000, s.CreditGetBorrowableInstrumentsPositions().data[0].available);
        }

        [Fact]
        public void RepayCashDirectlyRepaysAtMostTheDebt()
        {
            Recorder s = new Recorder();
            List<double> repaid = new List<double>();
            s.FirstBarDo = r =>
            {
                // The margin buy opens a debt of 1000 that the three repayments then draw down.
                r.CreditBuyingOnMargin("SHSE.600000", 100, 10);
                // Each call returns the amount actually repaid: 400 of 1000, then only the
                // remaining 600 although 1000 is offered, then 0 once the debt is gone.
                repaid.Add(r.CreditRepayCashDirectly(400));
                repaid.Add(r.CreditRepayCashDirectly(1000));
                repaid.Add(r.CreditRepayCashDirectly(1000));
            };

            s.Run();

            Assert.Equal(new double[] { 400, 600, 0 }, repaid);
            Assert.Equal(0, s.CreditGetCash().data.ftotaldebts);
            // Repayment comes out of available cash: the margin buy left it untouched, so the 1000
            // repaid is all that is missing.
            Assert.Equal(1000000 - 1000, s.GetCash().data[0].available);
        }

        [Fact]
        public void CreditOrdersFillOrWaitByBusinessCode()
        {
            Recorder s = new Recorder();
            List<Order> orders = new List<Order>();
            s.FirstBarDo = r =>
            {
                // Of these seven calls only the collateral buy and the collateral sell fill; the
                // rest come back as NEW orders.
                orders.Add(r.CreditBuyingOnCollateral("SHSE.600000", 300, 10).data);
                orders.Add(r.CreditSellingOnCollateral("SHSE.600000", 100, 10).data);
                orders.Add(r.CreditRepayShareByBuyingShare("SHSE.600000", 100, 10).data);
                orders.Add(r.CreditRepayCashBySellingShare("SHSE.600000", 100, 10).data);
                orders.Add(r.CreditRepayShareDirectly("SHSE.600000", 100, 10).data);
                orders.Add(r.CreditCollateralIn("SHSE.600000", 100).data);
                orders.Add(r.CreditCollateralOut("SHSE.600000", 100).data);
            };

            s.Run();

            // Each order prints as business code, side and status; the side is 1 and 2 for the two
            // collateral trades and 0 for all the others.
            Assert.Equal(new[] { "207 1 3", "208 2 3", "202 0 1", "203 0 1", "204 0 1", "209 0 1", "210 0 1" }, orders.ConvertAll(o => o.orderBusiness + " " + o.side + " " + o.status));
            // The position is the 300 bought on collateral less the 100 sold, so 200; the unfilled
            // orders move nothing.
            Assert.Equal(200, s.GetPosition().data[0].volume);
            // None of these calls opens a credit contract, unlike the margin buy and short sale in
            // the first test.
            Assert.Empty(s.CreditGetContracts().data);
        }

        [Fact]
        public void IPOSubscription()
        {
            Recorder s = new Recorder();
            Order order = null;
            // The price 20.5 matches the instrument price listed for SHSE.787001 below.
            s.FirstBarDo = r => order = r.IPOBuy("SHSE.787001", 1000, 20.5).data;

            s.Run();

            // The IPO order carries business code 100 and stays NEW.
            Assert.Equal("100 1", order.orderBusiness + " " + order.status);
            Assert.Equal(new[] { "SHSE 5000 3000", "SZSE 4000 0" }, s.IPOGetQuota().data.ConvertAll(q => q.exchange + " " + q.quota + " " + q.sseStaQuota));
            Assert.Equal(new[] { "SHSE.787001 20.5 500 10000", "SZSE.301001 35.2 500 8000" }, s.IPOGetInstruments(SecType.SecType_Stock).data.ConvertAll(i => i.symbol + " " + i.price + " " + i.min_vol + " " + i.max_vol));
            IPOMatchNumber match = s.IPOGetMatchNumber("2024-01-02", "2024-01-02").data[0];
            // The match record points back to the placed order by id, with the order date in
            // compact digits and the full 1000 shares.
            Assert.Equal(order.orderId + " 20240102 1000", match.orderId + " " + match.orderAt + " " + match.volume);
            // Only one lot entry falls inside a range covering the whole month.
            Assert.Equal(new[] { "SHSE.787001 20240104 500" }, s.IPOGetLotInfo("2024-01-01", "2024-01-31").data.ConvertAll(l => l.symbol + " " + l.lotAt + " " + l.lotVolume));
        }

        [Fact]
        public void IPOSecTypeIsSentAsItsExchangeCode()
        {
            Recorder s = new Recorder();
            // Init alone is enough for these reference queries; no replay runs.
            s.Init();

            Assert.Equal(new[] { "SHSE.787001", "SZSE.301001" }, s.IPOGetInstruments(IPOSecType.IPOSecType_TYPE_STOCK).data.ConvertAll(i => i.symbol));
            // The convertible-bond filter gives the same single symbol whether it is named by
            // IPOSecType or by SecType.
            Assert.Equal(new[] { "SHSE.118001" }, s.IPOGetInstruments(IPOSecType.IPOSecType_TYPE_BOND_CONVERTIBLE).data.ConvertAll(i => i.symbol));
            Assert.Equal(new[] { "SHSE.118001" }, s.IPOGetInstruments(SecType.SecType_BondConvertible).data.ConvertAll(i => i.symbol));
        }

        [Fact]
        public void IPODatesBoundTheAnswerInEitherFormat()
        {
            Recorder s = new Recorder();
            s.FirstBarDo = r => r.IPOBuy("SHSE.787001", 1000, 20.5);

            s.Run();

            // A range that starts and ends on the match day still returns it, so both bounds are
            // inclusive. The compact date form parses like the dashed one.
            Assert.Single(s.IPOGetMatchNumber("20240102", "20240102").data);
            // Ranges that end before or start after the match day give empty lists, not a failure.
            Assert.Empty(s.IPOGetMatchNumber("2024-01-03", "2024-01-31").data);
            Assert.Empty(s.IPOGetMatchNumber("2023-12-01", "2024-01-01").data);
            // Both date formats select the same lot entries for the same range.
            Assert.Equal(s.IPOGetLotInfo("2023-12-01", "2023-12-31").data.ConvertAll(l => l.symbol), s.IPOGetLotInfo("20231201", "20231231").data.ConvertAll(l => l.symbol));
            Assert.Equal(new[] { "SZSE.301001" }, s.IPOGetLotInfo("20231201", "20231231").data.ConvertAll(l => l.symbol));
        }

        [Fact]
        public void FundAndBondOrdersCarryTheirBusinessCodes()
        {
            Recorder s = new Recorder();
            // Only Init runs, so these orders are placed with no bar being replayed.
            s.Init();

            List<GMData<Order>> placed = new List<GMData<Order>>
            {
                s.FundEtfBuy("SHSE.510300", 900000, 4.1), s.FundEtfRedemption("SHSE.510300", 900000, 4.1), s.FundSubScribing("SZSE.160105", 1000, 1),
                s.FundBuy("SZSE.160105", 1000, 1), s.FundRedemption("SZSE.160105", 1000, 1), s.FundConvert("SZSE.160105", 1000, 1),
                s.FundSplit("SZSE.160105", 1000, 1), s.FundMerge("SZSE.160105", 1000, 1), s.BondReverseRepurchaseAgreement("SHSE.204001", 10, 2.5),
                s.BondConvertibleCall("SHSE.110059", 10, 100), s.BondConvertiblePut("SHSE.110059", 10, 100), s.BondConvertiblePutCancel("SHSE.110059", 10),
            };

            // Each call succeeds with status 0 and returns an order at status NEW.
            Assert.All(placed, p => Assert.Equal("0 1", p.status + " " + p.data.status));
            // Business codes appear in the same order as the calls above: twelve calls, twelve
            // codes.
            Assert.Equal(new[] { 301, 302, 303, 304, 305, 306, 307, 308, 400, 402, 403, 404 }, placed.ConvertAll(p => p.data.orderBusiness));
            // All twelve stay unfinished because none of them fills.
            Assert.Equal(12, s.GetUnfinishedOrders().data.Count);
        }
    }
}
