using System;
using System.Collections.Generic;

namespace ELLEVIK
{
    /// <summary>
    /// tick事件参数类
    /// </summary>
    public class TickEventArgs : EventArgs
    {
        public Tick tick;
    }

    /// <summary>
    /// bar事件参数类
    /// </summary>
    public class BarEventArgs : EventArgs
    {
        public Bar bar;
    }

    /// <summary>
    /// 委托事件参数类
    /// </summary>
    public class OrderEventArgs : EventArgs
    {
        public Order order;
    }

    /// <summary>
    /// 算法委托事件参数类
    /// </summary>
    public class AlgoOrderEventArgs : EventArgs
    {
        public AlgoOrder order;
    }

    /// <summary>
    /// 逐笔委托事件参数类
    /// </summary>
    public class L2OrderEventArgs : EventArgs
    {
        public L2Order l2Order;
    }

    /// <summary>
    /// 委托队列事件参数类
    /// </summary>
    public class L2OrderQueueEventArgs : EventArgs
    {
        public L2OrderQueue l2OrderQueue;
    }

    /// <summary>
    /// 逐笔成交事件参数类
    /// </summary>
    public class L2TransactionEventArgs : EventArgs
    {
        public L2Transaction transaction;
    }

    /// <summary>
    /// 资金事件参数类
    /// </summary>
    public class CashEventArgs : EventArgs
    {
        public Cash cash;
    }

    /// <summary>
    /// 仓位事件参数类
    /// </summary>
    public class PositionEventArgs : EventArgs
    {
        public Position position;
    }

    /// <summary>
    /// 委托执行回报事件参数类
    /// </summary>
    public class ExecRptEventArgs : EventArgs
    {
        public ExecRpt rpt;
    }

    /// <summary>
    /// 参数修改事件参数类
    /// </summary>
    public class ParamEventArgs : EventArgs
    {
        /// <summary>
        /// Carries the whole list of changed parameters in one event rather than one event per
        /// parameter.
        /// </summary>
        public List<Parameter> param;
    }

    /// <summary>
    /// 指标事件参数类
    /// </summary>
    public class IndicatorEventArgs : EventArgs
    {
        public Indicator indicator;
    }

    /// <summary>
    /// 账户事件参数类
    /// </summary>
    public class AccStatusEventArgs : EventArgs
    {
        public AccountStatus accountStatus;
    }

    /// <summary>
    /// 错误事件参数类
    /// </summary>
    public class ErrorEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the native error code; errorMsg gives its matching text for the same event.
        /// </summary>
        public int errorCode;
        public string errorMsg;
    }

    /// <summary>
    /// 定时任务事件参数类
    /// </summary>
    public class ScheduleEventArgs : EventArgs
    {
        /// <summary>
        /// Both rules together describe when the scheduled task fires; handlers receive them as the
        /// strings given when it was registered.
        /// </summary>
        public string dataRule;
        public string timeRule;
    }
}
