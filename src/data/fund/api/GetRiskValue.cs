/*
 * Messages for a risk value query. GetRiskValueRep names a symbol and a start and end date as
 * strings. GetRiskValueRsp returns RiskValueInfo rows, each holding a trade date string and six
 * doubles. Nothing here checks that the dates are well-formed or that the start comes before the
 * end.
 */
namespace data.fund.api {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::ProtoBuf.ProtoContract()]
  public partial class GetRiskValueRep : pb::IExtensible {
    [pb::ProtoMember(1, Name = @"symbol")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Symbol { get; set; } = "";
    [pb::ProtoMember(2, Name = @"start_date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string StartDate { get; set; } = "";
    [pb::ProtoMember(3, Name = @"end_date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string EndDate { get; set; } = "";
    private pb::IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class RiskValueInfo : pb::IExtensible {
    /// <summary>
    /// Each row carries its own date as text, so sorting rows by date depends on the string format
    /// the sender uses.
    /// </summary>
    [pb::ProtoMember(1, Name = @"trade_date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string TradeDate { get; set; } = "";
    /// <summary>
    /// Each of these doubles is encoded as 8 fixed bytes; a value of exactly 0 is omitted and reads
    /// back as 0.
    /// </summary>
    [pb::ProtoMember(2, Name = @"delta")]
    public double Delta { get; set; }
    [pb::ProtoMember(3, Name = @"theta")]
    public double Theta { get; set; }
    [pb::ProtoMember(4, Name = @"gamma")]
    public double Gamma { get; set; }
    [pb::ProtoMember(5, Name = @"vega")]
    public double Vega { get; set; }
    [pb::ProtoMember(6, Name = @"rho")]
    public double Rho { get; set; }
    [pb::ProtoMember(7, Name = @"iv")]
    public double Iv { get; set; }
    private pb::IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class GetRiskValueRsp : pb::IExtensible {
    /// <summary>
    /// Never null; rows are appended as they arrive on tag 1, and an empty list writes nothing.
    /// </summary>
    [pb::ProtoMember(1, Name = @"data")]
    public scg::List<RiskValueInfo> Datas { get; } = new scg::List<RiskValueInfo>();

    private pb::IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }
}
