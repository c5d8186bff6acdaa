// Stand-in for the native library ellevik: protobuf-net's compile-time model, one entry per root
// type that the stand-in reads or writes (the reflection model does not work under NativeAOT).
using ProtoBuf;
using ProtoBuf.Meta;

namespace StandIn
{
    [ProtoModel]
    [ProtoSerializable(typeof(core.api.Orders)), ProtoSerializable(typeof(core.api.Order))]
    [ProtoSerializable(typeof(core.api.ExecRpt)), ProtoSerializable(typeof(core.api.ExecRpts))]
    [ProtoSerializable(typeof(core.api.Cash)), ProtoSerializable(typeof(core.api.Cashes))]
    [ProtoSerializable(typeof(core.api.Position)), ProtoSerializable(typeof(core.api.Positions))]
    [ProtoSerializable(typeof(core.api.Accounts)), ProtoSerializable(typeof(core.api.AccountStatus)), ProtoSerializable(typeof(core.api.AccountStatuses))]
    [ProtoSerializable(typeof(core.api.AlgoOrder)), ProtoSerializable(typeof(core.api.AlgoOrders))]
    [ProtoSerializable(typeof(data.api.Tick)), ProtoSerializable(typeof(data.api.Bar)), ProtoSerializable(typeof(data.api.Ticks)), ProtoSerializable(typeof(data.api.Bars))]
    [ProtoSerializable(typeof(data.api.L2Order)), ProtoSerializable(typeof(data.api.L2OrderQueue)), ProtoSerializable(typeof(data.api.L2Transaction))]
    [ProtoSerializable(typeof(performance.api.Indicator))]
    [ProtoSerializable(typeof(rtconf.api.Parameters)), ProtoSerializable(typeof(rtconf.api.DelParametersReq)), ProtoSerializable(typeof(rtconf.api.Symbols))]
    [ProtoSerializable(typeof(tradegw.api.GetAccountStatusesReq))]
    [ProtoSerializable(typeof(trade.api.GetOrdersReq)), ProtoSerializable(typeof(trade.api.GetUnfinishedOrdersReq)), ProtoSerializable(typeof(trade.api.GetExecrptsReq))]
    [ProtoSerializable(typeof(trade.api.GetCashReq)), ProtoSerializable(typeof(trade.api.GetPositionsReq)), ProtoSerializable(typeof(trade.api.GetAlgoOrdersReq))]
    [ProtoSerializable(typeof(trade.api.RepayCashDirectlyReq)), ProtoSerializable(typeof(trade.api.RepayCashDirectlyRsp))]
    [ProtoSerializable(typeof(trade.api.GetCollateralInstrumentsReq)), ProtoSerializable(typeof(trade.api.GetCollateralInstrumentsRsp))]
    [ProtoSerializable(typeof(trade.api.GetBorrowableInstrumentsReq)), ProtoSerializable(typeof(trade.api.GetBorrowableInstrumentsRsp))]
    [ProtoSerializable(typeof(trade.api.GetBorrowableInstrumentsPositionsReq)), ProtoSerializable(typeof(trade.api.GetBorrowableInstrumentsPositionsRsp))]
    [ProtoSerializable(typeof(trade.api.GetCreditContractsReq)), ProtoSerializable(typeof(trade.api.GetCreditContractsRsp))]
    [ProtoSerializable(typeof(trade.api.GetCreditCashReq)), ProtoSerializable(typeof(trade.api.GetCreditCashRsp))]
    [ProtoSerializable(typeof(trade.api.GetIPOQuotaReq)), ProtoSerializable(typeof(trade.api.GetIPOQuotaRsp))]
    [ProtoSerializable(typeof(trade.api.GetIPOInstrumentsReq)), ProtoSerializable(typeof(trade.api.GetIPOInstrumentsRsp))]
    [ProtoSerializable(typeof(trade.api.GetIPOMatchNumberReq)), ProtoSerializable(typeof(trade.api.GetIPOMatchNumberRsp))]
    [ProtoSerializable(typeof(trade.api.GetIPOLotInfoReq)), ProtoSerializable(typeof(trade.api.GetIPOLotInfoRsp))]
    [ProtoSerializable(typeof(trade.api.RawFuncReq)), ProtoSerializable(typeof(StringReply))]
    [ProtoSerializable(typeof(ELLEVIK.DelInstrumentPoolReq)), ProtoSerializable(typeof(ELLEVIK.SetInstrumentPoolSymbolsReq))]
    [ProtoSerializable(typeof(ELLEVIK.GetInstrumentPoolByIdReq)), ProtoSerializable(typeof(ELLEVIK.InstrumentPool)), ProtoSerializable(typeof(ELLEVIK.GetInstrumentPoolsRsp))]
    [ProtoSerializable(typeof(history.api.GetHistoryTicksReq)), ProtoSerializable(typeof(history.api.GetHistoryBarsReq))]
    [ProtoSerializable(typeof(history.api.GetHistoryTicksNReq)), ProtoSerializable(typeof(history.api.GetHistoryBarsNReq))]
    public partial class StandInModel : TypeModel
    {
    }

    /// <summary>
    /// A protobuf string: one string field numbered 1, the bytes of a bare string root.
    /// </summary>
    [ProtoContract]
    public class StringReply
    {
        [ProtoMember(1)]
        public string Value { get; set; } = "";
    }
}
