/*
 * Request and response pairs for two option lookups keyed by an underlying symbol, a month and a
 * trade date. One pair returns a list of delisting date strings, the other a list of exercise
 * price strings, so both dates and prices arrive unparsed. The exercise price request also carries
 * an adjust flag. Every class keeps unrecognised tags through IExtensible.
 */
namespace data.fund.api {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::ProtoBuf.ProtoContract()]
  public partial class GetDelistedDatesReq : pb::IExtensible {
    [pb::ProtoMember(1, Name = @"underlying_symbol")]
    [global::System.ComponentModel.DefaultValue("")]
    public string UnderlyingSymbol { get; set; } = "";
    /// <summary>
    /// Here the month is an int, but GetExercisePricesReq sends a string on the same tag 2. Because
    /// the wire types differ, bytes written for one request cannot be read as the other.
    /// </summary>
    [pb::ProtoMember(2, Name = @"execute_month")]
    public int ExecuteMonth { get; set; }
    [pb::ProtoMember(3, Name = @"trade_date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string TradeDate { get; set; } = "";
    private pb::IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class GetDelistedDatesRsp : pb::IExtensible {
    [pb::ProtoMember(1, Name = @"data")]
    public scg::List<string> Datas { get; } = new scg::List<string>();

    private pb::IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class GetExercisePricesReq : pb::IExtensible {
    [pb::ProtoMember(1, Name = @"underlying_symbol")]
    [global::System.ComponentModel.DefaultValue("")]
    public string UnderlyingSymbol { get; set; } = "";
    /// <summary>
    /// A string month on tag 2, unlike the int month in GetDelistedDatesReq; an empty month is the
    /// default and is not sent.
    /// </summary>
    [pb::ProtoMember(2, Name = @"execute_month")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ExecuteMonth { get; set; } = "";
    [pb::ProtoMember(3, Name = @"trade_date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string TradeDate { get; set; } = "";
    /// <summary>
    /// Like the other string fields, an empty flag is the default and is left off the wire.
    /// </summary>
    [pb::ProtoMember(4, Name = @"adjust_flag")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AdjustFlag { get; set; } = "";
    private pb::IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class GetExercisePricesRsp : pb::IExtensible {
    /// <summary>
    /// Each price is one string entry on tag 1; nothing converts them to numbers during
    /// deserialization.
    /// </summary>
    [pb::ProtoMember(1, Name = @"data")]
    public scg::List<string> Datas { get; } = new scg::List<string>();

    private pb::IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

}
