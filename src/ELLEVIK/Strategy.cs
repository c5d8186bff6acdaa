/*
 * Bridges a native trading runtime and C# strategy code. The native side delivers every message
 * through one callback, OnData, which picks a case by message type, decodes the protobuf payload
 * into a fresh local object and raises the matching event through a virtual On* method. A subclass
 * can override those methods, or a caller can subscribe to the events. The remaining methods work
 * the other way: they build protobuf requests, serialize them to byte arrays for NativeMethods
 * calls, then turn any reply buffer into GMData or GMDataList results whose status is the native
 * return code. Most public calls hold NativeMethods.gm_api_lock for their whole body, so native
 * calls from different threads run one at a time. The constructor registers the callback, so it
 * must run before Init or Run.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Collections.Generic;
using System.IO;

namespace ELLEVIK
{
    /// <summary>
    /// A strategy either derives from this class and overrides the virtual On* handlers, or
    /// attaches delegates to the public events; the two can be mixed as long as overrides call the
    /// base method.
    /// </summary>
    public class Strategy
    {
        // Event Callback
        public event EventHandler<EventArgs> InitEvent;
        /// <summary>
        /// Raised once the 'core.api.Indicator' message arrives and decodes; its args carry the
        /// converted Indicator rather than the protobuf object.
        /// </summary>
        public event EventHandler<IndicatorEventArgs> BacktestFinishedEvent;
        /// <summary>
        /// InitEvent, StopEvent and the four connection events are raised with null as their
        /// EventArgs argument, so handlers for them must not read members of e.
        /// </summary>
        public event EventHandler<EventArgs> StopEvent;
        public event EventHandler<EventArgs> MarketDataConnectedEvent;
        public event EventHandler<EventArgs> TradeDataConnectedEvent;
        public event EventHandler<EventArgs> TradeDataDisconnectedEvent;
        public event EventHandler<EventArgs> MarketDataDisconnectedEvent;

        /// <summary>
        /// Raised from OnData after the binary payload is decoded and copied into a new local
        /// object, so every message reaches handlers as its own instance.
        /// </summary>
        public event EventHandler<TickEventArgs> TickEvent;
        public event EventHandler<BarEventArgs> BarEvent;
        public event EventHandler<OrderEventArgs> OrderEvent;
        public event EventHandler<AlgoOrderEventArgs> AlgoOrderEvent;
        public event EventHandler<L2OrderEventArgs> L2OrderEvent;
        public event EventHandler<L2OrderQueueEventArgs> L2OrderQueueEvent;
        public event EventHandler<L2TransactionEventArgs> L2TransactionEvent;
        public event EventHandler<CashEventArgs> CashEvent;
        public event EventHandler<PositionEventArgs> PositionEvent;
        public event EventHandler<ExecRptEventArgs> ExecRptEvent;
        public event EventHandler<ParamEventArgs> ParamEvent;
        public event EventHandler<AccStatusEventArgs> AccStatusEvent;
        /// <summary>
        /// Raised for 'error' messages with an int code and a text parsed from a code|message
        /// string; an unparsable code never reaches this event because parsing throws first.
        /// </summary>
        public event EventHandler<ErrorEventArgs> ErrorEvent;
        public event EventHandler<ScheduleEventArgs> ScheduleEvent;

        /// <summary>
        /// OnData calls this for 'init' before it prints any backtest notice. An override that does
        /// not call base.OnInit keeps InitEvent from firing, and the same holds for every On*
        /// method below.
        /// </summary>
        public virtual void OnInit()
        {
            if (InitEvent != null)
            {
                InitEvent(this, null);
            }
        }
        /// <summary>
        /// The args object is created only when a handler is attached, so an unsubscribed event
        /// costs no allocation per tick.
        /// </summary>
        public virtual void OnTick(Tick tick)
        {
            if (TickEvent != null)
            {
                TickEventArgs tickEventArgs = new TickEventArgs();
                tickEventArgs.tick = tick;
                TickEvent(this, tickEventArgs);
            }
        }
        /// <summary>
        /// Same pattern as OnTick: the converted Bar goes into a new BarEventArgs only if BarEvent
        /// has subscribers.
        /// </summary>
        public virtual void OnBar(Bar bar)
        {
            if (BarEvent != null)
            {
                BarEventArgs barEventArgs = new BarEventArgs();
                barEventArgs.bar = bar;
                BarEvent(this, barEventArgs);
            }
        }
        /// <summary>
        /// Receives orders decoded from 'core.api.Order' messages; every subscriber gets the same
        /// Order instance, so a handler that changes it changes what later handlers see.
        /// </summary>
        public virtual void OnOrderStatus(Order order) {

            if (OrderEvent != null)
            {
                OrderEventArgs orderEventArgs = new OrderEventArgs();
                orderEventArgs.order = order;
                OrderEvent(this, orderEventArgs);
            }
        }
        /// <summary>
        /// Fed only by 'core.api.AlgoOrder' messages; algo orders never reach OrderEvent, and plain
        /// orders never reach AlgoOrderEvent.
        /// </summary>
        public virtual void OnAlgoOrderStatus(AlgoOrder order) {

            if (AlgoOrderEvent != null)
            {
                AlgoOrderEventArgs orderEventArgs = new AlgoOrderEventArgs();
                orderEventArgs.order = order;
                AlgoOrderEvent(this, orderEventArgs);
            }
        }
        /// <summary>
        /// Fed by 'data.api.L2Order' messages after protobuf_to_local_l2order has filled a new
        /// L2Order.
        /// </summary>
        public virtual void OnL2order(L2Order l2Order)
        {
            if (L2OrderEvent != null)
            {
                L2OrderEventArgs l2OrderEventArgs = new L2OrderEventArgs();
                l2OrderEventArgs.l2Order = l2Order;
                L2OrderEvent(this, l2OrderEventArgs);
            }
        }
        /// <summary>
        /// Fed by 'data.api.L2OrderQueue' messages; the queue object is new for each message.
        /// </summary>
        public virtual void OnL2OrderQueue(L2OrderQueue l2OrderQueue)
        {
            if (L2OrderQueueEvent != null)
            {
                L2OrderQueueEventArgs l2OrderQueueEventArgs = new L2OrderQueueEventArgs();
                l2OrderQueueEventArgs.l2OrderQueue = l2OrderQueue;

                L2OrderQueueEvent(this, l2OrderQueueEventArgs);
            }
        }
        /// <summary>
        /// Fed by 'data.api.L2Transaction' messages; the args field holding the value is named
        /// transaction, not l2Transaction.
        /// </summary>
        public virtual void OnL2Transaction(L2Transaction l2Transaction)
        {
            if (L2TransactionEvent != null)
            {
                L2TransactionEventArgs l2TransactionEventArgs = new L2TransactionEventArgs();
                l2TransactionEventArgs.transaction = l2Transaction;

                L2TransactionEvent(this, l2TransactionEventArgs);
            }
        }
        /// <summary>
        /// Fed by 'core.api.Cash' messages; the same Cash type is also what GetCash returns on
        /// request.
        /// </summary>
        public virtual void OnCashStatus(Cash cash) {

            if (CashEvent != null)
            {
                CashEventArgs cashEventArgs = new CashEventArgs();
                cashEventArgs.cash = cash;
                CashEvent(this, cashEventArgs);
            }
        }
        /// <summary>
        /// Fed by 'core.api.Position' messages; GetPosition gives the same type when polled instead
        /// of pushed.
        /// </summary>
        public virtual void OnPosition(Position position)
        {

            if (PositionEvent != null)
            {
                PositionEventArgs positionEventArgs = new PositionEventArgs();
                positionEventArgs.position = position;
                PositionEvent(this, positionEventArgs);
            }
        }
        /// <summary>
        /// Fed by 'core.api.ExecRpt' messages; GetExecutionReports returns the same type for a
        /// query.
        /// </summary>
        public virtual void OnExecutionReport(ExecRpt rpt) {
            if (ExecRptEvent != null)
            {
                ExecRptEventArgs execRptEventArgs = new ExecRptEventArgs();
                execRptEventArgs.rpt = rpt;
                ExecRptEvent(this, execRptEventArgs);
            }
        }
        /// <summary>
        /// Gets the whole list built from one 'runtime-config' message in a single call, not one
        /// call per parameter; the list is new for each message.
        /// </summary>
        public virtual void OnParameter(List<Parameter> param)
        {
            if (ParamEvent != null)
            {
                ParamEventArgs paramEventArgs = new ParamEventArgs();
                paramEventArgs.param = param;
                ParamEvent(this, paramEventArgs);
            }
        }
        /// <summary>
        /// Both strings come from the 'schedule' payload: the text after '=' in its first and
        /// second comma-separated fields, in that order.
        /// </summary>
        public virtual void OnSchedule(string dataRule, string timeRule)
        {
            if (ScheduleEvent != null)
            {
                ScheduleEventArgs seventArgs = new ScheduleEventArgs();
                seventArgs.dataRule = dataRule;
                seventArgs.timeRule = timeRule;
                ScheduleEvent(this, seventArgs);
            }
        }
        /// <summary>
        /// Fed by the 'core.api.Indicator' message, whose payload is decoded as
        /// performance.api.Indicator and converted before this runs.
        /// </summary>
        public virtual void OnBacktestFinished(Indicator indicator)
        {
            if (BacktestFinishedEvent != null)
            {
                IndicatorEventArgs indicatorEventArgs = new IndicatorEventArgs();
                indicatorEventArgs.indicator = indicator;
                BacktestFinishedEvent(this, indicatorEventArgs);
            }
        }
        /// <summary>
        /// OnData writes the id, name, state and error fields to the log before calling this, so
        /// the log records the status even without subscribers.
        /// </summary>
        public virtual void OnAccountStatus(AccountStatus accountStatus)
        {
            if (AccStatusEvent != null)
            {
                AccStatusEventArgs accountStatusEventArgs = new AccStatusEventArgs();
                accountStatusEventArgs.accountStatus = accountStatus;
                AccStatusEvent(this, accountStatusEventArgs);
            }
        }
        /// <summary>
        /// errorCode is already an int here; OnData split and parsed the raw text before calling.
        /// </summary>
        public virtual void OnError(int errorCode, string errorMsg)
        {
            if (ErrorEvent != null)
            {
                ErrorEventArgs errorEventArgs = new ErrorEventArgs();
                errorEventArgs.errorCode = errorCode;
                errorEventArgs.errorMsg = errorMsg;
                ErrorEvent(this, errorEventArgs);
            }
        }
        /// <summary>
        /// Reached only through OnData's 'stop' case; Stop() calls gmi_stop and does not call this
        /// method itself.
        /// </summary>
        public virtual void OnStop()
        {
            if (StopEvent != null)
            {
                StopEvent(this, null);
            }
        }
        /// <summary>
        /// Called after OnData logs 'md-connected'; like the other connection handlers it passes
        /// null args.
        /// </summary>
        public virtual void OnMarketDataConnected()
        {
            if (MarketDataConnectedEvent != null)
            {
                MarketDataConnectedEvent(this, null);
            }
        }
        /// <summary>
        /// Called after OnData logs 'td-connected'.
        /// </summary>
        public virtual void OnTradeDataConnected()
        {
            if (TradeDataConnectedEvent != null)
            {
                TradeDataConnectedEvent(this, null);
            }
        }
        /// <summary>
        /// Called after OnData logs 'md-disconnected' at info level.
        /// </summary>
        public virtual void OnMarketDataDisconnected()
        {
            if (MarketDataDisconnectedEvent != null)
            {
                MarketDataDisconnectedEvent(this, null);
            }
        }
        /// <summary>
        /// Called after OnData logs 'td-disconnected' at warning level.
        /// </summary>
        public virtual void OnTradeDataDisconnected()
        {
            if (TradeDataDisconnectedEvent != null)
            {
                TradeDataDisconnectedEvent(this, null);
            }
        }

        /// <summary>
        /// Single entry point for the native callback held in event_cb. msgType selects a case;
        /// binary cases decode pData and dataLen with Util.convert_to_struct and skip the handler
        /// when the result is null, while the schedule and error cases read pData as an ANSI C
        /// string. A msgType that matches no case falls through the switch and is ignored. Every
        /// handler runs inside the try, so an exception thrown by subscriber code is treated like a
        /// decoding failure.
        /// </summary>
        private void OnData(String msgType, IntPtr pData, int dataLen)
        {
            // Every message type, including payload-free ones such as 'stop' or the connection
            // notices, is dropped here when the pointer is null; only a console line with the time
            // and type records it.
            if (pData == IntPtr.Zero)
            {
                Console.WriteLine("[{0}]: {1}  = null", DateTime.Now, msgType);
                return;
            }

            // The try covers both decoding and the user handlers raised from inside each case, so
            // one failure anywhere ends in the catch below.
            try
            {
                switch (msgType)
                {
                    case "init":
                        {
                            // OnInit runs first, so user initialization finishes before the notice
                            // is printed.
                            OnInit();
                            // The notice appears only when gmi_use_dsproxy reports 1 and the mode
                            // kept in strategyMode is backtest; a mode set by calling
                            // NativeMethods directly does not update strategyMode and is not seen
                            // here.
                            if (NativeMethods.gmi_use_dsproxy() == 1 && strategyMode == StrategyMode.MODE_BACKTEST)
                            {
                                // Blank lines frame a fixed multi-line console notice, printed
                                // once each time an init message arrives under the conditions
                                // above.
                                Console.WriteLine();
                                Console.WriteLine("回测开始，正下载数据到本地...");
                                Console.WriteLine();
                                Console.WriteLine("提示：");
                                Console.WriteLine("1. 如果请求数据量较大，首次准备数据可能需要较长时间，请耐心等待。");
                                Console.WriteLine("2. 可预先下载数据以加速回测，功能入口：示例终端->量化研究->数据管理");
                                Console.WriteLine("3. 相关指引：https://docs.example/docs2/operatingInstruction/study/数据管理.html");
                                Console.WriteLine();
                            }
                        }
                        break;

                    case "data.api.Tick":
                        {
                            // A null result from decoding skips OnTick without any log entry; the
                            // same holds for every binary case below.
                            data.api.Tick tick = Util.convert_to_struct<data.api.Tick>(pData, dataLen);
                            if (tick != null)
                            {
                                // A new local Tick is filled through the ref parameter, so the
                                // protobuf object is not handed to user code.
                                Tick ti = new Tick();
                                Util.protobuf_to_local_tick(ref ti, tick);
                                OnTick(ti);
                            }
                        }
                        break;

                    case "data.api.Bar":
                        {
                            // Bars follow the tick path: decode, copy into a new Bar, raise OnBar.
                            data.api.Bar bar = Util.convert_to_struct<data.api.Bar>(pData, dataLen);
                            if (bar != null)
                            {
                                Bar ba = new Bar();
                                Util.protobuf_to_local_bar(ref ba, bar);
                                OnBar(ba);
                            }
                        }
                        break;

                    case "core.api.Cash":
                        {
                            // Cash updates are pushed here; the converter is the same one GetCash
                            // uses for polled results.
                            core.api.Cash cash = Util.convert_to_struct<core.api.Cash>(pData, dataLen);
                            if (cash != null)
                            {
                                Cash ca = new Cash();
                                Util.protobuf_to_local_cash(ref ca, cash);
                                OnCashStatus(ca);
                            }
                        }
                        break;

                    case "core.api.Position":
                        {
                            // Position updates share their converter with GetPosition.
                            core.api.Position position = Util.convert_to_struct<core.api.Position>(pData, dataLen);
                            if (position != null)
                            {
                                Position pos = new Position();
                                Util.protobuf_to_local_position(ref pos, position);
                                OnPosition(pos);
                            }
                        }
                        break;

                    case "data.api.L2Order":
                        {
                            // Level-2 order messages are decoded as data.api.L2Order and copied
                            // into the local L2Order.
                            data.api.L2Order l2Order = Util.convert_to_struct<data.api.L2Order>(pData, dataLen);
                            if (l2Order != null)
                            {
                                L2Order l2Ord = new L2Order();
                                Util.protobuf_to_local_l2order(ref l2Ord, l2Order);
                                OnL2order(l2Ord);
                            }
                        }
                        break;

                    case "data.api.L2OrderQueue":
                        {
                            // Level-2 order queues use their own converter,
                            // protobuf_to_local_l2order_queue.
                            data.api.L2OrderQueue l2OrderQueue = Util.convert_to_struct<data.api.L2OrderQueue>(pData, dataLen);
                            if (l2OrderQueue != null)
                            {
                                L2OrderQueue l2OrdQ = new L2OrderQueue();
                                Util.protobuf_to_local_l2order_queue(ref l2OrdQ, l2OrderQueue);
                                OnL2OrderQueue(l2OrdQ);
                            }
                        }
                        break;

                    case "data.api.L2Transaction":
                        {
                            // Level-2 transactions go through protobuf_to_local_transaction_l2
                            // before OnL2Transaction.
                            data.api.L2Transaction transaction = Util.convert_to_struct<data.api.L2Transaction>(pData, dataLen);
                            if (transaction != null)
                            {
                                L2Transaction trans = new L2Transaction();
                                Util.protobuf_to_local_transaction_l2(ref trans, transaction);
                                OnL2Transaction(trans);
                            }
                        }
                        break;

                    case "core.api.Order":
                        {
                            // Order status updates share protobuf_to_local_order with the placing
                            // and query methods, so pushed and returned orders have the same
                            // shape.
                            core.api.Order order = Util.convert_to_struct<core.api.Order>(pData, dataLen);
                            if (order != null)
                            {
                                Order o = new Order();
                                Util.protobuf_to_local_order(ref o, order);
                                OnOrderStatus(o);
                            }
                        }
                        break;
                    
                    case "core.api.AlgoOrder":
                        {
                            // Routed to OnAlgoOrderStatus, not OnOrderStatus, so OrderEvent
                            // subscribers never see algo orders.
                            core.api.AlgoOrder order = Util.convert_to_struct<core.api.AlgoOrder>(pData, dataLen);
                            if (order != null)
                            {
                                AlgoOrder o = new AlgoOrder();
                                Util.protobuf_to_local_algo_order(ref o, order);
                                OnAlgoOrderStatus(o);
                            }
                        }
                        break;

                    case "core.api.ExecRpt":
                        {
                            // Execution reports share protobuf_to_local_execrpt with
                            // GetExecutionReports.
                            core.api.ExecRpt execRpt = Util.convert_to_struct<core.api.ExecRpt>(pData, dataLen);
                            if (execRpt != null)
                            {
                                ExecRpt rpt = new ExecRpt();
                                Util.protobuf_to_local_execrpt(ref rpt, execRpt);
                                OnExecutionReport(rpt);
                            }
                        }
                        break;
 
                    case "core.api.Indicator":
                        {
                            // The case label is core.api.Indicator while the payload is decoded as
                            // performance.api.Indicator; both names are used as written.
                            performance.api.Indicator indicator = Util.convert_to_struct<performance.api.Indicator>(pData, dataLen);
                            if (indicator != null){
                                Indicator i = new Indicator();
                                Util.protobuf_to_local_indicator(ref i, indicator);
                                OnBacktestFinished(i);
                            }
                        }
                        break;

                    case "schedule":
                        {
                            // Keys are ignored and only position matters. Example: a payload
                            // "k1=A,k2=B" splits into "k1=A" and "k2=B", then into ["k1","A"] and
                            // ["k2","B"], giving OnSchedule("A", "B").
                            string s = Marshal.PtrToStringAnsi(pData);
                            string[] strs = s.Split(new Char[] { ',' });
                            string[] a1 = strs[0].Split(new Char[] { '=' });
                            string[] a2 = strs[1].Split(new Char[] { '=' });

                            OnSchedule(a1[1], a2[1]);
                        }
                        break;

                    case "error":
                        // Reads the payload as an ANSI string, turns it into bytes with the
                        // default code page, converts those bytes from UTF-8 to GBK and decodes
                        // the result with the default code page again; that text is both logged
                        // and parsed.
                        string msg = Encoding.Default.GetString(Encoding.Convert(Encoding.UTF8, Encoding.GetEncoding("GBK"), Encoding.Default.GetBytes(Marshal.PtrToStringAnsi(pData))));
                        GMLog.Warn("error: " + msg);
                        // Expected form is code|message. Example: "1001|bad symbol" gives errCode
                        // "1001" and errMsg "bad symbol"; for "1001|a|b" only "a" is kept because
                        // text after a second '|' is dropped.
                        string[] s1 = msg.Split(new Char[] { '|' });
                        string errMsg = "";
                        string errCode = "";
                        if (s1.Length >= 1)
                        {
                            errCode = s1[0];
                        }
                        if (s1.Length >= 2)
                        {
                            errMsg = s1[1];
                        }
                        // A code that int.Parse cannot read, such as an empty string, throws
                        // FormatException, which the catch below turns into a logged error and a
                        // call to Stop.
                        OnError(int.Parse(errCode), errMsg);
                        break;
                    
                    case "runtime-config":
                        {
                            // The list is created before decoding; if the payload does not decode,
                            // OnParameter is not called at all rather than being called with an
                            // empty list.
                            List<Parameter> param = new List<Parameter>();
                            rtconf.api.Parameters paramPb = Util.convert_to_struct<rtconf.api.Parameters>(pData, dataLen);
                            if (paramPb != null)
                            {
                                // Each entry gets its own Parameter, so every element keeps
                                // its own values.
                                foreach (rtconf.api.Parameter p in paramPb.parameters)
                                {
                                    Parameter tmpparam = new Parameter();
                                    Util.protobuf_to_local_parameter(ref tmpparam, p);
                                    param.Add(tmpparam);
                                }
                                OnParameter(param);
                            }                            
                        }
                        break;

                    case "stop":
                        // 'stop' is logged before OnStop runs, so the log line appears even if a
                        // handler throws.
                        GMLog.Info("stop");
                        OnStop();
                        break;

                    case "td-connected":
                        GMLog.Info("td-connected");
                        OnTradeDataConnected();
                        break;

                    case "md-connected":
                        GMLog.Info("md-connected");
                        OnMarketDataConnected();
                        break;

                    case "td-disconnected":
                        // Trade disconnection is logged as a warning, whereas market data
                        // disconnection below is logged as info.
                        GMLog.Warn("td-disconnected");
                        OnTradeDataDisconnected();
                        break;

                    case "md-disconnected":
                        GMLog.Info("md-disconnected");
                        OnMarketDataDisconnected();
                        break;

                    case "core.api.AccountStatus":
                        {
                            core.api.AccountStatus accountStatus = Util.convert_to_struct<core.api.AccountStatus>(pData, dataLen);
                            if (accountStatus != null)
                            {
                                AccountStatus accountStatusObj = new AccountStatus();
                                Util.protobuf_to_local_account_status(ref accountStatusObj, accountStatus);
                                // The summary line is written before OnAccountStatus, using the
                                // converted fields rather than the raw protobuf values.
                                GMLog.Info(string.Format("AccountStatus: {0}, accountName: {1}, state: {2}, errorCode: {3}, errorMsg: {4}", accountStatusObj.accountId, accountStatusObj.accountName, accountStatusObj.state, accountStatusObj.errorCode, accountStatusObj.errorMsg));
                                OnAccountStatus(accountStatusObj);
                            }
                        }
                        break;
                }
            } catch (Exception e)
            {
                // Logs the message type and exception text, then the stack trace, then calls Stop,
                // which takes gm_api_lock; any exception ends the run instead of skipping a single
                // message.
                GMLog.Error("OnData " + msgType + ", " + e.Message);
                GMLog.Error("\nStackTrace:\n" + e.StackTrace);
                this.Stop();
            }
        }

        // gm3 sdk
        private static int GM3_ERRNO = 0;
        /// <summary>
        /// Static, so one value is shared by every Strategy instance; in this class only the public
        /// setter assigns it and GetErrno reads it.
        /// </summary>
        public static int gm3_errno
        {
            get { return GM3_ERRNO; }
            set { GM3_ERRNO = value; }
        }
        /// <summary>
        /// Local copy of the mode, read only by OnData's init case; the constructor and SetMode
        /// keep it in step with what they send to the native layer.
        /// </summary>
        private StrategyMode strategyMode;
        /// <summary>
        /// Holds the delegate given to native code so it stays reachable as long as this object
        /// does; a delegate referenced only from native code can be collected by the garbage
        /// collector.
        /// </summary>
        private EventCallback event_cb;

        /// <summary>
        /// Registers OnData first, so the callback exists before mode, id and token are sent.
        /// MODE_UNDEF and empty strings skip the matching native call, but strategyMode is stored
        /// either way. Example: new Strategy("t", "", StrategyMode.MODE_BACKTEST) sets mode and
        /// token but no strategy id. Only SetToken here takes gm_api_lock; the other native calls
        /// run without it.
        /// </summary>
        public Strategy(String token = "", String strategyId = "", StrategyMode mode = StrategyMode.MODE_UNDEF)
        {
            this.event_cb = new EventCallback(OnData);
            NativeMethods.gmi_set_event_callback_pb(this.event_cb);
            if (mode != StrategyMode.MODE_UNDEF)
            {
                NativeMethods.gmi_set_mode((int)mode);
            }
            if (strategyId.Length > 0)
            {
                NativeMethods.gmi_set_strategy_id(strategyId);
            }
            if (token.Length > 0)
            {
                SetToken(token);
            }
            strategyMode = mode;
        }
        /// <summary>
        /// Sends the wrapper version tag with the language string "C#" before the token, inside one
        /// locked block; the return value is gmi_set_token's code only.
        /// </summary>
        public int SetToken(string token)
        {
            lock (NativeMethods.gm_api_lock)
            {
                NativeMethods.gmi_set_version(NativeMethods.ELLEVIK_VERSION, "C#", null, null);
                return NativeMethods.gmi_set_token(token);
            }
        }
        /// <summary>
        /// Returns 0 whatever the native call does; updating strategyMode keeps the backtest notice
        /// in OnData consistent with the mode sent.
        /// </summary>
        public int SetMode(StrategyMode mode)
        {
            lock (NativeMethods.gm_api_lock)
            {
                NativeMethods.gmi_set_mode((int)mode);
                strategyMode = mode;
                return 0;
            }
        }
        /// <summary>
        /// Forwards the id as given; unlike the constructor, an empty string is still sent.
        /// </summary>
        public void SetStrategyId(string strategyId)
        {
            lock (NativeMethods.gm_api_lock)
            {
                NativeMethods.gmi_set_strategy_id(strategyId);
                return;
            }
        }
        /// <summary>
        /// Returns null for a null id, for a reply that does not decode, and for a reply with no
        /// entries, so callers cannot tell these cases apart from the result alone.
        /// </summary>
        public AccountStatus GetAccountStatus(String accountId)
        {
            lock (NativeMethods.gm_api_lock)
            {
                if (accountId == null)
                {
                    return null;
                }

                // The request carries exactly one account id, the one passed in.
                tradegw.api.GetAccountStatusesReq req = new tradegw.api.GetAccountStatusesReq();
                IntPtr pData = new IntPtr();
                int dataLen = 0;
                req.AccountIds.Add(accountId);
                MemoryStream ms = Util.convert_to_stream<tradegw.api.GetAccountStatusesReq>(req);
                // The native return code is not read; whether the call worked is judged only by
                // whether the reply decodes into a non-empty list.
                NativeMethods.gmi_get_account_status_pb(ms.ToArray(), (int)ms.Length, out pData, out dataLen);
                core.api.AccountStatuses accountStatuses = Util.convert_to_struct<core.api.AccountStatuses>(pData, dataLen);
                if (accountStatuses != null && accountStatuses.Datas.Count >= 1)
                {
                    // Only the first entry is mapped, even if the reply holds more than one.
                    AccountStatus accountStatus = new AccountStatus();
                    accountStatus.accountId = accountStatuses.Datas[0].AccountId;
                    accountStatus.accountName = accountStatuses.Datas[0].AccountName;
                    accountStatus.state = accountStatuses.Datas[0].Status.state;
                    // When the status has no error object, errorCode keeps its default and
                    // errorMsg is set to an empty string rather than left null.
                    if (accountStatuses.Datas[0].Status.Error != null)
                    {
                        accountStatus.errorCode = accountStatuses.Datas[0].Status.Error.Code;
                        accountStatus.errorMsg = accountStatuses.Datas[0].Status.Error.Info;
                    }
                    else
                    {
                        accountStatus.errorMsg = "";
                    }
                    return accountStatus;
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Sends no request body (null and length 0), unlike the single-account overload, and maps
        /// every entry of the reply.
        /// </summary>
        public List<AccountStatus> GetAccountStatus()
        {
            lock (NativeMethods.gm_api_lock)
            {
                IntPtr pData = new IntPtr();
                int dataLen = 0;
                NativeMethods.gmi_get_account_status_pb(null, 0, out pData, out dataLen);
                core.api.AccountStatuses accountStatuses = Util.convert_to_struct<core.api.AccountStatuses>(pData, dataLen);
                // An empty or undecodable reply returns null, not an empty list.
                if (accountStatuses != null && accountStatuses.Datas.Count >= 1)
                {
                    List<AccountStatus> accountStatusList = new List<AccountStatus>();
                    foreach (core.api.AccountStatus item in accountStatuses.Datas)
                    {
                        AccountStatus accountStatus = new AccountStatus();
                        accountStatus.accountId = item.AccountId;
                        accountStatus.accountName = item.AccountName;
                        accountStatus.state = item.Status.state;
                        // Same error handling as the single-account overload: a missing error
                        // object leaves errorCode at its default and errorMsg empty.
                        if (item.Status.Error != null)
                        {
                            accountStatus.errorCode = item.Status.Error.Code;
                            accountStatus.errorMsg = item.Status.Error.Info;
                        }
                        else
                        {
                            accountStatus.errorMsg = "";
                        }
                        accountStatusList.Add(accountStatus);
                    }
                    return accountStatusList;
                }

                return null;
            }
        }

        /// <summary>
        /// Shared tail for every single-order helper: serialize the request, place it with
        /// gmi_place_order_pb and decode the reply. It takes no lock itself; each caller in this
        /// class already holds gm_api_lock around the call. status carries the native code even
        /// when data stays null because the reply did not decode, and only the first returned order
        /// is converted.
        /// </summary>
        protected GMData<Order> order_target_percent_proc(core.api.Orders req)
        {
            IntPtr pData = new IntPtr();
            int dataLen;
            GMData<Order> retData = new GMData<Order>();
            MemoryStream ms = Util.convert_to_stream<core.api.Orders>(req);
            retData.status = NativeMethods.gmi_place_order_pb(ms.ToArray(), (int)ms.Length, out pData, out dataLen);
            core.api.Orders rspData = Util.convert_to_struct<core.api.Orders>(pData, dataLen);
            if (rspData != null)
            {
                Order order = new Order();
                core.api.Order tmpOrder = rspData.Datas[0];
                Util.protobuf_to_local_order(ref order, tmpOrder);
                retData.data = order;
            }
            return retData;
        }
        /// <summary>
        /// Like order_target_percent_proc but converts every returned order; data starts as an
        /// empty list, so it is never null.
        /// </summary>
        protected GMDataList<Order> order_target_percent_list_proc(core.api.Orders req)
        {
            IntPtr pData = new IntPtr();
            int dataLen;
            GMDataList<Order> retData = new GMDataList<Order>();
            retData.data = new List<Order>();
            MemoryStream ms = Util.convert_to_stream<core.api.Orders>(req);
            retData.status = NativeMethods.gmi_place_order_pb(ms.ToArray(), (int)ms.Length, out pData, out dataLen);
            core.api.Orders rspData = Util.convert_to_struct<core.api.Orders>(pData, dataLen);
            if (rspData != null)
            {
                foreach (core.api.Order tmpOrder in rspData.Datas)
                {
                    Order order = new Order();
                    Util.protobuf_to_local_order(ref order, tmpOrder);
                    retData.data.Add(order);
                }
            }
            return retData;
        }

        /// <summary>
        /// Initializes and then runs; a nonzero init code is returned at once and gmi_run is never
        /// called. Unlike Init, neither step holds gm_api_lock.
        /// </summary>
        public int Run()
        {
            int ret = NativeMethods.gmi_init();
            if (ret != 0)
            {
                return ret;
            }
            return NativeMethods.gmi_run();
        }

        /// <summary>
        /// Same native call as the first step of Run, but under gm_api_lock and without running
        /// afterwards.
        /// </summary>
        public int Init()
        {
            lock (NativeMethods.gm_api_lock)
            {
                return NativeMethods.gmi_init();
            }
        }

        /// <summary>
        /// Calls the native poll directly, without gm_api_lock, and returns its code unchanged.
        /// </summary>
        public int Poll()
        {
            return NativeMethods.gmi_poll();
        }

        /// <summary>
        /// Also called from OnData's catch block, so a failing handler ends the run through this
        /// same path.
        /// </summary>
        public int Stop()
        {
            lock (NativeMethods.gm_api_lock)
            {
                return NativeMethods.gmi_stop();
            }
        }

        /// <summary>
        /// Registers a data rule and time rule pair; when the native layer later sends a 'schedule'
        /// message, OnData splits it back into the two values for OnSchedule.
        /// </summary>
        public int Schedule(string dataRule, string timeRule)
        {
            lock (NativeMethods.gm_api_lock)
            {
                return NativeMethods.gmi_schedule(dataRule, timeRule);
            }
        }
        /// <summary>
        /// Treats gmi_now_plus as seconds since the Unix epoch and adds a fixed eight-hour offset
        /// instead of converting through a time zone; the result has DateTimeKind.Unspecified.
        /// Example: a value of 3600 gives one hour past the epoch plus eight hours, 09:00 on the
        /// epoch day.
        /// </summary>
        public DateTime Now()
        {
            lock (NativeMethods.gm_api_lock)
            {
                DateTime startTime = new DateTime(1970, 1, 1);
                startTime = startTime.AddSeconds(NativeMethods.gmi_now_plus());
                startTime = startTime.AddHours(8);
                return startTime;
            }
        }
        /// <summary>
        /// Static reader for gm3_errno; needs no instance and takes no lock.
        /// </summary>
        public static int GetErrno()
        {
            return gm3_errno;
        }

        /// <summary>
        /// All three arguments pass to gmi_subscribe unchanged; the flag defaults to false.
        /// </summary>
        public int Subscribe(String symbols, String frequency, Boolean unsubscribePrevious=false)
        {
            lock (NativeMethods.gm_api_lock)
            {
                return NativeMethods.gmi_subscribe(symbols, frequency, unsubscribePrevious);
            }
        }
        /// <summary>
        /// Arguments go to gmi_unsubscribe unchanged.
        /// </summary>
        public int Unsubscribe(String symbols, String frequency)
        {
            lock (NativeMethods.gm_api_lock)
            {
                return NativeMethods.gmi_unsubscribe(symbols, frequency);
            }
        }
        /// <summary>
        /// Takes no request body; data is an empty list rather than null when the reply does not
        /// decode.
        /// </summary>
        public GMDataList<Account> GetAccounts()
        {
            lock (NativeMethods.gm_api_lock)
            {
                IntPtr pData = new IntPtr();
                int dataLen = 0;

                GMDataList<Account> retData = new GMDataList<Account>();
                retData.data = new List<Account>();
                retData.status = NativeMethods.gmi_get_account_info_pb(out pData, out dataLen);
                core.api.Accounts rspData = Util.convert_to_struct<core.api.Accounts>(pData, dataLen);
                if (rspData != null)
                {
                    foreach (core.api.Account tmpAccount in rspData.Datas)
                    {
                        Account account = new Account();
                        Util.protobuf_to_local_account(ref account, tmpAccount);
                        retData.data.Add(account);
                    }
                }
                return retData;
            }
        }

        /// <summary>
        /// Copies every OrderRequest field into one core.api.Order, including duration, qualifier,
        /// trigger type and stop price, which the other order helpers leave unset; OrderStyle is 1,
        /// as in OrderVolume.
        /// </summary>
        public GMData<Order> PlaceOrder(OrderRequest oreq)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = oreq.symbol;
                tmpOrder.Volume = oreq.volume;
                tmpOrder.Side = (int)oreq.side;
                tmpOrder.OrderType = (int)oreq.type;
                tmpOrder.PositionEffect = (int)oreq.positionEffect;
                tmpOrder.Price = oreq.price;
                tmpOrder.AccountId = oreq.account;
                tmpOrder.OrderStyle = 1;
                tmpOrder.OrderDuration = (int)oreq.orderDuration;
                tmpOrder.OrderQualifier = (int)oreq.orderQualifier;
                tmpOrder.TriggerType = oreq.triggerType;
                tmpOrder.StopPrice = oreq.stopPrice;
                req.Datas.Add(tmpOrder);
                
                return order_target_percent_proc(req);
            }
        }
        /// <summary>
        /// Style 1 goes with Volume; the sibling helpers send 2 to 6 with Value, Percent,
        /// TargetVolume, TargetValue and TargetPercent, and each sets exactly one of these quantity
        /// fields. The price default of 0 is sent as given.
        /// </summary>
        public GMData<Order> OrderVolume(String symbol, int volume, OrderSide side, OrderType orderType, PositionEffect positionEffect, double price = 0, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.Volume = volume;
                tmpOrder.Side = (int)side;
                tmpOrder.OrderType = (int)orderType;
                tmpOrder.PositionEffect = (int)positionEffect;
                tmpOrder.Price = price;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 1;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }
        /// <summary>
        /// The amount goes in Value with style 2; Volume is left unset.
        /// </summary>
        public GMData<Order> OrderValue(String symbol, double value, OrderSide side, OrderType orderType, PositionEffect positionEffect, double price = 0, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.Value = value;
                tmpOrder.Side = (int)side;
                tmpOrder.OrderType = (int)orderType;
                tmpOrder.PositionEffect = (int)positionEffect;
                tmpOrder.Price = price;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 2;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }
        /// <summary>
        /// The fraction goes in Percent with style 3, with Side and PositionEffect as in the other
        /// non-target helpers.
        /// </summary>
        public GMData<Order> OrderPercent(String symbol, double percent, OrderSide side, OrderType orderType, PositionEffect positionEffect, double price = 0, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.Percent = percent;
                tmpOrder.Side = (int)side;
                tmpOrder.OrderType = (int)orderType;
                tmpOrder.PositionEffect = (int)positionEffect;
                tmpOrder.Price = price;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 3;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }

        /// <summary>
        /// Target helpers send PositionSide instead of Side and PositionEffect; this one puts the
        /// volume in TargetVolume with style 4.
        /// </summary>
        public GMData<Order> OrderTargetVolume(String symbol, int volume, PositionSide positionSide, OrderType orderType, double price = 0, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.TargetVolume = volume;
                tmpOrder.PositionSide = (int)positionSide;
                tmpOrder.OrderType = (int)orderType;
                tmpOrder.Price = price;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 4;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }
        /// <summary>
        /// Target value with style 5, using PositionSide like the other target helpers.
        /// </summary>
        public GMData<Order> OrderTargetValue(String symbol, double value, PositionSide positionSide, OrderType orderType, double price = 0, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.TargetValue = value;
                tmpOrder.PositionSide = (int)positionSide;
                tmpOrder.OrderType = (int)orderType;
                tmpOrder.Price = price;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 5;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }
        /// <summary>
        /// Target percent with style 6, using PositionSide like the other target helpers.
        /// </summary>
        public GMData<Order> OrderTargetPercent(String symbol, double percent, PositionSide positionSide, OrderType orderType, double price = 0, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.TargetPercent = percent;
                tmpOrder.PositionSide = (int)positionSide;
                tmpOrder.OrderType = (int)orderType;
                tmpOrder.Price = price;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 6;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }
        
        /// <summary>
        /// Builds one algo order and places it with gmi_place_algo_orders_pb instead of
        /// order_target_percent_proc, because both request and reply are AlgoOrders. Only the first
        /// reply entry is converted, and data stays null when the reply does not decode.
        /// </summary>
        public GMData<AlgoOrder> AlgoOrder(String symbol, int volume, PositionEffect positionEffect, OrderSide side, OrderType orderType, String algoName, String algoParam, double price = 0, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.AlgoOrders req = new core.api.AlgoOrders();
                core.api.AlgoOrder tmpOrder = new core.api.AlgoOrder();
                tmpOrder.Symbol = symbol;
                tmpOrder.Volume = volume;
                tmpOrder.PositionEffect = (int)positionEffect;
                tmpOrder.OrderType = (int)orderType;
                tmpOrder.Price = price;
                tmpOrder.AlgoName = algoName;
                tmpOrder.AlgoParam = algoParam ;
                tmpOrder.AccountId = account;
                tmpOrder.Side = (int)side;
                tmpOrder.OrderStyle = 1;
                req.Datas.Add(tmpOrder);
                IntPtr pData = new IntPtr();
                int dataLen;
                GMData<AlgoOrder> retData = new GMData<AlgoOrder>();
                MemoryStream ms = Util.convert_to_stream<core.api.AlgoOrders>(req);
                retData.status = NativeMethods.gmi_place_algo_orders_pb(ms.ToArray(), (int)ms.Length, out pData, out dataLen);
                core.api.AlgoOrders rspData = Util.convert_to_struct<core.api.AlgoOrders>(pData, dataLen);
                if (rspData != null)
                {
                    AlgoOrder order = new AlgoOrder();
                    core.api.AlgoOrder tmpAlgoOrder = rspData.Datas[0];
                    Util.protobuf_to_local_algo_order(ref order, tmpAlgoOrder);
                    retData.data = order;
                }
                return retData;
            }
        }

        /// <summary>
        /// Same request as the other overload, with symbol, volume, effect, type, price and side
        /// taken from the AlgoOrderRequest and the account from the argument.
        /// </summary>
        public GMData<AlgoOrder> AlgoOrder(AlgoOrderRequest algoOrder, String algoName, String algoParam, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.AlgoOrders req = new core.api.AlgoOrders();
                core.api.AlgoOrder tmpOrder = new core.api.AlgoOrder();
                tmpOrder.Symbol = algoOrder.symbol;
                tmpOrder.Volume = algoOrder.volume;
                tmpOrder.PositionEffect = (int)algoOrder.positionEffect;
                tmpOrder.OrderType = (int)algoOrder.orderType;
                tmpOrder.Price = algoOrder.price;
                tmpOrder.AlgoName = algoName;
                tmpOrder.AlgoParam = algoParam;
                tmpOrder.AccountId = account;
                tmpOrder.Side = (int)algoOrder.side;
                tmpOrder.OrderStyle = 1;
                req.Datas.Add(tmpOrder);
                IntPtr pData = new IntPtr();
                int dataLen;
                GMData<AlgoOrder> retData = new GMData<AlgoOrder>();
                MemoryStream ms = Util.convert_to_stream<core.api.AlgoOrders>(req);
                retData.status = NativeMethods.gmi_place_algo_orders_pb(ms.ToArray(), (int)ms.Length, out pData, out dataLen);
                core.api.AlgoOrders rspData = Util.convert_to_struct<core.api.AlgoOrders>(pData, dataLen);
                if (rspData != null)
                {
                    AlgoOrder order = new AlgoOrder();
                    core.api.AlgoOrder tmpAlgoOrder = rspData.Datas[0];
                    Util.protobuf_to_local_algo_order(ref order, tmpAlgoOrder);
                    retData.data = order;
                }
                return retData;
            }
        }

        /// <summary>
        /// Each request becomes one entry sharing algoName, algoParams and account; algoName and
        /// algoParams are also passed separately to gmi_algo_order_batch_pb. data is null when the
        /// reply does not decode and otherwise holds every returned order.
        /// </summary>
        public GMDataList<AlgoOrder> AlgoOrderBatch(List<AlgoOrderRequest> algoOrders, string provider, string algoName, string algoParams, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.AlgoOrders req = new core.api.AlgoOrders();
                foreach (AlgoOrderRequest algoOrder in algoOrders)
                {
                    core.api.AlgoOrder tmpOrder = new core.api.AlgoOrder();
                    tmpOrder.Symbol = algoOrder.symbol;
                    tmpOrder.Volume = algoOrder.volume;
                    tmpOrder.PositionEffect = (int)algoOrder.positionEffect;
                    tmpOrder.OrderType = (int)algoOrder.orderType;
                    tmpOrder.Price = algoOrder.price;
                    tmpOrder.AlgoName = algoName;
                    tmpOrder.AlgoParam = algoParams;
                    tmpOrder.AccountId = account;
                    tmpOrder.Side = (int)algoOrder.side;
                    tmpOrder.OrderStyle = 1;
                    req.Datas.Add(tmpOrder);
                }
                IntPtr pData = new IntPtr();
                MemoryStream ms = Util.convert_to_stream<core.api.AlgoOrders>(req);
                GMDataList<AlgoOrder> retData = new GMDataList<AlgoOrder>();
                int dataLen;
                retData.status = NativeMethods.gmi_algo_order_batch_pb(ms.ToArray(), (int)ms.Length, algoName, algoParams, out pData, out dataLen);
                core.api.AlgoOrders rspData = Util.convert_to_struct<core.api.AlgoOrders>(pData, dataLen);
                if (rspData != null)
                {
                    retData.data=new List<AlgoOrder>();
                    foreach (core.api.AlgoOrder tmpAlgoOrder in rspData.Datas)
                    {
                        AlgoOrder order = new AlgoOrder();
                        Util.protobuf_to_local_algo_order(ref order, tmpAlgoOrder);
                        retData.data.Add(order);
                    }
                }
                return retData;
            }
        }

        /// <summary>
        /// Sends one trimmed id and the account; there is no comma splitting, unlike OrderCancel,
        /// so each call cancels a single id.
        /// </summary>
        public int AlgoOrderCancel(string clOrdId, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.AlgoOrders req = new core.api.AlgoOrders();
                core.api.AlgoOrder tmpOrder = new core.api.AlgoOrder();
                tmpOrder.AccountId = account;
                tmpOrder.ClOrdId = clOrdId.Trim();
                req.Datas.Add(tmpOrder);
                MemoryStream ms = Util.convert_to_stream<core.api.AlgoOrders>(req);

                return NativeMethods.gmi_cancel_algo_orders_pb(ms.ToArray(), (int)ms.Length);
            }
        }

        /// <summary>
        /// The id is sent as given, without trimming, and the enum value goes in AlgoStatus.
        /// </summary>
        public int AlgoOrderPause(string clOrdId, AlgoOrderStatus status, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.AlgoOrders req = new core.api.AlgoOrders();
                core.api.AlgoOrder tmpOrder = new core.api.AlgoOrder();
                tmpOrder.ClOrdId = clOrdId;
                tmpOrder.AlgoStatus = (int)status;
                tmpOrder.AccountId = account;
                req.Datas.Add(tmpOrder);
                MemoryStream ms = Util.convert_to_stream<core.api.AlgoOrders>(req);

                return NativeMethods.gmi_pause_algo_orders_pb(ms.ToArray(), (int)ms.Length);
            }
        }

        /// <summary>
        /// The request carries only the account, so the whole list comes back and the id filter
        /// runs here. With ClOrdId set, the loop stops at the first match; for example, entries a,
        /// b, c and ClOrdId "b" give a list holding only b, and no match gives an empty list. With
        /// ClOrdId null, every entry is returned.
        /// </summary>
        public GMDataList<AlgoOrder> GetAlgoOrders(string ClOrdId = null, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                trade.api.GetAlgoOrdersReq reqOrders = new trade.api.GetAlgoOrdersReq();
                IntPtr pData = new IntPtr();
                reqOrders.AccountId = account;
                MemoryStream ms = Util.convert_to_stream<trade.api.GetAlgoOrdersReq>(reqOrders);

                GMDataList<AlgoOrder> retData = new GMDataList<AlgoOrder>();
                int dataLen;
                retData.status = NativeMethods.gmi_get_algo_orders_pb(ms.ToArray(), (int)ms.Length, out pData, out dataLen);
                core.api.AlgoOrders rspData = Util.convert_to_struct<core.api.AlgoOrders>(pData, dataLen);
                if (rspData != null)
                {
                    retData.data = new List<AlgoOrder>();
                    foreach (core.api.AlgoOrder tmpOrder in rspData.Datas)
                    {
                        // The comparison is exact and case-sensitive; the id is not trimmed.
                        if (ClOrdId != null)
                        {
                            if (tmpOrder.ClOrdId == ClOrdId)
                            {
                                AlgoOrder order = new AlgoOrder();
                                Util.protobuf_to_local_algo_order(ref order, tmpOrder);
                                retData.data.Add(order);
                                break;
                            }
                        }
                        else
                        {
                            AlgoOrder order = new AlgoOrder();
                            Util.protobuf_to_local_algo_order(ref order, tmpOrder);
                            retData.data.Add(order);
                        }
                    }
                }
                return retData;
            }
        }

        /// <summary>
        /// Decodes only when status is 0; otherwise data stays null. The native call takes the
        /// account first and the parent id second.
        /// </summary>
        public GMDataList<Order> GetChildOrders(string clOrdId, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                IntPtr pData = new IntPtr();
                GMDataList<Order> retData = new GMDataList<Order>();
                int dataLen;
                retData.status = NativeMethods.gmi_get_child_orders_pb(account, clOrdId, out pData, out dataLen);
                if (retData.status == 0)
                {
                    core.api.Orders rspData = Util.convert_to_struct<core.api.Orders>(pData, dataLen);
                    retData.data = new List<Order>();
                    foreach (core.api.Order tmpOrder in rspData.Datas)
                    {
                        Order order = new Order();
                        Util.protobuf_to_local_order(ref order, tmpOrder);
                        retData.data.Add(order);
                    }
                }
                return retData;
            }
        }

        /// <summary>
        /// Sends an empty body and returns whatever orders the native layer reports; data is an
        /// empty list when none decode.
        /// </summary>
        public GMDataList<Order> OrderCloseAll()
        {
            lock (NativeMethods.gm_api_lock)
            {
                IntPtr pData = new IntPtr();
                GMDataList<Order> retData = new GMDataList<Order>();
                retData.data = new List<Order>();
                int dataLen;
                retData.status = NativeMethods.gmi_close_all_positions_pb(null, 0, out pData, out dataLen);
                core.api.Orders rspData = Util.convert_to_struct<core.api.Orders>(pData, dataLen);
                if (rspData != null)
                {
                    foreach (core.api.Order tmpOrder in rspData.Datas)
                    {
                        Order order = new Order();
                        Util.protobuf_to_local_order(ref order, tmpOrder);
                        retData.data.Add(order);
                    }
                }
                return retData;
            }
        }
        /// <summary>
        /// Splits the comma list and trims each id, so "a, b" cancels "a" and "b" in one request;
        /// an empty piece, as in "a,,b", still becomes an entry with an empty id.
        /// </summary>
        public int OrderCancel(String clOrdIds, string account = null)
        {
            int ret;
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                string[] ids = clOrdIds.Split(new Char[] { ',' });
                foreach (String id in ids)
                {
                    core.api.Order tmpOrder = new core.api.Order();
                    tmpOrder.AccountId = account;
                    tmpOrder.ClOrdId = id.Trim();
                    req.Datas.Add(tmpOrder);
                }

                MemoryStream ms = Util.convert_to_stream<core.api.Orders>(req);

                // The result is captured inside the lock and returned after it is released.
                ret = NativeMethods.gmi_cancel_orders_pb(ms.ToArray(), (int)ms.Length);
            }

            return ret;
        }
        /// <summary>
        /// Passes IntPtr.Zero with length 0, so no request body is sent.
        /// </summary>
        public int OrderCancelAll()
        {
            lock (NativeMethods.gm_api_lock)
            {
                return NativeMethods.gmi_cancel_all_orders_pb(IntPtr.Zero, 0);
            }
        }
        /// <summary>
        /// data starts as an empty list, so callers get an empty list rather than null when the
        /// reply does not decode; status holds the native code in every case.
        /// </summary>
        public GMDataList<Order> GetOrders(string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                trade.api.GetOrdersReq reqOrders = new trade.api.GetOrdersReq();
                reqOrders.AccountId = account;
                IntPtr pData = new IntPtr();
                GMDataList<Order> retData = new GMDataList<Order>();
                retData.data = new List<Order>();

                MemoryStream ms = Util.convert_to_stream<trade.api.GetOrdersReq>(reqOrders);

                int dataLen;
                retData.status = NativeMethods.gmi_get_orders_pb(ms.ToArray(), (int)ms.Length, out pData, out dataLen);
                core.api.Orders rspData = Util.convert_to_struct<core.api.Orders>(pData, dataLen);
                if (rspData != null)
                {
                    foreach (core.api.Order tmpOrder in rspData.Datas)
                    {
                        Order order = new Order();
                        Util.protobuf_to_local_order(ref order, tmpOrder);
                        retData.data.Add(order);
                    }
                }
                return retData;
            }
        }
        /// <summary>
        /// Same shape as GetOrders, through the unfinished-orders request and native call.
        /// </summary>
        public GMDataList<Order> GetUnfinishedOrders(string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                trade.api.GetUnfinishedOrdersReq reqOrders = new trade.api.GetUnfinishedOrdersReq();
                reqOrders.AccountId = account;
                IntPtr pData = new IntPtr();
                GMDataList<Order> retData = new GMDataList<Order>();
                retData.data = new List<Order>();

                MemoryStream ms = Util.convert_to_stream<trade.api.GetUnfinishedOrdersReq>(reqOrders);

                int dataLen;
                retData.status = NativeMethods.gmi_get_unfinished_orders_pb(ms.ToArray(), (int)ms.Length, out pData, out dataLen);
                core.api.Orders rspData = Util.convert_to_struct<core.api.Orders>(pData, dataLen);
                if (rspData != null)
                {
                    foreach (core.api.Order tmpOrder in rspData.Datas)
                    {
                        Order order = new Order();
                        Util.protobuf_to_local_order(ref order, tmpOrder);
                        retData.data.Add(order);
                    }
                }
                return retData;
            }
        }
        /// <summary>
        /// Same shape as GetOrders, but decodes ExecRpts and converts each report.
        /// </summary>
        public GMDataList<ExecRpt> GetExecutionReports(string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                trade.api.GetExecrptsReq reqExecrpt = new trade.api.GetExecrptsReq();
                reqExecrpt.AccountId = account;
                IntPtr pData = new IntPtr();
                GMDataList<ExecRpt> retData = new GMDataList<ExecRpt>();
                retData.data = new List<ExecRpt>();

                MemoryStream ms = Util.convert_to_stream<trade.api.GetExecrptsReq>(reqExecrpt);

                int dataLen;
                retData.status = NativeMethods.gmi_get_execution_reports_pb(ms.ToArray(), (int)ms.Length, out pData, out dataLen);
                core.api.ExecRpts rspData = Util.convert_to_struct<core.api.ExecRpts>(pData, dataLen);
                if (rspData != null)
                {
                    foreach (core.api.ExecRpt tmpExecRpt in rspData.Datas)
                    {
                        ExecRpt execRpt = new ExecRpt();
                        Util.protobuf_to_local_execrpt(ref execRpt, tmpExecRpt);
                        retData.data.Add(execRpt);
                    }
                }
                return retData;
            }
        }
        /// <summary>
        /// One Cash per returned entry; data is empty rather than null when nothing decodes.
        /// </summary>
        public GMDataList<Cash> GetCash(string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                trade.api.GetCashReq reqCash = new trade.api.GetCashReq();
                reqCash.AccountId = account;
                IntPtr pData = new IntPtr();
                GMDataList<Cash> retData = new GMDataList<Cash>();
                retData.data = new List<Cash>();

                MemoryStream ms = Util.convert_to_stream<trade.api.GetCashReq>(reqCash);

                int dataLen;
                retData.status = NativeMethods.gmi_get_cash_pb(ms.ToArray(), (int)ms.Length, out pData, out dataLen);
                core.api.Cashes rspData = Util.convert_to_struct<core.api.Cashes>(pData, dataLen);
                if (rspData != null)
                {
                    foreach (core.api.Cash tmpCash in rspData.Datas)
                    {
                        Cash cash = new Cash();
                        Util.protobuf_to_local_cash(ref cash, tmpCash);
                        retData.data.Add(cash);
                    }
                }
                return retData;
            }

        }
        /// <summary>
        /// One Position per returned entry, converted with the same function OnData uses for pushed
        /// positions.
        /// </summary>
        public GMDataList<Position> GetPosition(string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                trade.api.GetPositionsReq reqPosition = new trade.api.GetPositionsReq();
                reqPosition.AccountId = account;
                IntPtr pData = new IntPtr();
                GMDataList<Position> retData = new GMDataList<Position>();
                retData.data = new List<Position>();

                MemoryStream ms = Util.convert_to_stream<trade.api.GetPositionsReq>(reqPosition);

                int dataLen;
                retData.status = NativeMethods.gmi_get_positions_pb(ms.ToArray(), (int)ms.Length, out pData, out dataLen);
                core.api.Positions rspData = Util.convert_to_struct<core.api.Positions>(pData, dataLen);
                if (rspData != null)
                {
                    foreach (core.api.Position tmpPosition in rspData.Datas)
                    {
                        Position position = new Position();
                        Util.protobuf_to_local_position(ref position, tmpPosition);
                        retData.data.Add(position);
                    }
                }
                return retData;
            }
        }
        /// <summary>
        /// The credit helpers differ only in the OrderBusiness code they send, 200 here; none sets
        /// Side or PositionEffect, so within this group the code alone tells the requests apart.
        /// Type defaults to limit, duration and qualifier to their Unknown values.
        /// </summary>
        public GMData<Order> CreditBuyingOnMargin(String symbol, int volume, double price, OrderType orderType = OrderType.OrderType_Limit, OrderDuration orderDuration = OrderDuration.OrderDuration_Unknown,
            OrderQualifier orderQualifier = OrderQualifier.OrderQualifier_Unknown, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.Volume = volume;
                tmpOrder.OrderType = (int)orderType;
                tmpOrder.OrderBusiness = 200;
                tmpOrder.OrderDuration = (int)orderDuration;
                tmpOrder.OrderQualifier = (int)orderQualifier;
                tmpOrder.Price = price;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 1;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }
        /// <summary>
        /// Same request as CreditBuyingOnMargin with business code 201.
        /// </summary>
        public GMData<Order> CreditShortSelling(String symbol, int volume, double price, OrderType orderType = OrderType.OrderType_Limit, OrderDuration orderDuration = OrderDuration.OrderDuration_Unknown,
            OrderQualifier orderQualifier = OrderQualifier.OrderQualifier_Unknown, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.Volume = volume;
                tmpOrder.OrderType = (int)orderType;
                tmpOrder.OrderBusiness = 201;
                tmpOrder.OrderDuration = (int)orderDuration;
                tmpOrder.OrderQualifier = (int)orderQualifier;
                tmpOrder.Price = price;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 1;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }
        /// <summary>
        /// Same request shape with business code 202.
        /// </summary>
        public GMData<Order> CreditRepayShareByBuyingShare(String symbol, int volume, double price, OrderType orderType = OrderType.OrderType_Limit, OrderDuration orderDuration = OrderDuration.OrderDuration_Unknown,
            OrderQualifier orderQualifier = OrderQualifier.OrderQualifier_Unknown, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.Volume = volume;
                tmpOrder.OrderType = (int)orderType;
                tmpOrder.OrderBusiness = 202;
                tmpOrder.OrderDuration = (int)orderDuration;
                tmpOrder.OrderQualifier = (int)orderQualifier;
                tmpOrder.Price = price;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 1;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }
        /// <summary>
        /// Same request shape with business code 203.
        /// </summary>
        public GMData<Order> CreditRepayCashBySellingShare(String symbol, int volume, double price, OrderType orderType = OrderType.OrderType_Limit, OrderDuration orderDuration = OrderDuration.OrderDuration_Unknown,
            OrderQualifier orderQualifier = OrderQualifier.OrderQualifier_Unknown, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.Volume = volume;
                tmpOrder.OrderType = (int)orderType;
                tmpOrder.OrderBusiness = 203;
                tmpOrder.OrderDuration = (int)orderDuration;
                tmpOrder.OrderQualifier = (int)orderQualifier;
                tmpOrder.Price = price;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 1;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }
        /// <summary>
        /// Same request shape with business code 207.
        /// </summary>
        public GMData<Order> CreditBuyingOnCollateral(String symbol, int volume, double price, OrderType orderType = OrderType.OrderType_Limit, OrderDuration orderDuration = OrderDuration.OrderDuration_Unknown,
            OrderQualifier orderQualifier = OrderQualifier.OrderQualifier_Unknown, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.Volume = volume;
                tmpOrder.OrderType = (int)orderType;
                tmpOrder.OrderBusiness = 207;
                tmpOrder.OrderDuration = (int)orderDuration;
                tmpOrder.OrderQualifier = (int)orderQualifier;
                tmpOrder.Price = price;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 1;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }
        /// <summary>
        /// Same request shape with business code 208.
        /// </summary>
        public GMData<Order> CreditSellingOnCollateral(String symbol, int volume, double price, OrderType orderType = OrderType.OrderType_Limit, OrderDuration orderDuration = OrderDuration.OrderDuration_Unknown,
            OrderQualifier orderQualifier = OrderQualifier.OrderQualifier_Unknown, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.Volume = volume;
                tmpOrder.OrderType = (int)orderType;
                tmpOrder.OrderBusiness = 208;
                tmpOrder.OrderDuration = (int)orderDuration;
                tmpOrder.OrderQualifier = (int)orderQualifier;
                tmpOrder.Price = price;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 1;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }
        /// <summary>
        /// Same request shape with business code 204.
        /// </summary>
        public GMData<Order> CreditRepayShareDirectly(String symbol, int volume, double price, OrderType orderType = OrderType.OrderType_Limit, OrderDuration orderDuration = OrderDuration.OrderDuration_Unknown,
            OrderQualifier orderQualifier = OrderQualifier.OrderQualifier_Unknown, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.Volume = volume;
                tmpOrder.OrderType = (int)orderType;
                tmpOrder.OrderBusiness = 204;
                tmpOrder.OrderDuration = (int)orderDuration;
                tmpOrder.OrderQualifier = (int)orderQualifier;
                tmpOrder.Price = price;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 1;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }
        /// <summary>
        /// Returns ActualRepayAmount from the reply, or 0 when the native code is nonzero, the
        /// reply is empty or it does not decode, so a result of 0 cannot be told apart from a
        /// failure.
        /// </summary>
        public double CreditRepayCashDirectly(double amount, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                trade.api.RepayCashDirectlyReq req = new trade.api.RepayCashDirectlyReq();
                IntPtr pData = new IntPtr();
                int status;
                int dataLen;
                req.AccountId = account;
                req.Amount = amount;
                MemoryStream ms = Util.convert_to_stream<trade.api.RepayCashDirectlyReq>(req);
                status = NativeMethods.gmi_repay_cash_directly_pb(ms.ToArray(), (int)ms.Length, out pData, out dataLen);
                if (status == 0 && dataLen > 0)
                {
                    trade.api.RepayCashDirectlyRsp rsp = Util.convert_to_struct<trade.api.RepayCashDirectlyRsp>(pData, dataLen);
                    if (rsp != null)
                    {
                        return rsp.ActualRepayAmount;
                    }
                }
                return 0;
            }
        }
        /// <summary>
        /// Sends symbol, volume and account with business code 209; no price, order type, duration
        /// or qualifier is set.
        /// </summary>
        public GMData<Order> CreditCollateralIn(String symbol, int volume, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.Volume = volume;
                tmpOrder.OrderBusiness = 209;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 1;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }

        /// <summary>
        /// Mirror of CreditCollateralIn with business code 210.
        /// </summary>
        public GMData<Order> CreditCollateralOut(String symbol, int volume, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.Volume = volume;
                tmpOrder.OrderBusiness = 210;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 1;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }
        /// <summary>
        /// Decodes the reply whatever the native status is, unlike the other credit queries, which
        /// check for 0 first; data stays null only when decoding yields nothing.
        /// </summary>
        public GMDataList<CollateralInstrument> CreditGetCollateralInstruments(string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                trade.api.GetCollateralInstrumentsReq req = new trade.api.GetCollateralInstrumentsReq();
                GMDataList<CollateralInstrument> retData = new GMDataList<CollateralInstrument>();
                IntPtr pData = new IntPtr();
                req.AccountId = account;
                MemoryStream ms = Util.convert_to_stream<trade.api.GetCollateralInstrumentsReq>(req);
                int dataLen;
                retData.status = NativeMethods.gmi_get_collateral_instruments_pb(ms.ToArray(), (int)ms.Length, out pData, out dataLen);
                trade.api.GetCollateralInstrumentsRsp rspData = Util.convert_to_struct<trade.api.GetCollateralInstrumentsRsp>(pData, dataLen);
                if (rspData != null)
                {
                    retData.data = new List<CollateralInstrument>();
                    foreach (trade.api.GetCollateralInstrumentsRsp.Ci tmpCi in rspData.Datas)
                    {
                        CollateralInstrument ci = new CollateralInstrument();
                        ci.symbol = tmpCi.Symbol;
                        ci.pledgeRate = tmpCi.PledgeRate;
                        ci.name = tmpCi.Name;
                        retData.data.Add(ci);
                    }
                }
                return retData;
            }
        }
        /// <summary>
        /// Decodes only after a zero status; each entry copies symbol, name and the two margin
        /// rates.
        /// </summary>
        public GMDataList<BorrowableInstrument> CreditGetBorrowableInstruments(string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                trade.api.GetBorrowableInstrumentsReq req = new trade.api.GetBorrowableInstrumentsReq();
                GMDataList<BorrowableInstrument> retData = new GMDataList<BorrowableInstrument>();
                req.AccountId = account;
                IntPtr pData = new IntPtr();
                MemoryStream ms = Util.convert_to_stream<trade.api.GetBorrowableInstrumentsReq>(req);
                int dataLen;
                retData.status = NativeMethods.gmi_get_borrowable_instruments_pb(ms.ToArray(), (int)ms.Length, out pData, out dataLen);
                if (retData.status == 0)
                {
                    trade.api.GetBorrowableInstrumentsRsp rspData = Util.convert_to_struct<trade.api.GetBorrowableInstrumentsRsp>(pData, dataLen);
                    if (rspData != null)
                    {
                        retData.data = new List<BorrowableInstrument>();
                        foreach (trade.api.GetBorrowableInstrumentsRsp.Bi tmpBi in rspData.Datas)
                        {
                            BorrowableInstrument bi = new BorrowableInstrument();
                            bi.symbol = tmpBi.Symbol;
                            bi.name = tmpBi.Name;
                            bi.marginRateForCash = tmpBi.MarginRateForCash;
                            bi.marginRateForCecurity = tmpBi.MarginRateForSecurity;
                            bi.name = tmpBi.Name;
                            retData.data.Add(bi);
                        }
                    }
                }
                return retData;
            }
        }
        /// <summary>
        /// Decodes only after a zero status; available and balance are copied as returned.
        /// </summary>
        public GMDataList<BorrowableInstrumentPosition> CreditGetBorrowableInstrumentsPositions(string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                trade.api.GetBorrowableInstrumentsPositionsReq req = new trade.api.GetBorrowableInstrumentsPositionsReq();
                GMDataList<BorrowableInstrumentPosition> retData = new GMDataList<BorrowableInstrumentPosition>();
                req.AccountId = account;
                IntPtr pData = new IntPtr();
                MemoryStream ms = Util.convert_to_stream<trade.api.GetBorrowableInstrumentsPositionsReq>(req);
                int dataLen;
                retData.status = NativeMethods.gmi_get_borrowable_instruments_positions_pb(ms.ToArray(), (int)ms.Length, out pData, out dataLen);

                if (retData.status == 0)
                {
                    trade.api.GetBorrowableInstrumentsPositionsRsp rspData = Util.convert_to_struct<trade.api.GetBorrowableInstrumentsPositionsRsp>(pData, dataLen);
                    if (rspData != null)
                    {
                        retData.data = new List<BorrowableInstrumentPosition>();
                        foreach (trade.api.GetBorrowableInstrumentsPositionsRsp.Bip tmpBip in rspData.Datas)
                        {
                            BorrowableInstrumentPosition bip = new BorrowableInstrumentPosition();
                            bip.symbol = tmpBip.Symbol;
                            bip.name = tmpBip.Name;
                            bip.available = tmpBip.Available;
                            bip.balance = tmpBip.Balance;
                            retData.data.Add(bip);
                        }
                    }
                }
                return retData;
            }
        }
        /// <summary>
        /// Copies each contract field one to one. Creditdirect and Lifestatus keep only their first
        /// element and stay at the default when empty.
        /// </summary>
        public GMDataList<CreditContract> CreditGetContracts(string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                trade.api.GetCreditContractsReq req = new trade.api.GetCreditContractsReq();
                GMDataList<CreditContract> retData = new GMDataList<CreditContract>();
                req.AccountId = account;
                IntPtr pData = new IntPtr();
                MemoryStream ms = Util.convert_to_stream<trade.api.GetCreditContractsReq>(req);
                int dataLen;
                retData.status = NativeMethods.gmi_get_credit_contracts_pb(ms.ToArray(), (int)ms.Length, out pData, out dataLen);
                if (retData.status == 0)
                {
                    trade.api.GetCreditContractsRsp rspData = Util.convert_to_struct<trade.api.GetCreditContractsRsp>(pData, dataLen);
                    if (rspData != null)
                    {
                        retData.data = new List<CreditContract>();
                        foreach (trade.api.GetCreditContractsRsp.Cc tmpCc in rspData.Datas)
                        {
                            CreditContract cc = new CreditContract();
                            cc.clearamt = tmpCc.Clearamt;
                            cc.closedate = tmpCc.Closedate;
                            if (tmpCc.Creditdirect.Length > 0)
                            {
                                cc.creditdirect = tmpCc.Creditdirect[0];
                            }
                            cc.creditrepay = tmpCc.Creditrepay;
                            cc.creditrepayunfrz = tmpCc.Creditrepayunfrz;
                            cc.enddate = tmpCc.Enddate;
                            cc.fee = tmpCc.Fee;
                            cc.feeunfrz = tmpCc.Feeunfrz;
                            cc.feeRepay = tmpCc.FeeRepay;
                            cc.fundremain = tmpCc.Fundremain;
                            cc.lastdate = tmpCc.Lastdate;
                            cc.lastprice = tmpCc.Lastprice;
                            if (tmpCc.Lifestatus.Length > 0)
                            {
                                cc.lifestatus = tmpCc.Lifestatus[0];
                            }
                            cc.matchamt = tmpCc.Matchamt;
                            cc.matchqty = tmpCc.Matchqty;
                            cc.oldenddate = tmpCc.Oldenddate;
                            cc.orderamt = tmpCc.Orderamt;
                            cc.orderdate = tmpCc.Orderdate;
                            cc.orderfrzamt = tmpCc.Orderfrzamt;
                            cc.orderqty = tmpCc.Orderqty;
                            cc.ordersno = tmpCc.Ordersno;
                            cc.overduefee = tmpCc.Overduefee;
                            cc.overduefeeunfrz = tmpCc.Overduefeeunfrz;
                            cc.overduerights = tmpCc.Overduerights;
                            cc.overduerightsqty = tmpCc.Overduerightsqty;
                            cc.profitcost = tmpCc.Profitcost;
                            cc.punidebts = tmpCc.Punidebts;
                            cc.punidebtsunfrz = tmpCc.Punidebtsunfrz;
                            cc.punidebtsRepay = tmpCc.PunidebtsRepay;
                            cc.punifee = tmpCc.Punifee;
                            cc.punifeeunfrz = tmpCc.Punifeeunfrz;
                            cc.punifeeRepay = tmpCc.PunifeeRepay;
                            cc.punirights = tmpCc.Punirights;
                            cc.punirightsunfrz = tmpCc.Punirightsunfrz;
                            cc.punirightsRepay = tmpCc.PunirightsRepay;
                            cc.rights = tmpCc.Rights;
                            cc.rightsqty = tmpCc.Rightsqty;
                            cc.rightsRepay = tmpCc.RightsRepay;
                            cc.sno = tmpCc.Sno;
                            cc.stkremain = tmpCc.Stkremain;
                            cc.stkremainvalue = tmpCc.Stkremainvalue;
                            cc.stkrepay = tmpCc.Stkrepay;
                            cc.stkrepayunfrz = tmpCc.Stkrepayunfrz;
                            cc.symbol = tmpCc.Symbol;
                            cc.sysdate = tmpCc.Sysdate;
                            cc.name = tmpCc.Name;
                            retData.data.Add(cc);
                        }
                    }
                }
                return retData;
            }
        }
        /// <summary>
        /// data is null unless the status is 0 and the reply decodes; otherwise every field is
        /// copied one to one, with Creditstatus reduced to its first element when present.
        /// </summary>
        public GMData<CreditCash> CreditGetCash(string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                trade.api.GetCreditCashReq req = new trade.api.GetCreditCashReq();
                GMData<CreditCash> retData = new GMData<CreditCash>();
                req.AccountId = account;
                IntPtr pData = new IntPtr();
                MemoryStream ms = Util.convert_to_stream<trade.api.GetCreditCashReq>(req);
                int dataLen;
                retData.status = NativeMethods.gmi_get_credit_cash_pb(ms.ToArray(), (int)ms.Length, out pData, out dataLen);
                if (retData.status == 0)
                {
                    trade.api.GetCreditCashRsp rspData = Util.convert_to_struct<trade.api.GetCreditCashRsp>(pData, dataLen);
                    if (rspData != null)
                    {
                        retData.data = new CreditCash();
                        retData.data.acashcapital = rspData.Acashcapital;
                        retData.data.acreditavl = rspData.Acreditavl;
                        retData.data.acreditbal = rspData.Acreditbal;
                        retData.data.asset = rspData.Asset;
                        retData.data.astkmktvalue = rspData.Astkmktvalue;
                        retData.data.collateralbuyableamt = rspData.Collateralbuyableamt;
                        if (rspData.Creditstatus.Length > 0)
                        {
                            retData.data.creditstatus = rspData.Creditstatus[0];
                        }
                        retData.data.dcreditavl = rspData.Dcreditavl;
                        retData.data.dcreditbal = rspData.Dcreditbal;
                        retData.data.dcreditcashavl = rspData.Dcreditcashavl;
                        retData.data.dcreditfrz = rspData.Dcreditfrz;
                        retData.data.dcreditmarginoccupied = rspData.Dcreditmarginoccupied;
                        retData.data.dcreditpnl = rspData.Dcreditpnl;
                        retData.data.dealfmktavl = rspData.Dealfmktavl;
                        retData.data.dfee = rspData.Dfee;
                        retData.data.dsaleamtbal = rspData.Dsaleamtbal;
                        retData.data.dtotaldebts = rspData.Dtotaldebts;
                        retData.data.fcreditavl = rspData.Fcreditavl;
                        retData.data.fcreditbal = rspData.Fcreditbal;
                        retData.data.fcreditfrz = rspData.Fcreditfrz;
                        retData.data.fcreditmarginoccupied = rspData.Fcreditmarginoccupied;
                        retData.data.fcreditpnl = rspData.Fcreditpnl;
                        retData.data.fdealavl = rspData.Fdealavl;
                        retData.data.ffee = rspData.Ffee;
                        retData.data.ftotaldebts = rspData.Ftotaldebts;
                        retData.data.fundavl = rspData.Fundavl;
                        retData.data.fundbal = rspData.Fundbal;
                        retData.data.fundintrrate = rspData.Fundintrrate;
                        retData.data.gagemktavl = rspData.Gagemktavl;
                        retData.data.guaranteeout = rspData.Guaranteeout;
                        retData.data.liability = rspData.Liability;
                        retData.data.marginavl = rspData.Marginavl;
                        retData.data.marginrates = rspData.Marginrates;
                        retData.data.netcapital = rspData.Netcapital;
                        retData.data.punishintrrate = rspData.Punishintrrate;
                        retData.data.realrate = rspData.Realrate;
                        retData.data.repayableamt = rspData.Repayableamt;
                        retData.data.rights = rspData.Rights;
                        retData.data.rightsqty = rspData.Rightsqty;
                        retData.data.serviceuncomerqrights = rspData.Serviceuncomerqrights;
                        retData.data.serviceuncomerqrightsqty = rspData.Serviceuncomerqrightsqty;
                        retData.data.stkintrrate = rspData.Stkintrrate;
                        retData.data.withdrawable = rspData.Withdrawable;
                    }
                }
                return retData;
            }
        }
        /// <summary>
        /// Business code 100 with style 1; price and volume are sent as given.
        /// </summary>
        public GMData<Order> IPOBuy(String symbol, int volume, double price, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.Volume = volume;
                tmpOrder.Price = price;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 1;
                tmpOrder.OrderBusiness = 100;
                // The limit order type is fixed here, as in the fund and bond helpers below; the
                // caller cannot choose the order type.
                tmpOrder.OrderType = (int)OrderType.OrderType_Limit;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }
        /// <summary>
        /// Decodes only after a zero status; Quota and SSESTARquota are cast to int before being
        /// stored.
        /// </summary>
        public GMDataList<IPOQI> IPOGetQuota(string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                trade.api.GetIPOQuotaReq req = new trade.api.GetIPOQuotaReq();
                IntPtr pData = new IntPtr();
                req.AccountId = account;
                MemoryStream ms = Util.convert_to_stream<trade.api.GetIPOQuotaReq>(req);

                GMDataList<IPOQI> retData = new GMDataList<IPOQI>();

                int dataLen;
                retData.status = NativeMethods.gmi_get_ipo_quota_pb(ms.ToArray(), (int)ms.Length, out pData, out dataLen);
                if (retData.status == 0)
                {
                    trade.api.GetIPOQuotaRsp rspData = Util.convert_to_struct<trade.api.GetIPOQuotaRsp>(pData, dataLen);
                    retData.data = new List<IPOQI>();
                    foreach (trade.api.GetIPOQuotaRsp.Ipoqi tmpIpoqi in rspData.Datas)
                    {
                        IPOQI ipoqi = new IPOQI();
                        ipoqi.quota = (int)tmpIpoqi.Quota;
                        ipoqi.sseStaQuota = (int)tmpIpoqi.SSESTARquota;
                        ipoqi.exchange = tmpIpoqi.Exchange;
                        retData.data.Add(ipoqi);
                    }
                }
                return retData;
            }
        }
        /// <summary>
        /// The SecType enum is sent as its int value; decoding and copying match the IPOSecType
        /// overload.
        /// </summary>
        public GMDataList<IPOInstruments> IPOGetInstruments(SecType secType, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                trade.api.GetIPOInstrumentsReq req = new trade.api.GetIPOInstrumentsReq();
                GMDataList<IPOInstruments> retData = new GMDataList<IPOInstruments>();
                req.AccountId = account;
                req.SecType = (int)secType;
                IntPtr pData = new IntPtr();
                MemoryStream ms = Util.convert_to_stream<trade.api.GetIPOInstrumentsReq>(req);

                int dataLen;
                retData.status = NativeMethods.gmi_get_ipo_instruments_pb(ms.ToArray(), (int)ms.Length, out pData, out dataLen);
                if (retData.status == 0)
                {
                    trade.api.GetIPOInstrumentsRsp rspData = Util.convert_to_struct<trade.api.GetIPOInstrumentsRsp>(pData, dataLen);
                    if (rspData != null)
                    {
                        retData.data = new List<IPOInstruments>();
                        foreach (trade.api.GetIPOInstrumentsRsp.Ipoi tmpIpoi in rspData.Datas)
                        {
                            IPOInstruments ipoi = new IPOInstruments();
                            ipoi.symbol = tmpIpoi.Symbol;
                            ipoi.price = tmpIpoi.Price;
                            ipoi.max_vol = tmpIpoi.MaxVol;
                            ipoi.min_vol = tmpIpoi.MinVol;
                            retData.data.Add(ipoi);
                        }
                    }
                }
                return retData;
            }
        }

        /// <summary>
        /// Maps the two IPOSecType values that have SecType equivalents, stock and convertible
        /// bond, to those SecType numbers; any other value is sent as its own int.
        /// </summary>
        public GMDataList<IPOInstruments> IPOGetInstruments(IPOSecType ipoSecType, String account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                trade.api.GetIPOInstrumentsReq req = new trade.api.GetIPOInstrumentsReq();
                GMDataList<IPOInstruments> retData = new GMDataList<IPOInstruments>();
                req.AccountId = account;
                int tmpIpoType = 0;
                if (ipoSecType == IPOSecType.IPOSecType_TYPE_STOCK)
                {
                    tmpIpoType = (int)SecType.SecType_Stock;
                }
                else if (ipoSecType == IPOSecType.IPOSecType_TYPE_BOND_CONVERTIBLE)
                {
                    tmpIpoType = (int)SecType.SecType_BondConvertible;
                }
                else
                {
                    tmpIpoType = (int)ipoSecType;
                }
                req.SecType = tmpIpoType;
                IntPtr pData = new IntPtr();
                MemoryStream ms = Util.convert_to_stream<trade.api.GetIPOInstrumentsReq>(req);

                int dataLen;
                retData.status = NativeMethods.gmi_get_ipo_instruments_pb(ms.ToArray(), (int)ms.Length, out pData, out dataLen);
                if (retData.status == 0)
                {
                    trade.api.GetIPOInstrumentsRsp rspData = Util.convert_to_struct<trade.api.GetIPOInstrumentsRsp>(pData, dataLen);
                    if (rspData != null)
                    {
                        retData.data = new List<IPOInstruments>();
                        foreach (trade.api.GetIPOInstrumentsRsp.Ipoi tmpIpoi in rspData.Datas)
                        {
                            IPOInstruments ipoi = new IPOInstruments();
                            ipoi.symbol = tmpIpoi.Symbol;
                            ipoi.price = tmpIpoi.Price;
                            ipoi.max_vol = tmpIpoi.MaxVol;
                            ipoi.min_vol = tmpIpoi.MinVol;
                            retData.data.Add(ipoi);
                        }
                    }
                }
                return retData;
            }
        }

        /// <summary>
        /// Dates may be given with dashes; they are stripped so the eight digits of a yyyy-MM-dd
        /// date parse with Convert.ToInt32. A null date becomes today's local date in yyyyMMdd
        /// form, so with no arguments the range is today only. Text that is not all digits after
        /// stripping makes Convert.ToInt32 throw FormatException.
        /// </summary>
        public GMDataList<IPOMatchNumber> IPOGetMatchNumber(String startDate=null, String endDate=null, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                trade.api.GetIPOMatchNumberReq req = new trade.api.GetIPOMatchNumberReq();
                GMDataList<IPOMatchNumber> retData = new GMDataList<IPOMatchNumber>();
                req.AccountId = account;
                if (startDate != null)
                {
                    startDate = startDate.Replace("-", "");
                }
                else
                {
                    startDate = DateTime.Now.ToString("yyyyMMdd");
                }
                if (endDate != null)
                {
                    endDate = endDate.Replace("-", "");
                }
                else
                {
                    endDate = DateTime.Now.ToString("yyyyMMdd");
                }

                req.StartDate = Convert.ToInt32(startDate);
                req.EndDate = Convert.ToInt32(endDate);
                IntPtr pData = new IntPtr();
                MemoryStream ms = Util.convert_to_stream<trade.api.GetIPOMatchNumberReq>(req);
                int dataLen;
                retData.status = NativeMethods.gmi_get_ipo_match_number_pb(ms.ToArray(), (int)ms.Length, out pData, out dataLen);
                if (retData.status == 0)
                {
                    trade.api.GetIPOMatchNumberRsp rspData = Util.convert_to_struct<trade.api.GetIPOMatchNumberRsp>(pData, dataLen);
                    if (rspData != null)
                    {
                        retData.data = new List<IPOMatchNumber>();
                        foreach (trade.api.GetIPOMatchNumberRsp.Imn tmpImn in rspData.Datas)
                        {
                            IPOMatchNumber imn = new IPOMatchNumber();
                            imn.symbol = tmpImn.Symbol;
                            imn.orderId = tmpImn.OrderId;
                            imn.orderAt = tmpImn.OrderAt;
                            imn.matchNumber = tmpImn.MatchNumber;
                            imn.volume = tmpImn.Volume;
                            imn.matchAt = tmpImn.MatchAt;
                            retData.data.Add(imn);
                        }
                    }
                }
                return retData;
            }
        }

        /// <summary>
        /// Same date handling as IPOGetMatchNumber: dashes removed, null replaced by today's local
        /// date, then parsed to int.
        /// </summary>
        public GMDataList<IPOLotInfo> IPOGetLotInfo(String startDate= null, String endDate = null, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                trade.api.GetIPOLotInfoReq req = new trade.api.GetIPOLotInfoReq();
                GMDataList<IPOLotInfo> retData = new GMDataList<IPOLotInfo>();
                req.AccountId = account;
                if (startDate != null)
                {
                    startDate = startDate.Replace("-", "");
                }
                else
                {
                    startDate = DateTime.Now.ToString("yyyyMMdd");
                }
                if (endDate != null)
                {
                    endDate = endDate.Replace("-", "");
                }
                else
                {
                    endDate = DateTime.Now.ToString("yyyyMMdd");
                }

                req.StartDate = Convert.ToInt32(startDate);
                req.EndDate = Convert.ToInt32(endDate);
                IntPtr pData = new IntPtr();
                MemoryStream ms = Util.convert_to_stream<trade.api.GetIPOLotInfoReq>(req);
                int dataLen;
                retData.status = NativeMethods.gmi_get_ipo_lot_info_pb(ms.ToArray(), (int)ms.Length, out pData, out dataLen);
                if (retData.status == 0)
                {
                    trade.api.GetIPOLotInfoRsp rspData = Util.convert_to_struct<trade.api.GetIPOLotInfoRsp>(pData, dataLen);
                    if (rspData != null)
                    {
                        retData.data = new List<IPOLotInfo>();
                        foreach (trade.api.GetIPOLotInfoRsp.Ili tmpIli in rspData.Datas)
                        {
                            IPOLotInfo ili = new IPOLotInfo();
                            ili.amount = tmpIli.Amount;
                            ili.giveUpVolume = tmpIli.GiveUpVolume;
                            ili.lotAt = tmpIli.LotAt;
                            ili.lotVolume = tmpIli.LotVolume;
                            ili.orderAt = tmpIli.OrderAt;
                            ili.payAmount = tmpIli.PayAmount;
                            ili.payVolume = tmpIli.PayVolume;
                            ili.price = tmpIli.Price;
                            ili.symbol = tmpIli.Symbol;
                            retData.data.Add(ili);
                        }
                    }
                }
                return retData;
            }
        }
        /// <summary>
        /// The fund helpers share one request shape, a limit order with style 1, and differ only in
        /// OrderBusiness; this one sends 301.
        /// </summary>
        public GMData<Order> FundEtfBuy(String symbol, int volume, double price, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.Volume = volume;
                tmpOrder.Price = price;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 1;
                tmpOrder.OrderBusiness = 301;
                tmpOrder.OrderType = (int)OrderType.OrderType_Limit;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }

        /// <summary>
        /// Fund request with business code 302.
        /// </summary>
        public GMData<Order> FundEtfRedemption(String symbol, int volume, double price, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.Volume = volume;
                tmpOrder.Price = price;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 1;
                tmpOrder.OrderBusiness = 302;
                tmpOrder.OrderType = (int)OrderType.OrderType_Limit;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }

        /// <summary>
        /// Fund request with business code 303.
        /// </summary>
        public GMData<Order> FundSubScribing(String symbol, int volume, double price, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.Volume = volume;
                tmpOrder.Price = price;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 1;
                tmpOrder.OrderBusiness = 303;
                tmpOrder.OrderType = (int)OrderType.OrderType_Limit;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }

        /// <summary>
        /// Fund request with business code 304.
        /// </summary>
        public GMData<Order> FundBuy(String symbol, int volume, double price, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.Volume = volume;
                tmpOrder.Price = price;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 1;
                tmpOrder.OrderBusiness = 304;
                tmpOrder.OrderType = (int)OrderType.OrderType_Limit;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }

        /// <summary>
        /// Fund request with business code 305.
        /// </summary>
        public GMData<Order> FundRedemption(String symbol, int volume, double price, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.Volume = volume;
                tmpOrder.Price = price;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 1;
                tmpOrder.OrderBusiness = 305;
                tmpOrder.OrderType = (int)OrderType.OrderType_Limit;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }

        /// <summary>
        /// Fund request with business code 306.
        /// </summary>
        public GMData<Order> FundConvert(String symbol, int volume, double price, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.Volume = volume;
                tmpOrder.Price = price;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 1;
                tmpOrder.OrderBusiness = 306;
                tmpOrder.OrderType = (int)OrderType.OrderType_Limit;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }

        /// <summary>
        /// Fund request with business code 307.
        /// </summary>
        public GMData<Order> FundSplit(String symbol, int volume, double price, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.Volume = volume;
                tmpOrder.Price = price;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 1;
                tmpOrder.OrderBusiness = 307;
                tmpOrder.OrderType = (int)OrderType.OrderType_Limit;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }

        /// <summary>
        /// Fund request with business code 308.
        /// </summary>
        public GMData<Order> FundMerge(String symbol, int volume, double price, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.Volume = volume;
                tmpOrder.Price = price;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 1;
                tmpOrder.OrderBusiness = 308;
                tmpOrder.OrderType = (int)OrderType.OrderType_Limit;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }

        /// <summary>
        /// Business code 400; unlike the other bond helpers, the caller chooses the order type, and
        /// the price defaults to 0.
        /// </summary>
        public GMData<Order> BondReverseRepurchaseAgreement(String symbol, int volume, double price = 0, OrderType orderType = OrderType.OrderType_Limit, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.Volume = volume;
                tmpOrder.OrderType = (int)orderType;
                tmpOrder.Price = price;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 1;
                tmpOrder.OrderBusiness = 400;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }

        /// <summary>
        /// Business code 402 with a fixed limit type.
        /// </summary>
        public GMData<Order> BondConvertibleCall(String symbol, int volume, double price, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.Volume = volume;
                tmpOrder.OrderType = (int)OrderType.OrderType_Limit;
                tmpOrder.Price = price;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 1;
                tmpOrder.OrderBusiness = 402;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }
        /// <summary>
        /// Business code 403 with a fixed limit type.
        /// </summary>
        public GMData<Order> BondConvertiblePut(String symbol, int volume, double price, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.Volume = volume;
                tmpOrder.OrderType = (int)OrderType.OrderType_Limit;
                tmpOrder.Price = price;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 1;
                tmpOrder.OrderBusiness = 403;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }
        /// <summary>
        /// Business code 404; the price is always sent as 0.
        /// </summary>
        public GMData<Order> BondConvertiblePutCancel(String symbol, int volume, string account = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                core.api.Orders req = new core.api.Orders();
                core.api.Order tmpOrder = new core.api.Order();
                tmpOrder.Symbol = symbol;
                tmpOrder.Volume = volume;
                tmpOrder.OrderType = (int)OrderType.OrderType_Limit;
                tmpOrder.Price = 0;
                tmpOrder.AccountId = account;
                tmpOrder.OrderStyle = 1;
                tmpOrder.OrderBusiness = 404;
                req.Datas.Add(tmpOrder);
                return order_target_percent_proc(req);
            }
        }

        /// <summary>
        /// Wraps one parameter in a Parameters message; unlike the list overload, it does not check
        /// for a null stream.
        /// </summary>
        public int AddParameters(Parameter parameter)
        {
            lock (NativeMethods.gm_api_lock)
            {
                rtconf.api.Parameters req = new rtconf.api.Parameters();
                rtconf.api.Parameter tmpParam = new rtconf.api.Parameter();
                tmpParam.Group = parameter.group;
                tmpParam.Intro = parameter.intro;
                tmpParam.Key = parameter.key;
                tmpParam.Max = parameter.max;
                tmpParam.Min = parameter.min;
                tmpParam.Name = parameter.name;
                tmpParam.Readonly = parameter.readonlyFlag;
                tmpParam.Value = parameter.value;
                req.parameters.Add(tmpParam);
                MemoryStream ms = Util.convert_to_stream<rtconf.api.Parameters>(req);
                return NativeMethods.gmi_add_parameters_pb(ms.ToArray(), (int)ms.Length);
            }
        }

        /// <summary>
        /// All parameters go in one request and one native call; a null stream from serialization
        /// returns -1 without calling native code.
        /// </summary>
        public int AddParameters(List<Parameter> parameters)
        {
            lock (NativeMethods.gm_api_lock)
            {
                rtconf.api.Parameters req = new rtconf.api.Parameters();
                foreach (Parameter parameter in parameters)
                {
                    rtconf.api.Parameter tmpParam = new rtconf.api.Parameter();
                    tmpParam.Group = parameter.group;
                    tmpParam.Intro = parameter.intro;
                    tmpParam.Key = parameter.key;
                    tmpParam.Max = parameter.max;
                    tmpParam.Min = parameter.min;
                    tmpParam.Name = parameter.name;
                    tmpParam.Readonly = parameter.readonlyFlag;
                    tmpParam.Value = parameter.value;
                    req.parameters.Add(tmpParam);
                }
                MemoryStream ms = Util.convert_to_stream<rtconf.api.Parameters>(req);
                if (ms == null) {
                    return -1;
                }
                return NativeMethods.gmi_add_parameters_pb(ms.ToArray(), (int)ms.Length);
            }
        }

        /// <summary>
        /// The native call takes its arguments in a different order from this signature:
        /// commissionUnit follows commissionRatio, and checkCache moves to the end after matchMode.
        /// Reordering either list needs the other checked position by position.
        /// </summary>
        public int SetBacktestConfig(string startTime, string endTime, double initialCash = 1000000.0, double transactionRatio = 1.0, double commissionRatio = 0, double slippageRatio = 0.0, Adjust adjust = Adjust.ADJUST_NONE, int checkCache = 1, double commissionUnit = 0, double optionFloatMarginRatio1 = 0.2, double optionFloatMarginRatio2 = 0.4, int matchMode = 0)
        {
            lock (NativeMethods.gm_api_lock)
            {
                return NativeMethods.gmi_set_backtest_config(startTime, endTime, initialCash, transactionRatio, commissionRatio, commissionUnit, slippageRatio, optionFloatMarginRatio1, optionFloatMarginRatio2, (int)adjust, matchMode, checkCache);
            }
        }

        /// <summary>
        /// Splits the comma list without trimming, so "a, b" deletes "a" and " b"; -1 means
        /// serialization produced no stream.
        /// </summary>
        public int DelParameters(String keys)
        {
            lock (NativeMethods.gm_api_lock)
            {
                rtconf.api.DelParametersReq req = new rtconf.api.DelParametersReq();
                
                string[] keyss = keys.Split(new Char[] { ',' });
                foreach (String parameter in keyss)
                {
                    req.Keys.Add(parameter);
                }
                MemoryStream ms = Util.convert_to_stream<rtconf.api.DelParametersReq>(req);
                if (ms == null)
                {
                    return -1;
                }
                return NativeMethods.gmi_del_parameters_pb(ms.ToArray(), (int)ms.Length);
            }
        }

        /// <summary>
        /// Goes through gmi_add_parameters_pb, the same native call as AddParameters, so both build
        /// the same request for the same input.
        /// </summary>
        public int SetParameters(List<Parameter> parameters)
        {
            lock (NativeMethods.gm_api_lock)
            {
                rtconf.api.Parameters req = new rtconf.api.Parameters();
                foreach (Parameter parameter in parameters)
                {
                    rtconf.api.Parameter tmpParam = new rtconf.api.Parameter();
                    tmpParam.Group = parameter.group;
                    tmpParam.Intro = parameter.intro;
                    tmpParam.Key = parameter.key;
                    tmpParam.Max = parameter.max;
                    tmpParam.Min = parameter.min;
                    tmpParam.Name = parameter.name;
                    tmpParam.Readonly = parameter.readonlyFlag;
                    tmpParam.Value = parameter.value;
                    req.parameters.Add(tmpParam);
                }
                MemoryStream ms = Util.convert_to_stream<rtconf.api.Parameters>(req);
                if (ms == null)
                {
                    return -1;
                }
                return NativeMethods.gmi_add_parameters_pb(ms.ToArray(), (int)ms.Length);
            }
        }

        /// <summary>
        /// Single-parameter form of SetParameters, also sent through the add call.
        /// </summary>
        public int SetParameters(Parameter parameter)
        {
            lock (NativeMethods.gm_api_lock)
            {
                rtconf.api.Parameter tmpParam = new rtconf.api.Parameter();
                rtconf.api.Parameters req = new rtconf.api.Parameters();
                tmpParam.Group = parameter.group;
                tmpParam.Intro = parameter.intro;
                tmpParam.Key = parameter.key;
                tmpParam.Max = parameter.max;
                tmpParam.Min = parameter.min;
                tmpParam.Name = parameter.name;
                tmpParam.Readonly = parameter.readonlyFlag;
                tmpParam.Value = parameter.value;
                req.parameters.Add(tmpParam);
                MemoryStream ms = Util.convert_to_stream<rtconf.api.Parameters>(req);
                if (ms == null)
                {
                    return -1;
                }
                return NativeMethods.gmi_add_parameters_pb(ms.ToArray(), (int)ms.Length);
            }
        }

        /// <summary>
        /// Sends no request body; data is an empty list rather than null when the reply does not
        /// decode.
        /// </summary>
        public GMDataList<Parameter> GetParameters()
        {
            lock (NativeMethods.gm_api_lock)
            {

                IntPtr pData = new IntPtr();
                int dataLen;

                GMDataList<Parameter> retData = new GMDataList<Parameter>();
                retData.data = new List<Parameter>();
                retData.status = NativeMethods.gmi_get_parameters_pb(null, 0, out pData, out dataLen);
                rtconf.api.Parameters rspData = Util.convert_to_struct<rtconf.api.Parameters>(pData, dataLen);
                if (rspData != null)
                {
                    // Each entry gets its own Parameter, so every list element keeps its own
                    // values.
                    foreach (rtconf.api.Parameter tmpParam in rspData.parameters)
                    {
                        Parameter parameter = new Parameter();
                        Util.protobuf_to_local_parameter(ref parameter, tmpParam);
                        retData.data.Add(parameter);
                    }
                }
                return retData;
            }
        }
        /// <summary>
        /// Splits the comma list without trimming, so spaces after commas stay part of the symbols;
        /// -1 means no stream was produced.
        /// </summary>
        public int SetSymbols(String symbols)
        {
            lock (NativeMethods.gm_api_lock)
            {
                rtconf.api.Symbols req= new rtconf.api.Symbols();

                string[] symbolss = symbols.Split(new Char[] { ',' });
                foreach (String symbol in symbolss)
                {
                    req.symbols.Add(symbol);
                }
                MemoryStream ms = Util.convert_to_stream<rtconf.api.Symbols>(req);
                if (ms == null)
                {
                    return -1;
                }
                return NativeMethods.gmi_set_symbols_pb(ms.ToArray(), (int)ms.Length);
            }
        }
        /// <summary>
        /// The status is stored but not checked before decoding.
        /// </summary>
        public GMDataList<string> GetSymbols()
        {
            lock (NativeMethods.gm_api_lock)
            {
                GMDataList<string> ret = new GMDataList<string>();
                IntPtr pData = new IntPtr();
                int dataLen;
                ret.status = NativeMethods.gmi_get_symbols_pb(null, 0, out pData, out dataLen);
                // A reply that cannot be decoded leaves list null, and the next line then throws
                // NullReferenceException.
                rtconf.api.Symbols list = Util.convert_to_struct<rtconf.api.Symbols>(pData, dataLen);
                ret.data = list.symbols;
                return ret;
            }
        }

        /// <summary>
        /// funcArgs must be Base64; Convert.FromBase64String throws FormatException otherwise,
        /// before any native call is made. The reply is converted only when status is 0.
        /// </summary>
        public GMData<string> RawFuncReq(string funcID, string funcArgs, string account)
        {
            lock (NativeMethods.gm_api_lock)
            {
                trade.api.RawFuncReq req = new trade.api.RawFuncReq();
                req.AccountId = account;
                req.FuncId = funcID;
                req.FuncArgs = Convert.FromBase64String(funcArgs);
                MemoryStream ms = Util.convert_to_stream<trade.api.RawFuncReq>(req);
                IntPtr pData = new IntPtr();
                int dataLen;
                GMData<string> ret = new GMData<string>();
                ret.status = NativeMethods.gmi_raw_func_pb(ms.ToArray(), (int)ms.Length, out pData, out dataLen);
                if (ret.status == 0)
                {
                    ret.data = Util.convert_to_struct<string>(pData, dataLen);
                }
                return ret;
            }
        }

        /// <summary>
        /// The universe name is sent as the single pool id to delete.
        /// </summary>
        public int UniverseDelete(string universeName)
        {
            lock (NativeMethods.gm_api_lock)
            {
                DelInstrumentPoolReq req = new DelInstrumentPoolReq();
                req.PoolIds.Add(universeName);
                MemoryStream ms = Util.convert_to_stream(req);
                return NativeMethods.gmi_del_instrument_pool_by_name_pb(ms.ToArray(), (int)ms.Length);
            }
        }

        /// <summary>
        /// A null symbol list sends the pool name with no symbols; otherwise the comma list is
        /// split without trimming.
        /// </summary>
        public int UniverseSet(string universeName, string universeSymbols = null)
        {
            lock (NativeMethods.gm_api_lock)
            {
                SetInstrumentPoolSymbolsReq req = new SetInstrumentPoolSymbolsReq();
                req.PoolId = universeName;
                if (universeSymbols != null)
                {
                    req.Symbols.AddRange(universeSymbols.Split(new Char[] { ',' }));
                }
                MemoryStream ms = Util.convert_to_stream(req);
                return NativeMethods.gmi_set_instrument_pool_symbols_pb(ms.ToArray(), (int)ms.Length);
            }
        }

        /// <summary>
        /// Util.GmiRequestCall serializes the request, calls the given native function and decodes
        /// the reply into ips; data is set only when the status is 0 and ips is not null.
        /// </summary>
        public GMDataList<string> UniverseGetSymbols(string universeName)
        {
            lock (NativeMethods.gm_api_lock)
            {
                GetInstrumentPoolByIdReq req = new GetInstrumentPoolByIdReq();
                req.PoolId = universeName;
                GMDataList<string> ret = new GMDataList<string>();
                InstrumentPool ips;
                ret.status = Util.GmiRequestCall<InstrumentPool>(req, out ips, new Util.GmiRequestFunc(NativeMethods.gmi_get_instrument_pool_by_name_pb));
                if (ret.status == 0 && ips != null) 
                {
                    ret.data = ips.Symbols;
                }
                return ret;
            }
        }
        /// <summary>
        /// On a zero status data is a new list, empty when no pools come back; each entry
        /// contributes its PoolName only.
        /// </summary>
        public GMDataList<string> UniverseGetNames()
        {
            lock (NativeMethods.gm_api_lock)
            {
                GetInstrumentPoolsReq req = new GetInstrumentPoolsReq();
                GMDataList<string> ret = new GMDataList<string>();
                GetInstrumentPoolsRsp ips;
                ret.status = Util.GmiRequestCall<GetInstrumentPoolsRsp>(req, out ips, new Util.GmiRequestFunc(NativeMethods.gmi_get_instrument_pools_pb));
                if (ret.status == 0)
                {
                    ret.data = new List<string>();
                    if (ips.Pools != null)
                    {
                        foreach (GetInstrumentPoolsRsp.Item item in ips.Pools)
                        {
                            ret.data.Add(item.PoolName);
                        }
                    }
                }
                return ret;
            }
        }
    }
}
