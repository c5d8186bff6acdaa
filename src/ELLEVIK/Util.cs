/*
 * Bridges the native request functions and the local types. GmiRequestCall serializes a request
 * with convert_to_stream and passes the bytes to a GmiRequestFunc. When that returns 0, it decodes
 * the native reply buffer with convert_to_struct. The protobuf_to_local_* methods then copy a
 * decoded message into an existing local object field by field. They pass every timestamp through
 * to_local_time and copy dictionaries and the exchanges and quotes lists into new collections.
 * Encoding and decoding failures are logged through GMLog and turn into a -1 status or a default
 * value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace ELLEVIK
{
    /// <summary>
    /// Encodes requests for the native library, decodes its replies and copies protobuf messages
    /// into the local types, so callers never hold protobuf types.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// Signature of the native calls that take a serialized request and hand back a reply.
        /// </summary>
        public delegate int GmiRequestFunc(byte[] req, int req_len, out IntPtr res, out int res_len);

        /// <summary>
        /// Serializes msg into a stream positioned at 0; null when it cannot be serialized.
        /// </summary>
        public static MemoryStream convert_to_stream<T>(T msg)
        {
            // Any serializer exception is caught and logged, so a request that protobuf-net cannot
            // serialize yields null and the caller sees no exception.
            try
            {
                MemoryStream ms = new MemoryStream();
                // NonGeneric picks the serializer from msg's runtime type, which lets
                // GmiRequestCall pass its request typed as object.
                ProtoBuf.Serializer.NonGeneric.Serialize(ms, msg);
                // The stream is rewound so a reader starts at the first byte; GmiRequestCall uses
                // ToArray, which does not depend on Position.
                ms.Position = 0;
                return ms;
            }
            catch (Exception e)
            {
                GMLog.Error("convert_to_stream {}: {}", typeof(T).Name, e.Message);
                return null;
            }
        }

        /// <summary>
        /// Copies len bytes from native memory and decodes them as T; null for a zero pointer or
        /// bytes that do not decode.
        /// </summary>
        public static T convert_to_struct<T>(IntPtr data, int len)
        {
            if (data == IntPtr.Zero)
            {
                // default(T) is null for the class types decoded here, so callers check for null
                // before reading the reply.
                return default(T);
            }
            // The len bytes are copied into a managed array, and decoding reads from a
            // MemoryStream over that copy.
            byte[] buf = new byte[len];
            Marshal.Copy(data, buf, 0, len);
            try
            {
                return ProtoBuf.Serializer.Deserialize<T>(new MemoryStream(buf));
            }
            catch (Exception e)
            {
                // Bytes that do not decode as T are logged with the type name and give default(T),
                // the same result as a zero pointer.
                GMLog.Error("convert_to_struct {}: {}", typeof(T).Name, e.Message);
                return default(T);
            }
        }

        /// <summary>
        /// Sends req through func and decodes the reply into rsp when the call returns 0.
        /// </summary>
        public static int GmiRequestCall<T>(object req, out T rsp, GmiRequestFunc func)
        {
            // rsp is set first, so it is default whenever serialization fails or func returns a
            // nonzero status.
            rsp = default(T);
            MemoryStream ms = convert_to_stream(req);
            if (ms == null)
            {
                // -1 is returned before any native call when the request cannot be serialized;
                // native status codes otherwise pass through unchanged.
                return -1;
            }
            IntPtr res;
            int res_len;
            // The stream holds only the serialized request, so its Length equals the length of the
            // array passed alongside it.
            int status = func(ms.ToArray(), (int)ms.Length, out res, out res_len);
            // Only status 0 decodes the reply, and res is not read otherwise. A 0 status whose
            // reply fails to decode still returns 0, with rsp left at its default.
            if (status == 0)
            {
                rsp = convert_to_struct<T>(res, res_len);
            }
            return status;
        }

        /// <summary>
        /// Protobuf timestamps are UTC; the local types use the clock of Strategy.Now(), UTC + 8 h.
        /// </summary>
        private static DateTime to_local_time(DateTime? t)
        {
            // A missing timestamp becomes DateTime.MinValue without the 8 h shift.
            if (!t.HasValue)
            {
                return new DateTime();
            }
            // ToUniversalTime treats Local or Unspecified values as local time and leaves Utc ones
            // unchanged. The result is marked Unspecified so it is not converted again. For
            // example, 01:30 UTC becomes 09:30 the same day, and 16:00 UTC becomes 00:00 the next
            // day.
            return DateTime.SpecifyKind(t.Value.ToUniversalTime().AddHours(8), DateTimeKind.Unspecified);
        }

        /// <summary>
        /// dst must already be a Tick object; this method writes every field into it and does not
        /// create one.
        /// </summary>
        public static void protobuf_to_local_tick(ref Tick dst, data.api.Tick src)
        {
            dst.symbol = src.Symbol;
            dst.open = src.Open;
            dst.high = src.High;
            dst.low = src.Low;
            dst.price = src.Price;
            dst.cumVolume = src.CumVolume;
            dst.cumAmount = src.CumAmount;
            dst.cumPosition = src.CumPosition;
            dst.lastAmount = src.LastAmount;
            dst.lastVolume = src.LastVolume;
            dst.tradeType = src.TradeType;
            dst.flag = src.flag;
            dst.createdAt = to_local_time(src.CreatedAt);
            dst.iopv = src.Iopv;
            // The list is new on every call, so converting into a reused Tick replaces its quotes
            // instead of appending to them.
            dst.quotes = new List<Quote>();
            foreach (data.api.Quote q in src.Quotes)
            {
                Quote quote = new Quote();
                quote.bidP = q.BidP;
                quote.bidV = q.BidV;
                quote.askP = q.AskP;
                quote.askV = q.AskV;
                dst.quotes.Add(quote);
            }
        }

        /// <summary>
        /// bob and eob get the same shift, so the gap between them is kept.
        /// </summary>
        public static void protobuf_to_local_bar(ref Bar dst, data.api.Bar src)
        {
            dst.symbol = src.Symbol;
            dst.frequency = src.Frequency;
            dst.open = src.Open;
            dst.high = src.High;
            dst.low = src.Low;
            dst.close = src.Close;
            dst.volume = src.Volume;
            dst.amount = src.Amount;
            dst.position = src.Position;
            dst.preClose = src.PreClose;
            dst.bob = to_local_time(src.Bob);
            dst.eob = to_local_time(src.Eob);
        }

        /// <summary>
        /// Copies every Cash field; createdAt and updatedAt are shifted to UTC + 8 h.
        /// </summary>
        public static void protobuf_to_local_cash(ref Cash dst, core.api.Cash src)
        {
            dst.accountId = src.AccountId;
            dst.accountName = src.AccountName;
            dst.currency = src.Currency;
            dst.nav = src.Nav;
            dst.pnl = src.Pnl;
            dst.fpnl = src.Fpnl;
            dst.fpnlDiluted = src.FpnlDiluted;
            dst.frozen = src.Frozen;
            dst.orderFrozen = src.OrderFrozen;
            dst.available = src.Available;
            dst.balance = src.Balance;
            dst.marketValue = src.MarketValue;
            dst.cumInout = src.CumInout;
            dst.cumTrade = src.CumTrade;
            dst.cumPnl = src.CumPnl;
            dst.cumCommission = src.CumCommission;
            dst.lastTrade = src.LastTrade;
            dst.lastPnl = src.LastPnl;
            dst.lastCommission = src.LastCommission;
            dst.lastInout = src.LastInout;
            dst.changeReason = src.ChangeReason;
            dst.changeEventId = src.ChangeEventId;
            dst.createdAt = to_local_time(src.CreatedAt);
            dst.updatedAt = to_local_time(src.UpdatedAt);
            dst.marketValueLong = src.MarketValueLong;
            dst.marketValueShort = src.MarketValueShort;
            dst.channelId = src.ChannelId;
            dst.usedBail = src.UsedBail;
            dst.enableBail = src.EnableBail;
        }

        public static void protobuf_to_local_position(ref Position dst, core.api.Position src)
        {
            dst.accountId = src.AccountId;
            dst.accountName = src.AccountName;
            dst.symbol = src.Symbol;
            dst.side = src.Side;
            dst.volume = src.Volume;
            dst.volumeToday = src.VolumeToday;
            dst.vwap = src.Vwap;
            dst.vwapDiluted = src.VwapDiluted;
            dst.vwapOpen = src.VwapOpen;
            dst.amount = src.Amount;
            dst.price = src.Price;
            dst.fpnl = src.Fpnl;
            dst.fpnlDiluted = src.FpnlDiluted;
            dst.fpnlOpen = src.FpnlOpen;
            dst.cost = src.Cost;
            dst.orderFrozen = src.OrderFrozen;
            dst.orderFrozenToday = src.OrderFrozenToday;
            dst.available = src.Available;
            dst.availableToday = src.AvailableToday;
            dst.availableNow = src.AvailableNow;
            dst.marketValue = src.MarketValue;
            dst.lastPrice = src.LastPrice;
            dst.lastVolume = src.LastVolume;
            dst.lastInout = src.LastInout;
            dst.changeReason = src.ChangeReason;
            dst.changeEventId = src.ChangeEventId;
            dst.createdAt = to_local_time(src.CreatedAt);
            dst.updatedAt = to_local_time(src.UpdatedAt);
            dst.hasDividend = src.HasDividend;
            dst.channelId = src.ChannelId;
            // A new Dictionary built from the message's properties, so the Position owns its own
            // copy.
            dst.properties = new Dictionary<string, string>(src.Properties);
            dst.coveredFlag = src.CoveredFlag;
        }

        public static void protobuf_to_local_l2order(ref L2Order dst, data.api.L2Order src)
        {
            dst.symbol = src.Symbol;
            dst.side = src.Side;
            dst.price = src.Price;
            dst.volume = src.Volume;
            dst.orderType = src.OrderType;
            dst.orderIndex = src.OrderIndex;
            dst.createdAt = to_local_time(src.CreatedAt);
        }

        public static void protobuf_to_local_l2order_queue(ref L2OrderQueue dst, data.api.L2OrderQueue src)
        {
            dst.symbol = src.Symbol;
            dst.side = src.Side;
            dst.price = src.Price;
            dst.volume = src.Volume;
            dst.totalOrders = src.TotalOrders;
            dst.queueOrders = src.QueueOrders;
            // The message's array is assigned directly, unlike the dictionaries, which are
            // rebuilt.
            dst.queueVolumes = src.QueueVolumes;
            dst.createdAt = to_local_time(src.CreatedAt);
        }

        public static void protobuf_to_local_transaction_l2(ref L2Transaction dst, data.api.L2Transaction src)
        {
            dst.symbol = src.Symbol;
            dst.side = src.Side;
            dst.price = src.Price;
            dst.volume = src.Volume;
            dst.execType = src.ExecType;
            dst.execIndex = src.ExecIndex;
            dst.askOrderIndex = src.AskOrderIndex;
            dst.bidOrderIndex = src.BidOrderIndex;
            dst.createdAt = to_local_time(src.CreatedAt);
        }

        /// <summary>
        /// Copies every Order field, including the debt, repay, buy/sell, floatBr and orderAutoFill
        /// ones; createdAt and updatedAt go through to_local_time.
        /// </summary>
        public static void protobuf_to_local_order(ref Order dst, core.api.Order src)
        {
            dst.strategyId = src.StrategyId;
            dst.accountId = src.AccountId;
            dst.accountName = src.AccountName;
            dst.channelId = src.ChannelId;
            dst.clOrdId = src.ClOrdId;
            dst.orderId = src.OrderId;
            dst.exOrdId = src.ExOrdId;
            dst.algoOrderId = src.AlgoOrderId;
            dst.symbol = src.Symbol;
            dst.side = src.Side;
            dst.positionEffect = src.PositionEffect;
            dst.positionSide = src.PositionSide;
            dst.orderType = src.OrderType;
            dst.orderBusiness = src.OrderBusiness;
            dst.orderDuration = src.OrderDuration;
            dst.orderQualifier = src.OrderQualifier;
            dst.orderSrc = src.OrderSrc;
            dst.positionSrc = src.PositionSrc;
            dst.status = src.Status;
            dst.ordRejReason = src.OrdRejReason;
            dst.ordRejReasonDetail = src.OrdRejReasonDetail;
            dst.price = src.Price;
            dst.stopPrice = src.StopPrice;
            dst.triggerType = src.TriggerType;
            dst.orderStyle = src.OrderStyle;
            dst.volume = src.Volume;
            dst.value = src.Value;
            dst.percent = src.Percent;
            dst.targetVolume = src.TargetVolume;
            dst.targetValue = src.TargetValue;
            dst.targetPercent = src.TargetPercent;
            dst.filledVolume = src.FilledVolume;
            dst.filledVwap = src.FilledVwap;
            dst.filledAmount = src.FilledAmount;
            dst.filledCommission = src.FilledCommission;
            dst.createdAt = to_local_time(src.CreatedAt);
            dst.updatedAt = to_local_time(src.UpdatedAt);
            // Properties go into a new Dictionary, as in the Position and ExecRpt conversions.
            dst.properties = new Dictionary<string, string>(src.Properties);
            dst.debtsno = src.Debtsno;
            dst.repayType = src.RepayType;
            dst.buyPrice = src.BuyPrice;
            dst.buyVolume = src.BuyVolume;
            dst.buyFilledVolume = src.BuyFilledVolume;
            dst.buyCancelledVolume = src.BuyCancelledVolume;
            dst.sellPrice = src.SellPrice;
            dst.sellVolume = src.SellVolume;
            dst.sellFilledVolume = src.SellFilledVolume;
            dst.sellCancelledVolume = src.SellCancelledVolume;
            dst.floatBr = src.FloatBr;
            dst.orderAutoFill = src.OrderAutoFill;
        }

        /// <summary>
        /// AlgoOrder has no algoOrderId or triggerType, so neither is copied here.
        /// </summary>
        public static void protobuf_to_local_algo_order(ref AlgoOrder dst, core.api.AlgoOrder src)
        {
            dst.strategyId = src.StrategyId;
            dst.accountId = src.AccountId;
            dst.accountName = src.AccountName;
            dst.channelId = src.ChannelId;
            dst.clOrdId = src.ClOrdId;
            dst.orderId = src.OrderId;
            dst.exOrdId = src.ExOrdId;
            dst.symbol = src.Symbol;
            dst.side = src.Side;
            dst.positionEffect = src.PositionEffect;
            dst.positionSide = src.PositionSide;
            dst.orderType = src.OrderType;
            dst.orderBusiness = src.OrderBusiness;
            dst.orderDuration = src.OrderDuration;
            dst.orderQualifier = src.OrderQualifier;
            dst.orderSrc = src.OrderSrc;
            dst.positionSrc = src.PositionSrc;
            dst.status = src.Status;
            dst.ordRejReason = src.OrdRejReason;
            dst.ordRejReasonDetail = src.OrdRejReasonDetail;
            dst.price = src.Price;
            dst.stopPrice = src.StopPrice;
            dst.orderStyle = src.OrderStyle;
            dst.volume = src.Volume;
            dst.value = src.Value;
            dst.percent = src.Percent;
            dst.targetVolume = src.TargetVolume;
            dst.targetValue = src.TargetValue;
            dst.targetPercent = src.TargetPercent;
            dst.filledVolume = src.FilledVolume;
            dst.filledVwap = src.FilledVwap;
            dst.filledAmount = src.FilledAmount;
            dst.filledCommission = src.FilledCommission;
            dst.algoName = src.AlgoName;
            dst.algoStatus = src.AlgoStatus;
            dst.algoProvider = src.AlgoProvider;
            // algoParams and properties are each rebuilt as separate new Dictionaries.
            dst.algoParams = new Dictionary<string, string>(src.AlgoParams);
            dst.algoParam = src.AlgoParam;
            dst.algoComment = src.AlgoComment;
            dst.createdAt = to_local_time(src.CreatedAt);
            dst.updatedAt = to_local_time(src.UpdatedAt);
            dst.properties = new Dictionary<string, string>(src.Properties);
        }

        public static void protobuf_to_local_execrpt(ref ExecRpt dst, core.api.ExecRpt src)
        {
            dst.strategyId = src.StrategyId;
            dst.accountId = src.AccountId;
            dst.accountName = src.AccountName;
            dst.channelId = src.ChannelId;
            dst.clOrdId = src.ClOrdId;
            dst.orderId = src.OrderId;
            dst.execId = src.ExecId;
            dst.symbol = src.Symbol;
            dst.orderBusiness = src.OrderBusiness;
            dst.positionEffect = src.PositionEffect;
            dst.side = src.Side;
            dst.ordRejReason = src.OrdRejReason;
            dst.ordRejReasonDetail = src.OrdRejReasonDetail;
            dst.execType = src.ExecType;
            dst.price = src.Price;
            dst.volume = src.Volume;
            dst.amount = src.Amount;
            dst.commission = src.Commission;
            dst.cost = src.Cost;
            // ExecRpt carries only createdAt, so only that timestamp is shifted.
            dst.createdAt = to_local_time(src.CreatedAt);
            dst.sno = src.Sno;
            dst.properties = new Dictionary<string, string>(src.Properties);
        }

        /// <summary>
        /// Copies the five indicator fields; the backtest example prints all of them except
        /// accountId.
        /// </summary>
        public static void protobuf_to_local_indicator(ref Indicator dst, performance.api.Indicator src)
        {
            dst.accountId = src.AccountId;
            dst.pnlRatio = src.PnlRatio;
            dst.maxDrawdown = src.MaxDrawdown;
            dst.openCount = src.OpenCount;
            dst.closeCount = src.CloseCount;
        }

        public static void protobuf_to_local_parameter(ref Parameter dst, rtconf.api.Parameter src)
        {
            dst.key = src.Key;
            dst.value = src.Value;
            dst.min = src.Min;
            dst.max = src.Max;
            dst.name = src.Name;
            dst.intro = src.Intro;
            dst.group = src.Group;
            // The message's Readonly maps to readonlyFlag, because readonly is a C# keyword.
            dst.readonlyFlag = src.Readonly;
        }

        public static void protobuf_to_local_account_status(ref AccountStatus dst, core.api.AccountStatus src)
        {
            dst.accountId = src.AccountId;
            dst.accountName = src.AccountName;
            // errorMsg is reset first, so a status without an error leaves "" instead of an
            // earlier message on a reused object; state and errorCode are written only when the
            // message has them.
            dst.errorMsg = "";
            // Status and its Error are nested messages that may be absent, which is why there are
            // two null checks before reading them.
            if (src.Status != null)
            {
                dst.state = src.Status.state;
                if (src.Status.Error != null)
                {
                    dst.errorCode = src.Status.Error.Code;
                    dst.errorMsg = src.Status.Error.Info;
                }
            }
        }

        public static void protobuf_to_local_account(ref Account dst, core.api.Account src)
        {
            dst.accountId = src.AccountId;
            dst.accountName = src.AccountName;
            dst.title = src.Title;
            dst.intro = src.Intro;
            dst.comment = src.Comment;
            dst.createdAt = to_local_time(src.CreatedAt);
            dst.updatedAt = to_local_time(src.UpdatedAt);
            // exchanges is a new List built from the message's list, while secTypes is assigned
            // from the message directly.
            dst.exchanges = new List<string>(src.Exchanges);
            dst.secTypes = src.SecTypes;
        }
    }
}
