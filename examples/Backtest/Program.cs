using System;
using ELLEVIK;

// A short strategy: daily bars of two symbols, a daily task, then the backtest's indicator.
class Program : Strategy
{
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
        strategy.SetBacktestConfig("2024-03-04 09:00:00", "2024-03-07 16:00:00");
        return strategy.Run();
    }
}
