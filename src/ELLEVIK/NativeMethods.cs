/*
 * Declares the managed entry points into the native "ellevik" library and gets that library ready
 * before its first use. The static constructor does this before any member of the class is used.
 * It starts logging, registers extra code pages and runs init_ellevik_c. init_ellevik_c writes the
 * bundled DLLs from embedded resources to files under the current directory, replacing an existing
 * file only when its MD5 differs from the resource. It then reads and logs the native and managed
 * versions. Two helpers turn zero-terminated native byte strings into .NET strings as UTF-8 or
 * GBK, and gm_init_lock is the only lock this class itself takes.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Diagnostics;
using System.Threading;
using System.Security.Cryptography;

using System.Linq;


namespace ELLEVIK
{
    /// <summary>
    /// P/Invoke surface of ellevik.dll. Most calls take a serialized request as a byte array plus
    /// its length and return status as an int. Results come back through an out pointer and length.
    /// </summary>
    internal class NativeMethods
    {
        /// <summary>
        /// Set only inside the static constructor while gm_init_lock is held, and read only there.
        /// </summary>
        private static bool is_init_ellevik_c = false;
        /// <summary>
        /// Not used by the code shown, which loads the library by the DllImport name "ellevik".
        /// </summary>
        private static string csdkFile = "ellevik.dll";

        /// <summary>
        /// Filled by init_ellevik_c with the managed assembly version. It is "" until then or if
        /// that step fails.
        /// </summary>
        public static string ELLEVIK_VERSION = "";
        /// <summary>
        /// Filled by init_ellevik_c from gmi_get_c_version. It stays "" if the library returns
        /// null or cannot be loaded.
        /// </summary>
        public static string GMCSDK_VERSION = "";

        /// <summary>
        /// Not taken anywhere in this class. As a static readonly field it is a single instance
        /// shared by every caller that locks on it.
        /// </summary>
        public static readonly object gm_api_lock = new object();
        /// <summary>
        /// Held by the static constructor across logger start-up, code page registration and
        /// init_ellevik_c.
        /// </summary>
        public static readonly object gm_init_lock = new object();

        // 获取CSDK Version
        private delegate IntPtr GetCSDKVersion();

        /// <summary>
        /// Returns a pointer to a zero-terminated string rather than a managed string;
        /// init_ellevik_c checks it for zero before reading it with PtrToStringAnsi.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_c_version")]
        public static extern IntPtr gmi_c_version();

        /// <summary>
        /// Each import names its export through EntryPoint and uses Cdecl, where the caller removes
        /// the arguments from the stack. The declaration must match how the native function is
        /// exported, or the stack is left unbalanced after the call. The int result is passed back
        /// unchanged.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_init")]
        public static extern int gmi_init();

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_run")]
        public static extern int gmi_run();

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_poll")]
        public static extern int gmi_poll();

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stop")]
        public static extern int gmi_stop();

        /// <summary>
        /// A string marked LPStr is copied into a temporary zero-terminated ANSI buffer that exists
        /// only for the call, so the native side must copy the text if it keeps it. A null string
        /// is passed as a null pointer.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_set_strategy_id")]
        public static extern void gmi_set_strategy_id([In, MarshalAs(UnmanagedType.LPStr)] String strategy_id);

        /// <summary>
        /// Same string marshaling as gmi_set_strategy_id, but this export returns an int status
        /// where that one returns nothing.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_set_token")]
        public static extern int gmi_set_token([In, MarshalAs(UnmanagedType.LPStr)] String token);

        /// <summary>
        /// The mode is passed as a plain 32-bit int; this class defines no named values for it.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_set_mode")]
        public static extern void gmi_set_mode(int mode);

        /// <summary>
        /// Both rules go in as separate ANSI strings, date rule first and time rule second.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_schedule")]
        public static extern int gmi_schedule([In, MarshalAs(UnmanagedType.LPStr)] String date_rule, [In, MarshalAs(UnmanagedType.LPStr)] String time_rule);

        /// <summary>
        /// C# long is 64 bits on every platform, so the export must return a 64-bit integer for
        /// this declaration to read it correctly.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_now")]
        public static extern long gmi_now();

        /// <summary>
        /// Unlike gmi_now this returns a double, so the two results cannot be mixed without
        /// converting the value.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_now_plus")]
        public static extern Double gmi_now_plus();

        /// <summary>
        /// A Boolean with no MarshalAs is marshaled as a 4-byte Win32 BOOL, 1 for true and 0 for
        /// false. The default false is compiled into each call site, so a caller that omits it
        /// sends 0.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_subscribe")]
        public static extern int gmi_subscribe([In, MarshalAs(UnmanagedType.LPStr)] String symbols, [In, MarshalAs(UnmanagedType.LPStr)] String frequency, Boolean unsubscribe_previous = false);

        /// <summary>
        /// Takes the same symbols and frequency strings as gmi_subscribe but has no flag.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_unsubscribe")]
        public static extern int gmi_unsubscribe([In, MarshalAs(UnmanagedType.LPStr)] String symbols, [In, MarshalAs(UnmanagedType.LPStr)] String frequency);

        /// <summary>
        /// Takes no request. On return res points at native memory holding res_len bytes, and the
        /// declaration does not copy them. A caller reads them itself, for example with
        /// Marshal.Copy(res, buffer, 0, res_len) into a byte array of res_len elements.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_account_info_pb")]
        public static extern int gmi_get_account_info_pb(out IntPtr res, out Int32 res_len);

        /// <summary>
        /// Differs from the other queries in three ways. The request is an unmanaged pointer rather
        /// than a byte array. res is passed by ref, so its current value goes in and the native
        /// value comes back. res_len is a raw pointer, so the caller must supply memory for a
        /// 32-bit length that the native side writes into.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_context_orders_pb")]
        public static extern int gmi_get_context_orders_pb(IntPtr req, Int32 req_len, ref IntPtr res, IntPtr res_len);

        /// <summary>
        /// A Byte[] of a blittable element type is passed as a pointer to its first element, and a
        /// null array as a null pointer. req_len tells the native side how many bytes to read, so
        /// it should equal req.Length; for a 40-byte request both are 40.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_place_order_pb")]
        public static extern int gmi_place_order_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        /// <summary>
        /// Has no result pointer, so only the int return reports the outcome. The second argument
        /// is named count but is passed as given, like req_len in other imports.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_cancel_orders_pb")]
        public static extern int gmi_cancel_orders_pb(Byte[] req, Int32 count);

        /// <summary>
        /// Unlike gmi_cancel_orders_pb the request is an IntPtr, so the caller allocates, fills and
        /// frees that memory itself.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_cancel_all_orders_pb")]
        public static extern int gmi_cancel_all_orders_pb(IntPtr req, Int32 count);

        /// <summary>
        /// This is the common query shape used by most imports that follow. A request byte array
        /// and its length go in, an int status comes back, and the result arrives as a native
        /// pointer plus its byte length through the two out parameters.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_orders_pb")]
        public static extern int gmi_get_orders_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_unfinished_orders_pb")]
        public static extern int gmi_get_unfinished_orders_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);
        
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_execution_reports_pb")]
        public static extern int gmi_get_execution_reports_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_cash_pb")]
        public static extern int gmi_get_cash_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        /// <summary>
        /// Sends parameters with no result pointer. The second argument is named count here and
        /// req_len in gmi_del_parameters_pb, but both are plain 32-bit ints.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_add_parameters_pb")]
        public static extern int gmi_add_parameters_pb(Byte[] param, Int32 count);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_del_parameters_pb")]
        public static extern int gmi_del_parameters_pb(Byte[] req, Int32 req_len);

        /// <summary>
        /// The EventCallback delegate is turned into a native function pointer. The runtime does
        /// not keep the delegate alive on the native side's behalf. The caller must therefore hold
        /// a reference to it for as long as the library may call it, or it can be collected and the
        /// pointer left dangling.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_set_event_callback_pb")]
        public static extern void gmi_set_event_callback_pb(EventCallback cb);

        /// <summary>
        /// The defaults are C# optional parameters filled in at each call site, so the native side
        /// receives all twelve values on every call. Calling it with only the two times sends
        /// initial_cash 1000000 and transaction_ratio 1. commission_ratio, commission_unit and
        /// slippage_ratio are 0, the margin ratios 0.2 and 0.4, adjust and match_mode 0, and
        /// check_cache 1.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_set_backtest_config")]
        public static extern int gmi_set_backtest_config([In, MarshalAs(UnmanagedType.LPStr)] string start_time,
                                                       [In, MarshalAs(UnmanagedType.LPStr)] string end_time,
                                                       double initial_cash = 1000000,
                                                       double transaction_ratio = 1,
                                                       double commission_ratio = 0,
                                                       double commission_unit = 0,
                                                       double slippage_ratio = 0,
                                                       double option_float_margin_ratio1 = 0.2,
                                                       double option_float_margin_ratio2 = 0.4,
                                                       int adjust = 0,
                                                       int match_mode = 0,
                                                       int check_cache = 1);

        /// <summary>
        /// Takes separate strings and an int instead of a serialized request. includeCallAuction is
        /// declared int, so callers pass an int, not a bool.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_current_pb")]
        public static extern int gmi_current_pb([In, MarshalAs(UnmanagedType.LPStr)] string symbols, int includeCallAuction, [In, MarshalAs(UnmanagedType.LPStr)] String fields, out IntPtr res, out Int32 res_len);

        /// <summary>
        /// Unlike gmi_current_pb this takes a serialized request, with the common query shape.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_current_price_pb")]
        public static extern int gmi_current_price_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_history_ticks_pb")]
        public static extern int gmi_history_ticks_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_history_bars_pb")]
        public static extern int gmi_history_bars_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        /// <summary>
        /// Shares the exact signature of gmi_history_ticks_pb, as gmi_history_bars_n_pb does with
        /// gmi_history_bars_pb; only the export name differs in the declaration.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_history_ticks_n_pb")]
        public static extern int gmi_history_ticks_n_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_history_bars_n_pb")]
        public static extern int gmi_history_bars_n_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        
        /// <summary>
        /// int and Int32 are the same type in C#. Imports declared with int res_len therefore have
        /// the same native signature as those using Int32.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_fundamentals")]
        public static extern int gmi_get_fundamentals(Byte[] req, int req_len, out IntPtr res, out int res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_fundamentals_n")]
        public static extern int gmi_get_fundamentals_n(Byte[] req, int req_len, out IntPtr res, out int res_len);


        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_instruments")]
        public static extern int gmi_get_instruments(Byte[] req, int req_len, out IntPtr res, out int res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_history_instruments")]
        public static extern int gmi_get_history_instruments(Byte[] req, int req_len, out IntPtr res, out int res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_instrumentInfos")]
        public static extern int gmi_get_instrumentInfos(Byte[] req, int req_len, out IntPtr res, out int res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_constituents")]
        public static extern int gmi_get_constituents(Byte[] req, int req_len, out IntPtr res, out int res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_industry")]
        public static extern int gmi_get_industry(Byte[] req, int req_len, out IntPtr res, out int res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_concept")]
        public static extern int gmi_get_concept(Byte[] req, int req_len, out IntPtr res, out int res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_trading_dates")]
        public static extern int gmi_get_trading_dates(Byte[] req, int req_len, out IntPtr res, out int res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_previous_trading_date")]
        public static extern int gmi_get_previous_trading_date(Byte[] req, int req_len, out IntPtr res, out int res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_next_trading_date")]
        public static extern int gmi_get_next_trading_date(Byte[] req, int req_len, out IntPtr res, out int res_len);


        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_dividends")]
        public static extern int gmi_get_dividends(Byte[] req, int req_len, out IntPtr res, out int res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_continuous_contracts")]
        public static extern int gmi_get_continuous_contracts(Byte[] req, int req_len, out IntPtr res, out int res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_parameters_pb")]
        public static extern int gmi_get_parameters_pb(Byte[] req, int req_len, out IntPtr res, out int res_len);

        /// <summary>
        /// Writes only: there is no result pointer, so the int return is the only feedback.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_set_symbols_pb")]
        public static extern int gmi_set_symbols_pb(Byte[] req, int req_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_symbols_pb")]
        public static extern int gmi_get_symbols_pb(Byte[] req, int req_len, out IntPtr res, out int res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_positions_pb")]
        public static extern int gmi_get_positions_pb(Byte[] req, int req_len, out IntPtr res, out int res_len);

        /// <summary>
        /// This export performs an action, yet it returns a result through res and res_len like the
        /// queries.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_close_all_positions_pb")]
        public static extern int gmi_close_all_positions_pb(Byte[] req, int req_len, out IntPtr res, out int res_len);
        
        /// <summary>
        /// These strings carry no MarshalAs, so they use the DllImport default CharSet, Ansi, and
        /// go in as zero-terminated ANSI strings. sdk_arch and sdk_os default to null, which is
        /// passed as a null pointer.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_set_version")]
        public static extern void gmi_set_version(string sdk_version, string sdk_lang, string sdk_arch=null, string sdk_os=null);

        /// <summary>
        /// Default ANSI string marshaling, as in gmi_set_version. It returns nothing, so no status
        /// is available from this call.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_set_serv_addr")]
        public static extern void gmi_set_serv_addr(string addr);

        /// <summary>
        /// Declared void, unlike the other queries. The only outcome the caller sees is what lands
        /// in res and res_len.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_account_status_pb")]
        public static extern void gmi_get_account_status_pb(Byte[] req, int req_len, out IntPtr res, out int res_len);
        
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_history_ticks_l2_pb")]
        public static extern int gmi_history_ticks_l2_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_history_bars_l2_pb")]
        public static extern int gmi_history_bars_l2_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_history_transaction_l2_pb")]
        public static extern int gmi_history_transaction_l2_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_history_order_l2_pb")]
        public static extern int gmi_history_order_l2_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_history_order_queue_l2_pb")]
        public static extern int gmi_history_order_queue_l2_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);
        
        /// <summary>
        /// Default ANSI string marshaling, as in gmi_set_version, and no status is returned.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_set_mfp")]
        public static extern void gmi_set_mfp(String mfp);
        
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_repay_cash_directly_pb")]
        public static extern int gmi_repay_cash_directly_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_collateral_instruments_pb")]
        public static extern int gmi_get_collateral_instruments_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_borrowable_instruments_pb")]
        public static extern int gmi_get_borrowable_instruments_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_borrowable_instruments_positions_pb")]
        public static extern int gmi_get_borrowable_instruments_positions_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_credit_contracts_pb")]
        public static extern int gmi_get_credit_contracts_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_credit_cash_pb")]
        public static extern int gmi_get_credit_cash_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_ipo_quota_pb")]
        public static extern int gmi_get_ipo_quota_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_ipo_instruments_pb")]
        public static extern int gmi_get_ipo_instruments_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_ipo_lot_info_pb")]
        public static extern int gmi_get_ipo_lot_info_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_ipo_match_number_pb")]
        public static extern int gmi_get_ipo_match_number_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        /// <summary>
        /// Placing algo orders returns a result like gmi_place_order_pb does, whereas cancelling
        /// and pausing below do not.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_place_algo_orders_pb")]
        public static extern int gmi_place_algo_orders_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        /// <summary>
        /// Cancel and pause take a byte array and a count and return no result pointer, matching
        /// gmi_cancel_orders_pb.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_cancel_algo_orders_pb")]
        public static extern int gmi_cancel_algo_orders_pb(Byte[] req, Int32 count);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_pause_algo_orders_pb")]
        public static extern int gmi_pause_algo_orders_pb(Byte[] req, Int32 count);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_algo_orders_pb")]
        public static extern int gmi_get_algo_orders_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        /// <summary>
        /// Takes the account and algo id as two ANSI strings instead of a serialized request, but
        /// returns its result the same way as the queries.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_child_orders_pb")]
        public static extern int gmi_get_child_orders_pb([In, MarshalAs(UnmanagedType.LPStr)] String account, [In, MarshalAs(UnmanagedType.LPStr)] String algo_id, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_raw_func_pb")]
        public static extern int gmi_raw_func_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);
        
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_industry_constituents")]
        public static extern int gmi_stk_get_industry_constituents(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_adj_factor")]
        public static extern int gmi_stk_get_adj_factor(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_use_dsproxy")]
        public static extern int gmi_use_dsproxy();

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_symbol_infos")]
        public static extern int gmi_get_symbol_infos(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_symbols_v2")]
        public static extern int gmi_get_symbols_v2(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_history_symbol")]
        public static extern int gmi_get_history_symbol(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_previous_n_trading_dates")]
        public static extern int gmi_get_previous_n_trading_dates(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_next_n_trading_dates")]
        public static extern int gmi_get_next_n_trading_dates(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_trading_session")]
        public static extern int gmi_get_trading_session(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_contract_expire_rest_days")]
        public static extern int gmi_get_contract_expire_rest_days(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_trading_dates_by_year")]
        public static extern int gmi_get_trading_dates_by_year(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_industry_category")]
        public static extern int gmi_stk_get_industry_category(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_symbol_industry")]
        public static extern int gmi_stk_get_symbol_industry(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_sector_category")]
        public static extern int gmi_stk_get_sector_category(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_sector_constituents")]
        public static extern int gmi_stk_get_sector_constituents(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_symbol_sector")]
        public static extern int gmi_stk_get_symbol_sector(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_index_constituents")]
        public static extern int gmi_stk_get_index_constituents(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_index_history_constituents")]
        public static extern int gmi_stk_get_index_history_constituents(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_dividend")]
        public static extern int gmi_stk_get_dividend(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        /// <summary>
        /// The only import here whose export name lacks the gmi_ prefix. EntryPoint must match the
        /// exported name exactly, so renaming it on the C# side alone breaks the lookup.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "stk_get_ration")]
        public static extern int stk_get_ration(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_shareholder_num")]
        public static extern int gmi_stk_get_shareholder_num(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_top_shareholder")]
        public static extern int gmi_stk_get_top_shareholder(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_share_change")]
        public static extern int gmi_stk_get_share_change(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_fundamentals_balance")]
        public static extern int gmi_stk_get_fundamentals_balance(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_fundamentals_balance_pt")]
        public static extern int gmi_stk_get_fundamentals_balance_pt(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_fundamentals_cashflow")]
        public static extern int gmi_stk_get_fundamentals_cashflow(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_fundamentals_cashflow_pt")]
        public static extern int gmi_stk_get_fundamentals_cashflow_pt(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_fundamentals_income")]
        public static extern int gmi_stk_get_fundamentals_income(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_fundamentals_income_pt")]
        public static extern int gmi_stk_get_fundamentals_income_pt(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_finance_prime")]
        public static extern int gmi_stk_get_finance_prime(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_finance_prime_pt")]
        public static extern int gmi_stk_get_finance_prime_pt(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_finance_deriv")]
        public static extern int gmi_stk_get_finance_deriv(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_finance_deriv_pt")]
        public static extern int gmi_stk_get_finance_deriv_pt(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_daily_valuation")]
        public static extern int gmi_stk_get_daily_valuation(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_daily_valuation_pt")]
        public static extern int gmi_stk_get_daily_valuation_pt(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_daily_mktvalue")]
        public static extern int gmi_stk_get_daily_mktvalue(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_daily_mktvalue_pt")]
        public static extern int gmi_stk_get_daily_mktvalue_pt(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_daily_basic")]
        public static extern int gmi_stk_get_daily_basic(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_daily_basic_pt")]
        public static extern int gmi_stk_get_daily_basic_pt(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);
        
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_abnor_change_stocks")]
        public static extern int gmi_stk_abnor_change_stocks(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_abnor_change_detail")]
        public static extern int gmi_stk_abnor_change_detail(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_quota_shszhk_infos")]
        public static extern int gmi_stk_quota_shszhk_infos(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_hk_inst_holding_detail_info")]
        public static extern int gmi_stk_hk_inst_holding_detail_info(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_hk_inst_holding_info")]
        public static extern int gmi_stk_hk_inst_holding_info(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_active_stock_top10_shszhk_info")]
        public static extern int gmi_stk_active_stock_top10_shszhk_info(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_fut_get_continuous_contracts")]
        public static extern int gmi_fut_get_continuous_contracts(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);
        
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_fut_get_contract_info")]
        public static extern int gmi_fut_get_contract_info(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_fut_get_transaction_ranking")]
        public static extern int gmi_fut_get_transaction_ranking(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);
        
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_fut_get_transaction_rankings")]
        public static extern int gmi_fut_get_transaction_rankings(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_fut_get_warehouse_receipt")]
        public static extern int gmi_fut_get_warehouse_receipt(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_fnd_get_etf_components")]
        public static extern int gmi_fnd_get_etf_components(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_fnd_get_portfolio")]
        public static extern int gmi_fnd_get_portfolio(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_fnd_get_net_value")]
        public static extern int gmi_fnd_get_net_value(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_fnd_get_adj_factor")]
        public static extern int gmi_fnd_get_adj_factor(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_fnd_get_dividend")]
        public static extern int gmi_fnd_get_dividend(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_fnd_get_split")]
        public static extern int gmi_fnd_get_split(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_bnd_get_conversion_price")]
        public static extern int gmi_bnd_get_conversion_price(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_bnd_get_call_info")]
        public static extern int gmi_bnd_get_call_info(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_bnd_get_put_info")]
        public static extern int gmi_bnd_get_put_info(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_bnd_get_amount_change")]
        public static extern int gmi_bnd_get_amount_change(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);
        
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_option_get_symbols_by_in_at_out")]
        public static extern int gmi_option_get_symbols_by_in_at_out(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_option_get_delisted_dates")]
        public static extern int gmi_option_get_delisted_dates(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_option_get_exercise_prices")]
        public static extern int gmi_option_get_exercise_prices(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_convertible_bond_call_info")]
        public static extern int gmi_get_convertible_bond_call_info(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_option_get_symbols_by_exchange")]
        public static extern int gmi_option_get_symbols_by_exchange(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        /// <summary>
        /// Returns a pointer, not a string. The class can read such pointers with PtrToStringAnsi,
        /// conv_to_string_utf8 or conv_to_string_gbk; the declaration does not fix which encoding
        /// this text uses.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_strerror")]
        public static extern IntPtr gmi_strerror(int errorno);

        /// <summary>
        /// Takes no arguments and, like gmi_strerror, hands back a pointer that the caller turns
        /// into a string.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_ext_errormsg")]
        public static extern IntPtr gmi_get_ext_errormsg();

        /// <summary>
        /// algo_name and algo_params have no MarshalAs, so they go in as ANSI strings between the
        /// request and the result parameters.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_algo_order_batch_pb")]
        public static extern int gmi_algo_order_batch_pb(Byte[] req, int req_len, String algo_name, String algo_params, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_money_flow")]
        public static extern int gmi_stk_get_money_flow(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);
        
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_finance_audit")]
        public static extern int gmi_stk_get_finance_audit(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_stk_get_finance_forecast")]
        public static extern int gmi_stk_get_finance_forecast(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);
        
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_fnd_get_share")]
        public static extern int gmi_fnd_get_share(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);
        
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_bnd_get_analysis")]
        public static extern int gmi_bnd_get_analysis(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);
   
        /// <summary>
        /// Like gmi_set_symbols_pb, setting or deleting a pool returns only an int status with no
        /// result pointer.
        /// </summary>
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_set_instrument_pool_symbols_pb")]
        public static extern int gmi_set_instrument_pool_symbols_pb(Byte[] req, int req_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_del_instrument_pool_by_name_pb")]
        public static extern int gmi_del_instrument_pool_by_name_pb(Byte[] req, int req_len);
        
        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_instrument_pool_by_name_pb")]
        public static extern int gmi_get_instrument_pool_by_name_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_instrument_pools_pb")]
        public static extern int gmi_get_instrument_pools_pb(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        [DllImport("ellevik", CallingConvention = CallingConvention.Cdecl, EntryPoint = "gmi_get_open_call_auction")]
        public static extern int gmi_get_open_call_auction(Byte[] req, int req_len, out IntPtr res, out Int32 res_len);

        /// <summary>
        /// Explicit static constructor, so it runs before the first call to any member of this
        /// class, including the extern calls. The bundled DLLs are therefore on disk before the
        /// first DllImport call loads "ellevik".
        /// </summary>
        static NativeMethods()
        {
            // Double-guarded by the lock and the flag. The runtime already runs a static
            // constructor only once, so init_ellevik_c runs at most once per AppDomain either
            // way.
            lock (gm_init_lock)
            {
                if (is_init_ellevik_c)
                {
                    return;
                }
                // Started before init_ellevik_c, whose steps, including MakeFile and
                // MakeResourcesFile, log through GMLog.
                GMLog.InitLogger();
                // GBK ("error" events, conv_to_string_gbk) is a code page .NET offers only
                // once this provider is registered.
                Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
                // Runs inside the type initializer, so any other thread that touches NativeMethods
                // waits until it finishes. That wait includes up to about 9.5 s of delete retries
                // for each DLL whose copy on disk differs from its resource.
                init_ellevik_c();
                // The flag is set even when init_ellevik_c swallowed an exception, so
                // initialization is not retried.
                is_init_ellevik_c = true;
            }
        }

        static bool FileCmp(Stream file1, Stream file2)
        {
            return false;
        }

        private static string get_c_sdk_version_by_dll(string file)
        {
            string ret = "";
            var h = DLLWrapper.LoadLibrary(file);

            if (h != IntPtr.Zero)
            {
                GetCSDKVersion f = (GetCSDKVersion)DLLWrapper.GetFunctionAddress(h, "gmi_get_c_version", typeof(GetCSDKVersion));
                if (f != null)
                {
                    var version = f();
                    if (version != IntPtr.Zero)
                    {
                        ret = Marshal.PtrToStringAnsi(version);
                    }
                }
                DLLWrapper.FreeLibrary(h);
            }
            return ret;
        }


        /// <summary>
        /// Hex-encodes the 16-byte MD5 digest of the whole array into 32 lowercase characters.
        /// MakeFile compares this string with the one from the Stream overload, so both must format
        /// the digest the same way.
        /// </summary>
        private static string ComputeStringMD5(byte[] input)
    {
        using (MD5 md5 = MD5.Create())
        {
            // 计算哈希值
            byte[] hash = md5.ComputeHash(input);

            // 将字节数组转换为字符串
            StringBuilder sb = new StringBuilder();

            // 迭代hash中的每个字节
            foreach (byte b in hash)
            {
                // x2 writes each byte as two lowercase hex digits with a leading zero, so byte 10
                // becomes 0a and byte 255 becomes ff. Without the padding, bytes 0x1,0x23 and
                // 0x12,0x3 would both give 123.
                sb.Append(b.ToString("x2"));
            }

            // 输出MD5哈希值
            return sb.ToString();
        }
    }

//这是一个可以将一个文件流转换成MD5码的方法
static string ComputeStringMD5(Stream stream)
    {
        // ComputeHash(stream) reads from the stream's current position to its end and leaves it
        // there. MakeFile therefore seeks back to 0 before copying the bytes out.
        using (MD5 md5 = MD5.Create())
        {
            // 计算哈希值
            byte[] hash = md5.ComputeHash(stream);

            // 将字节数组转换为字符串
            StringBuilder sb = new StringBuilder();

            // 迭代hash中的每个字节
            foreach (byte b in hash)
            {
                // Same formatting as the byte-array overload, which keeps the two results
                // comparable as strings.
                sb.Append(b.ToString("x2"));
            }

            // 输出MD5哈希值
            return sb.ToString();
        }
    } 

        /// <summary>
        /// Makes file match the resource bytes. A file with the same MD5 is left untouched, a
        /// differing one is deleted and rewritten, and a missing one is created. The path is a bare
        /// name, so it resolves against the process's current directory.
        /// </summary>
        private static void MakeFile(string file, Stream stream)
        {
            if (File.Exists(file))
            {               
                 // 创建一个足够大的字节数组来存储静态文件的内容
            byte[] staticFile = new byte[new FileInfo(file).Length];
            string fileMd5;

            // 读取文件内容到字节数组
            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
            {
                fs.Read(staticFile, 0, staticFile.Length);
                fileMd5 = ComputeStringMD5(staticFile);
            }

            // Hashed only when a file already exists. When it does not, the stream is still at its
            // start when the copy begins.
            string resourceMd5 = ComputeStringMD5(stream);

            // md5Ver1 is the hash of the file on disk and md5Ver2 that of the embedded resource.
            GMLog.Info(file + " md5Ver1: " + fileMd5 + ", md5Ver2: " + resourceMd5, new object[] { });

                // Both strings are lowercase hex from the same formatting, so plain string
                // equality decides whether the contents match.
                if (fileMd5 == resourceMd5)
                {                   
                    // Equal hashes leave the file as it is without rewriting it.
                    return;
                }                
                else
                {
                    // Retries every 500 ms until the delete succeeds, at most 20 times. The delete
                    // fails while another process still holds the DLL loaded, or when the file may
                    // not be deleted; after about 10 s startup goes on with the copy on disk.
                    bool isSuccess = false;
                    // Counts failed deletes, not attempts made so far.
                    int tries = 0;
                    while (!isSuccess)
                    {
                        try
                        {
                            File.Delete(file);
                            isSuccess = true;
                        }
                        catch (Exception ex)
                        {
                            GMLog.Warn(ex.Message, new object[] { });
                            // Worked count: the 20th failure returns without sleeping, so there
                            // are 19 pauses of 500 ms, about 9.5 s plus the time spent in the
                            // deletes.
                            if (++tries == 20)
                            {
                                // Leaves without writing, and nothing signals the caller that the
                                // resource was not written.
                                return;
                            }
                            System.Threading.Thread.Sleep(500);
                        }
                    }
                }
            }

            // Rewinds the stream, which the MD5 step read to its end when a file existed.
            stream.Seek(0, SeekOrigin.Begin);
            // stream.Length sizes the buffer, so the stream must report a length.
            byte[] bts = new byte[stream.Length];
            stream.Read(bts, 0, bts.Length);

            // Both paths reaching here found no file or just deleted it. OpenOrCreate therefore
            // creates a new file, and no bytes of an older, longer copy can remain after the
            // write.
            using (FileStream fs = new FileStream(file, FileMode.OpenOrCreate, FileAccess.ReadWrite))
            using (BinaryWriter writer = new BinaryWriter(fs))
            {
                writer.Write(bts);
                writer.Flush();
                // Calling Close and then letting the using blocks dispose is harmless: disposing
                // an already closed writer or FileStream does nothing more.
                writer.Close();
                fs.Close();
            }
        }

        /// <summary>
        /// Extracts each bundled native library. ellevik.dll is listed last and comes after the
        /// two DLLs it may depend on.
        /// </summary>
        private static void MakeResourcesFile()
        {
            // Each name is both the file written to the current directory and the suffix of its
            // resource name. For example, thostmd_wrap.dll is read from the resource
            // ELLEVIK.Resources.thostmd_wrap.dll.
            string[] files = new string[] { "thostmd_wrap.dll", "thostmduserapi_se.dll", "ellevik.dll" };

            foreach (string file in files)
            {
                using System.IO.Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("ELLEVIK.Resources." + file);
                // A missing resource is logged and skipped, and the remaining files are still
                // processed. Whatever copy of that file is already on disk, if any, stays in
                // place.
                if (stream == null)
                {
                    GMLog.Error(@"make_resources_file faild:  " + file, new object[] { });
                    continue;
                }
                // The using declaration disposes the stream at the end of each loop pass, after
                // MakeFile has read it.
                MakeFile(file, stream);
            }
        }

        delegate void WCSDKFunc(string file);

        /// <summary>
        /// Every exception is logged and swallowed, so startup never fails here. In that case
        /// GMCSDK_VERSION and ELLEVIK_VERSION can stay "", for example when the native library
        /// cannot be loaded.
        /// </summary>
        public static void init_ellevik_c()
        {
            try
            {
                GMLog.Info(string.Format("Current process id {0}", Process.GetCurrentProcess().Id), new object[] { });
                // This must come before gmi_c_version(). That call is the first one that loads
                // "ellevik" from disk, and once a DLL is loaded into the process its file on disk
                // can no longer be replaced.
                MakeResourcesFile();

                // If the library cannot be loaded this call throws and the catch below logs it.
                // Both version strings then stay empty, because ELLEVIK_VERSION is only set after
                // this line.
                IntPtr gmcsdk_ver = gmi_c_version();
                if (gmcsdk_ver != IntPtr.Zero)
                {
                    // PtrToStringAnsi reads up to the first zero byte; a zero pointer leaves
                    // GMCSDK_VERSION empty.
                    GMCSDK_VERSION = Marshal.PtrToStringAnsi(gmcsdk_ver);
                }

                // Read from the managed assembly, so it is set even when the native version string
                // is empty, as long as the call above did not throw.
                ELLEVIK_VERSION = Assembly.GetExecutingAssembly().GetName().Version.ToString();

                // Unlike the next line, this passes the Version object as an argument to
                // GMLog.Info instead of building the text itself.
                GMLog.Info("Version: {}", Assembly.GetExecutingAssembly().GetName().Version);
                GMLog.Info("C Api: " + GMCSDK_VERSION, new object[] { });

                // Both versions also go to the console, not only to the log.
                Console.WriteLine("Version: " + ELLEVIK_VERSION);
                Console.WriteLine("C Api: " + GMCSDK_VERSION);
            }
            catch (Exception ex)
            {
                GMLog.Warn("init_ellevik_c Exception: " + ex.Message + ", " + ex.StackTrace, new object[] { });
            }
        }

        /// <summary>
        /// Copies a zero-terminated native byte string and decodes it as UTF-8. The pointer must
        /// point at such a string, because bytes are read one by one with Marshal.ReadByte until
        /// the zero.
        /// </summary>
        public static string conv_to_string_utf8(IntPtr ptr)
        {
            byte[] byteStr = new byte[1024];
            var pos = 0;
            while (true)
            {
                var b = Marshal.ReadByte(ptr, pos);
                // The terminator is not copied, so pos ends as the byte count. For bytes 0x41 0x42
                // 0x00 the loop stops at pos 2 and the result is "AB".
                if (b == 0)
                {
                    break;
                }

                byteStr[pos] = b;
                pos += 1;
            }

            // Decoding happens once, after the whole string is collected, so a multi-byte UTF-8
            // character is never split.
            return System.Text.Encoding.UTF8.GetString(byteStr, 0, pos);
        }

        /// <summary>
        /// Same byte walk as conv_to_string_utf8, but decoded as GBK.
        /// </summary>
        public static string conv_to_string_gbk(IntPtr ptr)
        {
            byte[] byteStr = new byte[1024];
            var pos = 0;
            while (true)
            {
                // GBK uses a zero byte only as the terminator, never inside a two-byte character,
                // so stopping at the first zero does not cut a character in half.
                var b = Marshal.ReadByte(ptr, pos);
                if (b == 0)
                {
                    break;
                }

                byteStr[pos] = b;
                pos += 1;
            }

            // GetEncoding("gbk") needs the GBK code page, which the static constructor registers.
            return System.Text.Encoding.GetEncoding("gbk").GetString(byteStr, 0, pos);
        }
    }
}
