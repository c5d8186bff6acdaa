/*
 * Runs a strategy through a Recorder and places algo orders on its first bar, then checks the
 * replies and the recorded log. The first test pauses and cancels one limit algo order, and the
 * pause and cancel reach both the parent and its child order. The second test sends a batch of two
 * market requests. It expects two fully filled algo orders with distinct ids, a lookup of each by
 * id, and an empty, non-error reply for an unknown id.
 */
using System.Collections.Generic;
using ELLEVIK;
using Xunit;

namespace ELLEVIK.Tests
{
    public class AlgoOrderTests
    {
        [Fact]
        public void AlgoOrderPlacesAChildThatPauseAndCancelReach()
        {
            Recorder s = new Recorder();
            List<string> seen = new List<string>();
            s.FirstBarDo = r =>
            {
                // A limit buy at 9.5 rests as a new child order with status 1 instead of filling,
                // so the later cancel has an open order to reach.
                AlgoOrder algo = r.AlgoOrder("SHSE.600000", 100, PositionEffect.PositionEffect_Open, OrderSide.OrderSide_Buy, OrderType.OrderType_Limit, "TWAP", "duration=60", 9.5).data;
                seen.Add(r.AlgoOrderPause(algo.clOrdId, AlgoOrderStatus.AlgoOrderStatus_Pause) + " " + r.GetAlgoOrders(algo.clOrdId).data[0].algoStatus);
                seen.Add(string.Join(",", r.GetChildOrders(algo.clOrdId).data.ConvertAll(o => o.symbol + " " + o.price + " " + o.status)));
                seen.Add(r.AlgoOrderCancel(algo.clOrdId) + " " + r.GetAlgoOrders(algo.clOrdId).data[0].status);
                seen.Add(string.Join(",", r.GetChildOrders(algo.clOrdId).data.ConvertAll(o => o.status)));
            };

            s.Run();

            // Each entry pairs the call's return code 0 with the state read back: pause status 2,
            // then cancel status 5 on both the algo order and its child.
            Assert.Equal(new[] { "0 2", "SHSE.600000 9.5 1", "0 5", "5" }, seen);
            Assert.Equal(new[] { "algo SHSE.600000 1 1", "algo SHSE.600000 1 2", "algo SHSE.600000 5 2" }, s.Log.FindAll(l => l.StartsWith("algo")));
        }

        [Fact]
        public void AlgoOrderBatchGivesOneAlgoOrderPerRequestAndQueriesFilterById()
        {
            Recorder s = new Recorder();
            GMDataList<AlgoOrder> batch = null;
            s.FirstBarDo = r => batch = r.AlgoOrderBatch(new List<AlgoOrderRequest>
            {
                new AlgoOrderRequest { symbol = "SHSE.600000", volume = 100, side = OrderSide.OrderSide_Buy, orderType = OrderType.OrderType_Market, positionEffect = PositionEffect.PositionEffect_Open },
                new AlgoOrderRequest { symbol = "SHSE.600000", volume = 200, side = OrderSide.OrderSide_Buy, orderType = OrderType.OrderType_Market, positionEffect = PositionEffect.PositionEffect_Open },
            }, "provider", "VWAP", "duration=60");

            s.Run();

            // Market orders fill their whole volume, so each filledVolume echoes its request's
            // volume of 100 or 200.
            Assert.Equal(new long[] { 100, 200 }, batch.data.ConvertAll(a => a.filledVolume));
            Assert.NotEqual(batch.data[0].clOrdId, batch.data[1].clOrdId);
            Assert.Equal(2, s.GetAlgoOrders().data.Count);
            Assert.Equal(200, s.GetAlgoOrders(batch.data[1].clOrdId).data[0].volume);
            GMDataList<AlgoOrder> unknown = s.GetAlgoOrders("nobody");
            Assert.Equal(0, unknown.status);
            Assert.Empty(unknown.data);
        }
    }
}
