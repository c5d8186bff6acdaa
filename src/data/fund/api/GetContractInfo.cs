/*
 * Lookup messages for contract specifications. GetContractInfoReq carries one underlying symbol
 * string, and GetContractInfoRsp returns a list of ContractInfo rows describing product, exchange,
 * multiplier, tick size and trading terms. ContractInfo keeps most values as free-form strings,
 * with only the multiplier as an int and the tick size as a double. Callers must therefore parse
 * units, months, times, ranges and dates themselves. All three classes preserve unknown tags
 * through IExtensible.
 */
namespace data.fund.api {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::ProtoBuf.ProtoContract()]
  public partial class GetContractInfoReq : pb::IExtensible {
    /// <summary>
    /// Empty string is the declared default, so an unset symbol is not written, and the receiver
    /// cannot tell it from an explicit empty value.
    /// </summary>
    [pb::ProtoMember(1, Name = @"underlying_symbol")]
    [global::System.ComponentModel.DefaultValue("")]
    public string UnderlyingSymbol { get; set; } = "";
    private pb::IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class ContractInfo : pb::IExtensible {
    [pb::ProtoMember(1, Name = @"product_code")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ProductCode { get; set; } = "";
    [pb::ProtoMember(2, Name = @"underlying")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Underlying { get; set; } = "";
    /// <summary>
    /// A zero multiplier is not written and reads back as 0, so code that multiplies or divides by
    /// it must handle a row that left it out.
    /// </summary>
    [pb::ProtoMember(3, Name = @"multiplier")]
    public int Multiplier { get; set; }
    [pb::ProtoMember(4, Name = @"trade_unit")]
    [global::System.ComponentModel.DefaultValue("")]
    public string TradeUnit { get; set; } = "";
    [pb::ProtoMember(5, Name = @"price_unit")]
    [global::System.ComponentModel.DefaultValue("")]
    public string PriceUnit { get; set; } = "";
    /// <summary>
    /// Written as an 8-byte fixed double when nonzero; an exact 0 is omitted like the other
    /// defaults.
    /// </summary>
    [pb::ProtoMember(6, Name = @"price_tick")]
    public double PriceTick { get; set; }
    [pb::ProtoMember(7, Name = @"delivery_month")]
    [global::System.ComponentModel.DefaultValue("")]
    public string DeliveryMonth { get; set; } = "";
    [pb::ProtoMember(8, Name = @"trade_time")]
    [global::System.ComponentModel.DefaultValue("")]
    public string TradeTime { get; set; } = "";
    [pb::ProtoMember(9, Name = @"price_range")]
    [global::System.ComponentModel.DefaultValue("")]
    public string PriceRange { get; set; } = "";
    [pb::ProtoMember(10, Name = @"option_type")]
    [global::System.ComponentModel.DefaultValue("")]
    public string OptionType { get; set; } = "";
    [pb::ProtoMember(11, Name = @"exercise_price_rule")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ExercisePriceRule { get; set; } = "";
    /// <summary>
    /// Kept as text rather than a Timestamp, unlike the DateTime fields in the ranking and
    /// warehouse rows, so no date conversion happens during serialization.
    /// </summary>
    [pb::ProtoMember(12, Name = @"last_trade_date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string LastTradeDate { get; set; } = "";
    [pb::ProtoMember(13, Name = @"delivery_method")]
    [global::System.ComponentModel.DefaultValue("")]
    public string DeliveryMethod { get; set; } = "";
    [pb::ProtoMember(14, Name = @"exchange_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ExchangeName { get; set; } = "";
    [pb::ProtoMember(15, Name = @"exchange")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Exchange { get; set; } = "";
    private pb::IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class GetContractInfoRsp : pb::IExtensible {
    /// <summary>
    /// Never null; rows are appended in the order their tag-1 entries arrive, and an empty list
    /// writes nothing.
    /// </summary>
    [pb::ProtoMember(1, Name = @"data")]
    public scg::List<ContractInfo> Datas { get; } = new scg::List<ContractInfo>();

    private pb::IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

}
