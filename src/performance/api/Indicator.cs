/*
 * A backtest performance record for one account as a protobuf-net message; the ratios and counts
 * are plain numbers at tags 2 to 5, and zeros are omitted from the encoding like any protobuf
 * default.
 */
namespace performance.api
{
    /// <summary>
    /// 回测绩效指标, 随 "core.api.Indicator" 事件送达
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class Indicator
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"account_id")]
        [global::System.ComponentModel.DefaultValue("")]
        public string AccountId { get; set; } = "";

        [global::ProtoBuf.ProtoMember(2, Name = @"pnl_ratio")]
        public double PnlRatio { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = @"max_drawdown")]
        public double MaxDrawdown { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = @"open_count")]
        public int OpenCount { get; set; }

        [global::ProtoBuf.ProtoMember(5, Name = @"close_count")]
        public int CloseCount { get; set; }
    }
}
