/*
 * Fetches historical ticks and bars through a native library, using protobuf messages in both
 * directions. Each of the four static methods follows the same path: fill a request message from
 * its arguments, serialize it to a memory stream, and pass the bytes and their length to a native
 * call. That call returns a status code plus a pointer and length for the reply. On success the
 * reply is decoded into a list message and each entry is converted into a local Tick or Bar. The
 * methods share no state, and a nonzero status is stored on the result rather than thrown, so
 * callers must check it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using history.api;

namespace ELLEVIK
{
    /// <summary>
    /// Matlab版的GMApi类
    /// </summary>
    public class MatlabGMApi : GMApi
    {
        /// <summary>
        /// 获取历史tick数据
        /// </summary>
        /// <param name="symbols">标的列表</param>
        /// <param name="startTime">查询的起始时间</param>
        /// <param name="endTime">查询的结束时间（含），默认值为''，该字段为空时取当前时间</param>
        /// <param name="adjust">复权方式，不复权：ADJUST_NONE，前复权：ADJUST_PREV，后复权：ADJUST_POST，默认为不复权</param>
        /// <param name="adjustEndTime">复权基点时间，即复权以该时间点的股本为基准进行复权，默认为空，该字段为空时取“end_time”的值</param>
        /// <param name="skipSuspended">是否跳过停牌天（bar的成交量为0），若不过滤，则遇到停牌天的bar则跟上一个bar的价格一样，成交量为0</param>
        /// <param name="fillMissing">频率为非tick类型时填充方式，None: 不填充，NaN: 空值，Last: 沿用前值（推荐使用Last），默认为None。</param>
        /// <returns>tick数据列表</returns>
        public static GMDataList<Tick> HistoryTicks(string symbols, string startTime, string endTime, int adjust = 0, string adjustEndTime = null, bool skipSuspended = true, string fillMissing = null)
        {
            // Starts as a zero pointer only so it has a value; the native call overwrites it
            // through its out argument.
            IntPtr ptr = new IntPtr();
            GMDataList<Tick> ticks = new GMDataList<Tick>();
            // The list is created before the native call, so a failed call still returns a
            // non-null, empty data list beside its status.
            ticks.data = new List<Tick>();

            // Every argument is copied as given, nulls included for adjustEndTime and fillMissing;
            // any defaulting of empty values happens past this point, not here.
            history.api.GetHistoryTicksReq req = new history.api.GetHistoryTicksReq();
            req.Symbols = symbols;
            req.StartTime = startTime;
            req.EndTime = endTime;
            req.Adjust = adjust;
            req.AdjustEndTime = adjustEndTime;
            req.SkipSuspended = skipSuspended;
            req.FillMissing = fillMissing;

            // The native entry point takes raw bytes, so the request is serialized first; ToArray
            // and Length both describe that same serialized message.
            MemoryStream ms = Util.convert_to_stream(req);
            int len;
            // Zero is treated as success and any other value as an error code; only on success are
            // ptr and len read, as the location and size of the encoded reply.
            int res = NativeMethods.gmi_history_ticks_pb(ms.ToArray(), (int)ms.Length, out ptr, out len);
            if (res == 0)
            {
                // The len bytes at ptr are turned into a Ticks message whose Datas holds the ticks
                // in the order the native side returned them, and that order is kept in the local
                // list.
                data.api.Ticks tickList = Util.convert_to_struct<data.api.Ticks>(ptr, len);
                foreach (data.api.Tick tick in tickList.Datas)
                {
                    Tick c_tick = new Tick();
                    // Each protobuf tick is copied into a fresh local Tick passed by ref, so the
                    // returned list holds local objects, not protobuf ones.
                    Util.protobuf_to_local_tick(ref c_tick, tick);
                    ticks.data.Add(c_tick);
                }
            }
            else
            {
                // Status is written only on this branch; on success it keeps whatever value a new
                // GMDataList starts with.
                ticks.status = res;
            }

            // For example, a native return of 3 gives a result with status 3 and zero items, while
            // a return of 0 gives one item per decoded tick.
            return ticks;
        }

        /// <summary>
        /// 获取历史bar数据
        /// </summary>
        /// <param name="symbols">标的列表</param>
        /// <param name="frequency">Bar类型，支持秒（如'60s'）、分（如'60m'）、日（如'1d'）、周（如'1w'）</param>
        /// <param name="startTime">查询的起始时间</param>
        /// <param name="endTime">查询的结束时间（含），默认值为''，该字段为空时取当前时间</param>
        /// <param name="adjust">复权方式，不复权：ADJUST_NONE，前复权：ADJUST_PREV，后复权：ADJUST_POST，默认为不复权</param>
        /// <param name="adjustEndTime">复权基点时间，即复权以该时间点的股本为基准进行复权，默认为空，该字段为空时取“end_time”的值</param>
        /// <param name="skipSuspended">是否跳过停牌天（bar的成交量为0），若不过滤，则遇到停牌天的bar则跟上一个bar的价格一样，成交量为0</param>
        /// <param name="fillMissing">频率为非tick类型时填充方式，None: 不填充，NaN: 空值，Last: 沿用前值（推荐使用Last），默认为None。</param>
        /// <returns>bar数据列表</returns>
        public static GMDataList<Bar> HistoryBars(string symbols, string frequency, string startTime, string endTime, int adjust = 0, string adjustEndTime = null, bool skipSuspended = true, string fillMissing = null)
        {
            IntPtr ptr = new IntPtr();
            GMDataList<Bar> bars = new GMDataList<Bar>();
            bars.data = new List<Bar>();

            // Built like the tick request, plus a frequency string such as '60s' or '1d'.
            GetHistoryBarsReq req = new GetHistoryBarsReq();
            req.Symbols = symbols;
            req.Frequency = frequency;
            req.StartTime = startTime;
            req.EndTime = endTime;
            req.Adjust = adjust;
            req.AdjustEndTime = adjustEndTime;
            req.SkipSuspended = skipSuspended;
            req.FillMissing = fillMissing;

            MemoryStream ms = Util.convert_to_stream(req);
            int len;
            // Status, pointer and length handling matches HistoryTicks, but this entry point's
            // reply is decoded as Bars.
            int res = NativeMethods.gmi_history_bars_pb(ms.ToArray(), (int)ms.Length, out ptr, out len);
            if (res == 0)
            {
                // Each decoded bar is converted one by one, keeping the native order.
                data.api.Bars barList = Util.convert_to_struct<data.api.Bars>(ptr, len);
                foreach (data.api.Bar bar in barList.Datas)
                {
                    Bar c_bar = new Bar();
                    Util.protobuf_to_local_bar(ref c_bar, bar);
                    bars.data.Add(c_bar);
                }
            }
            else
            {
                // As with ticks, a failure leaves data empty and reports only the code.
                bars.status = res;
            }

            return bars;
        }

        /// <summary>
        /// 获取单个标的最近n个完整历史tick数据
        /// </summary>
        /// <param name="symbols">标的代码</param>
        /// <param name="n">返回数据的条数，只支持大于0的整数，如果是一个大于1的数，则返回截止到end_time时间前n条的结束数据</param>
        /// <param name="endTime">查询的截至时间，支持str、datetime格式，到秒级,默认是当前时间</param>
        /// <param name="adjust">复权方式，不复权：ADJUST_NONE，前复权：ADJUST_PREV，后复权：ADJUST_POST，默认为不复权</param>
        /// <param name="adjustEndTime">复权基点时间，即复权以该时间点的股本为基准进行复权，默认为空，该字段为空时取“end_time”的值</param>
        /// <param name="skipSuspended">是否跳过停牌天（bar的成交量为0），若不过滤，则遇到停牌天的bar则跟上一个bar的价格一样，成交量为0</param>
        /// <param name="fillMissing">频率为非tick类型时填充方式，None: 不填充，NaN: 空值，Last: 沿用前值（推荐使用Last），默认为None。</param>
        /// <returns>tick数据列表</returns>
        public static GMDataList<Tick> HistoryTicksN(string symbols, int n, string endTime = null, int adjust = 0, string adjustEndTime = null, bool skipSuspended = true, string fillMissing = null)
        {
            IntPtr ptr = new IntPtr();
            GMDataList<Tick> ticks = new GMDataList<Tick>();
            ticks.data = new List<Tick>();

            GetHistoryTicksNReq req = new GetHistoryTicksNReq();
            // The string goes into the request's single Symbol field, unlike the Symbols field
            // used by HistoryTicks.
            req.Symbol = symbols;
            // n is copied into Count with no range check here, so the handling of zero or negative
            // counts rests with the native call.
            req.Count = n;
            // endTime defaults to null in this method's signature, and it is passed through
            // unchanged when omitted.
            req.EndTime = endTime;
            req.Adjust = adjust;
            req.AdjustEndTime = adjustEndTime;
            req.SkipSuspended = skipSuspended;
            req.FillMissing = fillMissing;

            MemoryStream ms = Util.convert_to_stream(req);
            int len;
            // This entry point uses the count-based request message; its reply has the same Ticks
            // shape, so the decoding below matches HistoryTicks.
            int res = NativeMethods.gmi_history_ticks_n_pb(ms.ToArray(), (int)ms.Length, out ptr, out len);
            if (res == 0)
            {
                data.api.Ticks tickList = Util.convert_to_struct<data.api.Ticks>(ptr, len);
                foreach(data.api.Tick tick in tickList.Datas)
                {
                    Tick c_tick = new Tick();
                    Util.protobuf_to_local_tick(ref c_tick, tick);
                    ticks.data.Add(c_tick);
                }
            }else
            {
                // Failure handling is the same as in the other methods: an empty list plus the
                // nonzero code.
                ticks.status = res;
            }

            return ticks;
        }

        /// <summary>
        /// 获取单个标的最近n个完整历史bar数据
        /// </summary>
        /// <param name="symbols">标的代码</param>
        /// <param name="frequency">Bar类型，支持秒（如'60s'）、分（如'60m'）、日（如'1d'）、周（如'1w'）</param>
        /// <param name="n">返回数据的条数，只支持大于0的整数，如果是一个大于1的数，则返回截止到end_time时间前n条的结束数据</param>
        /// <param name="endTime">bar结束时间，输入样式如：2017-06-20 09:00:00默认是当前时间</param>
        /// <param name="adjust">复权方式，不复权：ADJUST_NONE，前复权：ADJUST_PREV，后复权：ADJUST_POST，默认为不复权</param>
        /// <param name="adjustEndTime">复权基点时间，即复权以该时间点的股本为基准进行复权，默认为空，该字段为空时取“end_time”的值</param>
        /// <param name="skipSuspended">是否跳过停牌天（bar的成交量为0），若不过滤，则遇到停牌天的bar则跟上一个bar的价格一样，成交量为0</param>
        /// <param name="fillMissing">频率为非tick类型时填充方式，None: 不填充，NaN: 空值，Last: 沿用前值（推荐使用Last），默认为None。</param>
        /// <returns>bar数据列表</returns>
        public static GMDataList<Bar> HistoryBarsN(string symbols, string frequency, int n, string endTime = null, int adjust = 0, string adjustEndTime = null, bool skipSuspended = true, string fillMissing = null)
        {
            IntPtr ptr = new IntPtr();
            GMDataList<Bar> bars = new GMDataList<Bar>();
            bars.data = new List<Bar>();

            GetHistoryBarsNReq req = new GetHistoryBarsNReq();
            // As in HistoryTicksN, one symbol string fills the single Symbol field.
            req.Symbol = symbols;
            req.Frequency = frequency;
            // Count is combined with Frequency, so n = 5 with '1d' asks for five daily bars ending
            // at endTime.
            req.Count = n;
            req.EndTime = endTime;
            req.Adjust = adjust;
            req.AdjustEndTime = adjustEndTime;
            req.SkipSuspended = skipSuspended;
            req.FillMissing = fillMissing;

            MemoryStream ms = Util.convert_to_stream(req);
            int len;
            // The success test and decoding follow HistoryBars, since the reply is decoded as the
            // same Bars message.
            int res = NativeMethods.gmi_history_bars_n_pb(ms.ToArray(), (int)ms.Length, out ptr, out len);
            if (res == 0)
            {
                data.api.Bars barList = Util.convert_to_struct<data.api.Bars>(ptr, len);
                foreach (data.api.Bar bar in barList.Datas)
                {
                    Bar c_bar = new Bar();
                    Util.protobuf_to_local_bar(ref c_bar, bar);
                    bars.data.Add(c_bar);
                }
            }
            else
            {
                bars.status = res;
            }

            // The caller receives either the converted bars or an empty list carrying the nonzero
            // status, never both.
            return bars;
        }
    }
}
