/*
 * Two symbol-list queries whose responses are plain string lists. GetSymbolsByInAtOutReq filters
 * by underlying, call or put, month, the InAtOut integer, trade date, the double S with the SType
 * string, and an adjust flag. GetSymbolsByExchangeReq filters by a list of exchanges plus call or
 * put, trade date and adjust flag. The two response types differ only in class name, each a
 * repeated string on tag 1, so their bytes are interchangeable.
 */
namespace data.fund.api {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::ProtoBuf.ProtoContract()]
  public partial class GetSymbolsByInAtOutReq : pb::IExtensible {
    [pb::ProtoMember(1, Name = @"underlying_symbol")]
    [global::System.ComponentModel.DefaultValue("")]
    public string UnderlyingSymbol { get; set; } = "";
    [pb::ProtoMember(2, Name = @"call_or_put")]
    [global::System.ComponentModel.DefaultValue("")]
    public string CallOrPut { get; set; } = "";
    [pb::ProtoMember(3, Name = @"execute_month")]
    public int ExecuteMonth { get; set; }
    /// <summary>
    /// Zero is the unwritten default, so sending 0 and leaving the field unset produce identical
    /// bytes.
    /// </summary>
    [pb::ProtoMember(4, Name = @"in_at_out")]
    public int InAtOut { get; set; }
    [pb::ProtoMember(5, Name = @"trade_date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string TradeDate { get; set; } = "";
    /// <summary>
    /// A double on tag 6, written as 8 fixed bytes when nonzero and left out when exactly 0.
    /// </summary>
    [pb::ProtoMember(6, Name = @"s")]
    public double S { get; set; }
    [pb::ProtoMember(7, Name = @"s_type")]
    [global::System.ComponentModel.DefaultValue("")]
    public string SType { get; set; } = "";
    [pb::ProtoMember(8, Name = @"adjust_flag")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AdjustFlag { get; set; } = "";
    private pb::IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class GetSymbolsByInAtOutRsp : pb::IExtensible {
    [pb::ProtoMember(1, Name = @"data")]
    public scg::List<string> Datas { get; } = new scg::List<string>();

    private pb::IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class GetSymbolsByExchangeReq : pb::IExtensible {
    /// <summary>
    /// Each exchange is one repeated tag-1 entry. An empty list sends nothing, so an empty filter
    /// and a missing field look the same to the receiver.
    /// </summary>
    [pb::ProtoMember(1, Name = @"exchanges")]
    public scg::List<string> Exchanges { get; } = new scg::List<string>();

    [pb::ProtoMember(2, Name = @"call_or_put")]
    [global::System.ComponentModel.DefaultValue("")]
    public string CallOrPut { get; set; } = "";
    [pb::ProtoMember(3, Name = @"trade_date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string TradeDate { get; set; } = "";
    [pb::ProtoMember(4, Name = @"adjust_flag")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AdjustFlag { get; set; } = "";
    private pb::IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class GetSymbolsByExchangeRsp : pb::IExtensible {
    /// <summary>
    /// Never null; it has the same shape as GetSymbolsByInAtOutRsp, one string per tag-1 entry.
    /// </summary>
    [pb::ProtoMember(1, Name = @"data")]
    public scg::List<string> Datas { get; } = new scg::List<string>();

    private pb::IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

}
