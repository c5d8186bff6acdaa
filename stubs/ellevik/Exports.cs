// Stand-in for the native library ellevik: the exported gmi_* functions, with the native
// signatures that src/ELLEVIK/NativeMethods.cs declares. Each decodes its request, asks the
// session, account or settings store, and hands back a reply buffer that it owns until the same
// function is called again.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace StandIn
{
    public static unsafe class Exports
    {
        static readonly Dictionary<string, IntPtr> replies = new Dictionary<string, IntPtr>();
        static readonly IntPtr version = Marshal.StringToHGlobalAnsi("ellevik stand-in 1.0");

        public static byte[] Encode<T>(T msg)
        {
            MemoryStream ms = new MemoryStream();
            StandInModel.Instance.Serialize(ms, msg);
            return ms.ToArray();
        }

        static T Decode<T>(byte* req, int len) where T : new()
        {
            return req == null || len <= 0 ? new T() : StandInModel.Instance.Deserialize<T>(new ReadOnlySpan<byte>(req, len));
        }

        static string Str(byte* s)
        {
            return s == null ? "" : Marshal.PtrToStringUTF8((IntPtr)s);
        }

        static int Reply<T>(T msg, IntPtr* res, int* resLen, [CallerMemberName] string function = "")
        {
            byte[] bytes = Encode(msg);
            IntPtr old;
            if (replies.TryGetValue(function, out old))
            {
                Marshal.FreeHGlobal(old);
            }
            IntPtr p = Marshal.AllocHGlobal(Math.Max(1, bytes.Length));
            Marshal.Copy(bytes, 0, p, bytes.Length);
            replies[function] = p;
            *res = p;
            *resLen = bytes.Length;
            return 0;
        }

        static int Fail(int code, IntPtr* res, int* resLen)
        {
            *res = IntPtr.Zero;
            *resLen = 0;
            return code;
        }

        // Session and run

        [UnmanagedCallersOnly(EntryPoint = "gmi_get_c_version", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static IntPtr gmi_get_c_version() => version;

        [UnmanagedCallersOnly(EntryPoint = "gmi_set_version", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static void gmi_set_version(byte* sdkVersion, byte* sdkLang, byte* sdkArch, byte* sdkOs)
        {
            // The terminal only logs the client's version; the stand-in has no use for it.
        }

        [UnmanagedCallersOnly(EntryPoint = "gmi_set_token", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_set_token(byte* token)
        {
            Session.Token = Str(token);
            return Session.Token.Length > 0 ? 0 : Session.ERR_NO_TOKEN;
        }

        [UnmanagedCallersOnly(EntryPoint = "gmi_set_strategy_id", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static void gmi_set_strategy_id(byte* strategyId) => Session.StrategyId = Str(strategyId);

        [UnmanagedCallersOnly(EntryPoint = "gmi_set_mode", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static void gmi_set_mode(int mode) => Session.Mode = mode;

        [UnmanagedCallersOnly(EntryPoint = "gmi_set_event_callback_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static void gmi_set_event_callback_pb(delegate* unmanaged[Cdecl]<byte*, IntPtr, int, void> cb) => Session.Callback = cb;

        [UnmanagedCallersOnly(EntryPoint = "gmi_set_backtest_config", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_set_backtest_config(byte* startTime, byte* endTime, double initialCash, double transactionRatio, double commissionRatio, double commissionUnit,
            double slippageRatio, double optionFloatMarginRatio1, double optionFloatMarginRatio2, int adjust, int matchMode, int checkCache)
        {
            DateTime start, end;
            if (!MarketData.TryTime(Str(startTime), out start) || !MarketData.TryTime(Str(endTime), out end) || end < start)
            {
                return Session.ERR_BAD_ARG;
            }
            Session.Start = start;
            Session.End = end;
            Session.InitialCash = initialCash;
            Session.CommissionRatio = commissionRatio;
            Session.SlippageRatio = slippageRatio;
            Session.Adjust = adjust;
            return 0;
        }

        [UnmanagedCallersOnly(EntryPoint = "gmi_init", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_init() => Session.Init();

        [UnmanagedCallersOnly(EntryPoint = "gmi_run", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_run() => Session.Run();

        [UnmanagedCallersOnly(EntryPoint = "gmi_poll", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_poll() => Session.Poll();

        [UnmanagedCallersOnly(EntryPoint = "gmi_stop", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_stop()
        {
            Session.Stop();
            return 0;
        }

        [UnmanagedCallersOnly(EntryPoint = "gmi_now_plus", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static double gmi_now_plus() => (Session.NowUtc() - DateTime.UnixEpoch).TotalSeconds;

        [UnmanagedCallersOnly(EntryPoint = "gmi_use_dsproxy", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_use_dsproxy() => 0;

        [UnmanagedCallersOnly(EntryPoint = "gmi_subscribe", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_subscribe(byte* symbols, byte* frequency, int unsubscribePrevious) => Session.Subscribe(Str(symbols), Str(frequency), unsubscribePrevious != 0);

        [UnmanagedCallersOnly(EntryPoint = "gmi_unsubscribe", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_unsubscribe(byte* symbols, byte* frequency) => Session.Unsubscribe(Str(symbols), Str(frequency));

        [UnmanagedCallersOnly(EntryPoint = "gmi_schedule", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_schedule(byte* dateRule, byte* timeRule) => Session.Schedule(Str(dateRule), Str(timeRule));

        // Orders and account queries

        [UnmanagedCallersOnly(EntryPoint = "gmi_place_order_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_place_order_pb(byte* req, int len, IntPtr* res, int* resLen)
        {
            core.api.Orders placed = new core.api.Orders();
            foreach (core.api.Order o in Decode<core.api.Orders>(req, len).Datas)
            {
                placed.Datas.Add(Trading.Place(o));
            }
            return Reply(placed, res, resLen);
        }

        [UnmanagedCallersOnly(EntryPoint = "gmi_cancel_orders_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_cancel_orders_pb(byte* req, int len)
        {
            Trading.Cancel(Decode<core.api.Orders>(req, len).Datas);
            return 0;
        }

        [UnmanagedCallersOnly(EntryPoint = "gmi_cancel_all_orders_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_cancel_all_orders_pb(byte* req, int len)
        {
            Trading.Cancel(null);
            return 0;
        }

        [UnmanagedCallersOnly(EntryPoint = "gmi_close_all_positions_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_close_all_positions_pb(byte* req, int len, IntPtr* res, int* resLen) => Reply(Trading.CloseAll(), res, resLen);

        [UnmanagedCallersOnly(EntryPoint = "gmi_get_orders_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_get_orders_pb(byte* req, int len, IntPtr* res, int* resLen) => Reply(Trading.Orders(Decode<trade.api.GetOrdersReq>(req, len).AccountId, false), res, resLen);

        [UnmanagedCallersOnly(EntryPoint = "gmi_get_unfinished_orders_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_get_unfinished_orders_pb(byte* req, int len, IntPtr* res, int* resLen) => Reply(Trading.Orders(Decode<trade.api.GetUnfinishedOrdersReq>(req, len).AccountId, true), res, resLen);

        [UnmanagedCallersOnly(EntryPoint = "gmi_get_execution_reports_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_get_execution_reports_pb(byte* req, int len, IntPtr* res, int* resLen) => Reply(Trading.ExecRpts(Decode<trade.api.GetExecrptsReq>(req, len).AccountId), res, resLen);

        [UnmanagedCallersOnly(EntryPoint = "gmi_get_cash_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_get_cash_pb(byte* req, int len, IntPtr* res, int* resLen) => Reply(Trading.Cashes(Decode<trade.api.GetCashReq>(req, len).AccountId), res, resLen);

        [UnmanagedCallersOnly(EntryPoint = "gmi_get_positions_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_get_positions_pb(byte* req, int len, IntPtr* res, int* resLen) => Reply(Trading.Positions(Decode<trade.api.GetPositionsReq>(req, len).AccountId), res, resLen);

        [UnmanagedCallersOnly(EntryPoint = "gmi_get_account_info_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_get_account_info_pb(IntPtr* res, int* resLen) => Reply(Trading.Accounts(), res, resLen);

        [UnmanagedCallersOnly(EntryPoint = "gmi_get_account_status_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static void gmi_get_account_status_pb(byte* req, int len, IntPtr* res, int* resLen)
        {
            Reply(Trading.Statuses(req == null ? null : Decode<tradegw.api.GetAccountStatusesReq>(req, len).AccountIds), res, resLen);
        }

        // Algo orders

        [UnmanagedCallersOnly(EntryPoint = "gmi_place_algo_orders_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_place_algo_orders_pb(byte* req, int len, IntPtr* res, int* resLen) => Reply(PlaceAlgo(Decode<core.api.AlgoOrders>(req, len)), res, resLen);

        [UnmanagedCallersOnly(EntryPoint = "gmi_algo_order_batch_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_algo_order_batch_pb(byte* req, int len, byte* algoName, byte* algoParams, IntPtr* res, int* resLen) => Reply(PlaceAlgo(Decode<core.api.AlgoOrders>(req, len)), res, resLen);

        static core.api.AlgoOrders PlaceAlgo(core.api.AlgoOrders req)
        {
            core.api.AlgoOrders placed = new core.api.AlgoOrders();
            foreach (core.api.AlgoOrder a in req.Datas)
            {
                placed.Datas.Add(Trading.PlaceAlgo(a));
            }
            return placed;
        }

        [UnmanagedCallersOnly(EntryPoint = "gmi_cancel_algo_orders_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_cancel_algo_orders_pb(byte* req, int len)
        {
            Trading.CancelAlgo(Decode<core.api.AlgoOrders>(req, len));
            return 0;
        }

        [UnmanagedCallersOnly(EntryPoint = "gmi_pause_algo_orders_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_pause_algo_orders_pb(byte* req, int len)
        {
            Trading.PauseAlgo(Decode<core.api.AlgoOrders>(req, len));
            return 0;
        }

        [UnmanagedCallersOnly(EntryPoint = "gmi_get_algo_orders_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_get_algo_orders_pb(byte* req, int len, IntPtr* res, int* resLen) => Reply(Trading.AlgoOrders(Decode<trade.api.GetAlgoOrdersReq>(req, len).AccountId), res, resLen);

        [UnmanagedCallersOnly(EntryPoint = "gmi_get_child_orders_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_get_child_orders_pb(byte* account, byte* algoId, IntPtr* res, int* resLen) => Reply(Trading.ChildOrders(Str(account), Str(algoId)), res, resLen);

        // Credit

        [UnmanagedCallersOnly(EntryPoint = "gmi_repay_cash_directly_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_repay_cash_directly_pb(byte* req, int len, IntPtr* res, int* resLen)
        {
            trade.api.RepayCashDirectlyReq r = Decode<trade.api.RepayCashDirectlyReq>(req, len);
            return Reply(new trade.api.RepayCashDirectlyRsp { ActualRepayAmount = Trading.RepayCash(r.AccountId, r.Amount) }, res, resLen);
        }

        [UnmanagedCallersOnly(EntryPoint = "gmi_get_credit_contracts_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_get_credit_contracts_pb(byte* req, int len, IntPtr* res, int* resLen) => Reply(Trading.Contracts(Decode<trade.api.GetCreditContractsReq>(req, len).AccountId), res, resLen);

        [UnmanagedCallersOnly(EntryPoint = "gmi_get_credit_cash_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_get_credit_cash_pb(byte* req, int len, IntPtr* res, int* resLen) => Reply(Trading.CreditCash(Decode<trade.api.GetCreditCashReq>(req, len).AccountId), res, resLen);

        [UnmanagedCallersOnly(EntryPoint = "gmi_get_collateral_instruments_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_get_collateral_instruments_pb(byte* req, int len, IntPtr* res, int* resLen) => Reply(Settings.Collateral(), res, resLen);

        [UnmanagedCallersOnly(EntryPoint = "gmi_get_borrowable_instruments_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_get_borrowable_instruments_pb(byte* req, int len, IntPtr* res, int* resLen) => Reply(Settings.Borrowable(), res, resLen);

        [UnmanagedCallersOnly(EntryPoint = "gmi_get_borrowable_instruments_positions_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_get_borrowable_instruments_positions_pb(byte* req, int len, IntPtr* res, int* resLen) => Reply(Settings.BorrowablePositions(), res, resLen);

        // IPO

        [UnmanagedCallersOnly(EntryPoint = "gmi_get_ipo_quota_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_get_ipo_quota_pb(byte* req, int len, IntPtr* res, int* resLen) => Reply(Settings.IPOQuota(), res, resLen);

        [UnmanagedCallersOnly(EntryPoint = "gmi_get_ipo_instruments_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_get_ipo_instruments_pb(byte* req, int len, IntPtr* res, int* resLen) => Reply(Settings.IPOInstruments(Decode<trade.api.GetIPOInstrumentsReq>(req, len).SecType), res, resLen);

        [UnmanagedCallersOnly(EntryPoint = "gmi_get_ipo_match_number_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_get_ipo_match_number_pb(byte* req, int len, IntPtr* res, int* resLen)
        {
            trade.api.GetIPOMatchNumberReq r = Decode<trade.api.GetIPOMatchNumberReq>(req, len);
            return Reply(Trading.MatchNumbers(r.AccountId, r.StartDate, r.EndDate), res, resLen);
        }

        [UnmanagedCallersOnly(EntryPoint = "gmi_get_ipo_lot_info_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_get_ipo_lot_info_pb(byte* req, int len, IntPtr* res, int* resLen)
        {
            trade.api.GetIPOLotInfoReq r = Decode<trade.api.GetIPOLotInfoReq>(req, len);
            return Reply(Settings.IPOLotInfo(r.StartDate, r.EndDate), res, resLen);
        }

        // Parameters, symbols, instrument pools, raw function

        [UnmanagedCallersOnly(EntryPoint = "gmi_add_parameters_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_add_parameters_pb(byte* req, int len)
        {
            Settings.SetParameters(Decode<rtconf.api.Parameters>(req, len));
            return 0;
        }

        [UnmanagedCallersOnly(EntryPoint = "gmi_del_parameters_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_del_parameters_pb(byte* req, int len)
        {
            Settings.DelParameters(Decode<rtconf.api.DelParametersReq>(req, len));
            return 0;
        }

        [UnmanagedCallersOnly(EntryPoint = "gmi_get_parameters_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_get_parameters_pb(byte* req, int len, IntPtr* res, int* resLen) => Reply(Settings.Parameters(), res, resLen);

        [UnmanagedCallersOnly(EntryPoint = "gmi_set_symbols_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_set_symbols_pb(byte* req, int len)
        {
            Settings.SetSymbols(Decode<rtconf.api.Symbols>(req, len));
            return 0;
        }

        [UnmanagedCallersOnly(EntryPoint = "gmi_get_symbols_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_get_symbols_pb(byte* req, int len, IntPtr* res, int* resLen) => Reply(Settings.Symbols(), res, resLen);

        [UnmanagedCallersOnly(EntryPoint = "gmi_set_instrument_pool_symbols_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_set_instrument_pool_symbols_pb(byte* req, int len)
        {
            ELLEVIK.SetInstrumentPoolSymbolsReq r = Decode<ELLEVIK.SetInstrumentPoolSymbolsReq>(req, len);
            Settings.SetPool(r.PoolId, r.Symbols);
            return 0;
        }

        [UnmanagedCallersOnly(EntryPoint = "gmi_del_instrument_pool_by_name_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_del_instrument_pool_by_name_pb(byte* req, int len)
        {
            bool found = false;
            foreach (string name in Decode<ELLEVIK.DelInstrumentPoolReq>(req, len).PoolIds)
            {
                found |= Settings.DelPool(name);
            }
            return found ? 0 : Session.ERR_NOT_FOUND;
        }

        [UnmanagedCallersOnly(EntryPoint = "gmi_get_instrument_pool_by_name_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_get_instrument_pool_by_name_pb(byte* req, int len, IntPtr* res, int* resLen)
        {
            ELLEVIK.InstrumentPool pool = Settings.Pool(Decode<ELLEVIK.GetInstrumentPoolByIdReq>(req, len).PoolId);
            return pool == null ? Fail(Session.ERR_NOT_FOUND, res, resLen) : Reply(pool, res, resLen);
        }

        [UnmanagedCallersOnly(EntryPoint = "gmi_get_instrument_pools_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_get_instrument_pools_pb(byte* req, int len, IntPtr* res, int* resLen) => Reply(Settings.Pools(), res, resLen);

        /// <summary>The stand-in knows no broker functions: it answers "func_id:func_args".</summary>
        [UnmanagedCallersOnly(EntryPoint = "gmi_raw_func_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_raw_func_pb(byte* req, int len, IntPtr* res, int* resLen)
        {
            trade.api.RawFuncReq r = Decode<trade.api.RawFuncReq>(req, len);
            return Reply(new StringReply { Value = r.FuncId + ":" + Encoding.UTF8.GetString(r.FuncArgs ?? new byte[0]) }, res, resLen);
        }

        // History

        [UnmanagedCallersOnly(EntryPoint = "gmi_history_ticks_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_history_ticks_pb(byte* req, int len, IntPtr* res, int* resLen)
        {
            history.api.GetHistoryTicksReq r = Decode<history.api.GetHistoryTicksReq>(req, len);
            return Ticks(MarketData.History(r.Symbols, "tick", r.StartTime, r.EndTime, 0, out List<MarketData.Row> rows), rows, res, resLen);
        }

        [UnmanagedCallersOnly(EntryPoint = "gmi_history_ticks_n_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_history_ticks_n_pb(byte* req, int len, IntPtr* res, int* resLen)
        {
            history.api.GetHistoryTicksNReq r = Decode<history.api.GetHistoryTicksNReq>(req, len);
            return Ticks(MarketData.History(r.Symbol, "tick", null, r.EndTime, r.Count, out List<MarketData.Row> rows), rows, res, resLen);
        }

        [UnmanagedCallersOnly(EntryPoint = "gmi_history_bars_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_history_bars_pb(byte* req, int len, IntPtr* res, int* resLen)
        {
            history.api.GetHistoryBarsReq r = Decode<history.api.GetHistoryBarsReq>(req, len);
            return Bars(MarketData.History(r.Symbols, r.Frequency, r.StartTime, r.EndTime, 0, out List<MarketData.Row> rows), rows, res, resLen);
        }

        [UnmanagedCallersOnly(EntryPoint = "gmi_history_bars_n_pb", CallConvs = new[] { typeof(CallConvCdecl) })]
        public static int gmi_history_bars_n_pb(byte* req, int len, IntPtr* res, int* resLen)
        {
            history.api.GetHistoryBarsNReq r = Decode<history.api.GetHistoryBarsNReq>(req, len);
            return Bars(MarketData.History(r.Symbol, r.Frequency, null, r.EndTime, r.Count, out List<MarketData.Row> rows), rows, res, resLen);
        }

        static int Ticks(int status, List<MarketData.Row> rows, IntPtr* res, int* resLen)
        {
            data.api.Ticks ticks = new data.api.Ticks();
            ticks.Datas.AddRange(rows.Select(r => (data.api.Tick)r.Message));
            return status != 0 ? Fail(status, res, resLen) : Reply(ticks, res, resLen);
        }

        static int Bars(int status, List<MarketData.Row> rows, IntPtr* res, int* resLen)
        {
            data.api.Bars bars = new data.api.Bars();
            bars.Datas.AddRange(rows.Select(r => (data.api.Bar)r.Message));
            return status != 0 ? Fail(status, res, resLen) : Reply(bars, res, resLen);
        }
    }
}
