/*
 * Option transaction ranking query. GetTransactionRankingReq selects by underlying, call or put,
 * month, trade date and indicator. GetTransactionRankingRsp returns TransactionRankingInfo rows of
 * member name, indicator value and change, ranking and ranking change. Unlike the futures ranking
 * rows, these rows carry the trade date as a string and have no flag beside the ranking change, so
 * a zero change and an absent one read back the same.
 */
namespace data.fund.api {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::ProtoBuf.ProtoContract()]
  public partial class GetTransactionRankingReq : pb::IExtensible {
    [pb::ProtoMember(1, Name = @"underlying_symbol")]
    [global::System.ComponentModel.DefaultValue("")]
    public string UnderlyingSymbol { get; set; } = "";
    [pb::ProtoMember(2, Name = @"call_or_put")]
    [global::System.ComponentModel.DefaultValue("")]
    public string CallOrPut { get; set; } = "";
    [pb::ProtoMember(3, Name = @"execute_month")]
    public int ExecuteMonth { get; set; }
    [pb::ProtoMember(4, Name = @"trade_date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string TradeDate { get; set; } = "";
    [pb::ProtoMember(5, Name = @"indicator")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Indicator { get; set; } = "";
    private pb::IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class TransactionRankingInfo : pb::IExtensible {
    /// <summary>
    /// Tag 1 is call_or_put here, so these rows do not line up with the futures ranking rows on the
    /// wire even where field names match.
    /// </summary>
    [pb::ProtoMember(1, Name = @"call_or_put")]
    [global::System.ComponentModel.DefaultValue("")]
    public string CallOrPut { get; set; } = "";
    [pb::ProtoMember(2, Name = @"trade_date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string TradeDate { get; set; } = "";
    [pb::ProtoMember(3, Name = @"member_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string MemberName { get; set; } = "";
    [pb::ProtoMember(4, Name = @"indicator_number")]
    public int IndicatorNumber { get; set; }
    /// <summary>
    /// Changes are two's-complement varints, so a negative value such as -3 takes ten bytes, and a
    /// zero is not written.
    /// </summary>
    [pb::ProtoMember(5, Name = @"indicator_change")]
    public int IndicatorChange { get; set; }
    [pb::ProtoMember(6, Name = @"ranking")]
    public int Ranking { get; set; }
    [pb::ProtoMember(7, Name = @"ranking_change")]
    public int RankingChange { get; set; }
    private pb::IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class GetTransactionRankingRsp : pb::IExtensible {
    /// <summary>
    /// Never null; each TransactionRankingInfo is a nested message repeated on tag 1.
    /// </summary>
    [pb::ProtoMember(1, Name = @"data")]
    public scg::List<TransactionRankingInfo> Datas { get; } = new scg::List<TransactionRankingInfo>();

    private pb::IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

}
