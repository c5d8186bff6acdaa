/*
 * Runs a backtest by subclassing Strategy. OnInit subscribes daily bars for two symbols and sets a
 * daily schedule. OnBar prints each bar and places one market buy of 1000 on the first bar that
 * arrives. The order status, schedule and backtest indicator callbacks only print what they
 * receive. Main sets the backtest window and calls Run, whose status becomes the exit code, and
 * then prints the cash and positions the account holds.
 */
using System;
using ELLEVIK;

// A short strategy: daily bars of two symbols, a daily task, one order, then the backtest's
// indicator and the cash and position the order left.
class Program : Strategy
{
    /// <summary>
    /// Set before the order is sent and never cleared, so at most one order is placed, for
    /// whichever symbol's bar arrives first.
    /// </summary>
    bool ordered;

    Program() : base("example-token", "example-strategy", StrategyMode.MODE_BACKTEST)
    {
    }

    public override void OnInit()
    {
        Subscribe("SHSE.600000,SZSE.000001", "1d");
        Schedule("1d", "09:31:00");
    }

    public override void OnBar(Bar bar)
    {
        Console.WriteLine("bar      {0} {1:yyyy-MM-dd} close {2}", bar.symbol, bar.eob, bar.close);
        if (!ordered)
        {
            ordered = true;
            // The order goes to the symbol of the bar that set the flag, with a volume of 1000.
            OrderVolume(bar.symbol, 1000, OrderSide.OrderSide_Buy, OrderType.OrderType_Market, PositionEffect.PositionEffect_Open);
        }
    }

    public override void OnOrderStatus(Order order)
    {
        Console.WriteLine("order    {0} {1} volume {2} status {3} filled {4} at {5}", order.clOrdId, order.symbol, order.volume, order.status, order.filledVolume, order.filledVwap);
    }

    public override void OnSchedule(string dateRule, string timeRule)
    {
        Console.WriteLine("schedule {0} {1} at {2:yyyy-MM-dd HH:mm:ss}", dateRule, timeRule, Now());
    }

    public override void OnBacktestFinished(Indicator indicator)
    {
        Console.WriteLine("indicator pnl ratio {0:P2}, max drawdown {1:P2}, opens {2}, closes {3}", indicator.pnlRatio, indicator.maxDrawdown, indicator.openCount, indicator.closeCount);
    }

    static int Main()
    {
        Program strategy = new Program();
        // The backtest window must be set before Run is called.
        strategy.SetBacktestConfig("2024-03-04 09:00:00", "2024-03-07 16:00:00");
        int status = strategy.Run();
        // GetCash and GetPosition are read after Run returns, so they show the state the single
        // order left behind.
        foreach (Cash cash in strategy.GetCash().data)
        {
            Console.WriteLine("cash     available {0} nav {1}", cash.available, cash.nav);
        }
        foreach (Position position in strategy.GetPosition().data)
        {
            Console.WriteLine("position {0} volume {1} vwap {2} market value {3}", position.symbol, position.volume, position.vwap, position.marketValue);
        }
        // Run's status becomes the process exit code.
        return status;
    }
}
