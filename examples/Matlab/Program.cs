/*
 * Uses MatlabGMApi and MatlabStrategy the way a host without the C# enums would. It first prints
 * historical daily bars for two symbols and two history ticks for one symbol. It then configures a
 * backtest, subscribing when the init event fires. On the first bar it places one market order and
 * a batch of two orders, printing each order returned.
 */
using System;
using System.Collections.Generic;
using ELLEVIK;

// Plays MATLAB's part: MATLAB loads the assembly, calls MatlabGMApi and MatlabStrategy with plain
// ints and strings, and listens to the strategy's events.
class Program
{
    /// <summary>
    /// These plain ints match OrderSide_Buy, OrderType_Market, OrderType_Limit, PositionEffect_Open
    /// and StrategyMode.MODE_BACKTEST in the enums.
    /// </summary>
    const int BUY = 1, MARKET = 2, LIMIT = 1, OPEN = 1, MODE_BACKTEST = 2;

    static void Print(Order order)
    {
        // The format "0.####" prints at most four decimals, so a fill price of 10.40000001 shows
        // as 10.4.
        Console.WriteLine("order        {0} {1} volume {2} status {3} filled {4} at {5}", order.clOrdId, order.symbol, order.volume, order.status, order.filledVolume, order.filledVwap.ToString("0.####"));
    }

    static int Main()
    {
        foreach (Bar bar in MatlabGMApi.HistoryBars("SHSE.600000,SZSE.000001", "1d", "2024-03-04 09:00:00", "2024-03-05 16:00:00").data)
        {
            Console.WriteLine("history bar  {0} {1:yyyy-MM-dd} close {2}", bar.symbol, bar.eob, bar.close);
        }
        foreach (Tick tick in MatlabGMApi.HistoryTicksN("SHSE.600000", 2).data)
        {
            Console.WriteLine("history tick {0} {1:yyyy-MM-dd HH:mm:ss} price {2}", tick.symbol, tick.createdAt, tick.price);
        }

        MatlabStrategy strategy = new MatlabStrategy();
        strategy.SetToken("example-token");
        strategy.SetMode(MODE_BACKTEST);
        strategy.SetBacktestConfig("2024-03-04 09:00:00", "2024-03-07 16:00:00", 1000000, 1, 0.0003, 0.0001, 0, 1);
        // The bar handler captures this local, so only the first bar places orders.
        bool ordered = false;
        strategy.InitEvent += (s, e) => strategy.Subscribe("SHSE.600000,SZSE.000001", "1d");
        strategy.BarEvent += (s, e) =>
        {
            Console.WriteLine("bar          {0} {1:yyyy-MM-dd} close {2}", e.bar.symbol, e.bar.eob, e.bar.close);
            if (ordered)
            {
                return;
            }
            ordered = true;
            Print(strategy.OrderVolume(e.bar.symbol, 1000, BUY, MARKET, OPEN).data);
            List<Order> batch = new List<Order>
            {
                new Order { symbol = "SHSE.600000", volume = 500, side = BUY, orderType = MARKET, positionEffect = OPEN },
                new Order { symbol = "SZSE.000001", volume = 800, side = BUY, orderType = LIMIT, positionEffect = OPEN, price = 10.4 },
            };
            // The batch reply holds a list of orders, and each one is printed through Print.
            strategy.OrderBatch(batch).data.ForEach(Print);
        };
        // Run's status becomes the exit code.
        return strategy.Run();
    }
}
