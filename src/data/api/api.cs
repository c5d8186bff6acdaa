#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System.Collections.Generic;

namespace data.api {
  #region Messages
  /// <summary>
  /// Wraps InstrumentInfo entries at field 1. Each element is written as its own length-delimited
  /// nested message, and an empty list writes nothing.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class InstrumentInfos : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"data")]
    public List<InstrumentInfo> Datas { get; } = new List<InstrumentInfo>();

  }

  /// <summary>
  /// One instrument record. Every number from 1 to 18 is taken, with 14 to 18 declared among
  /// earlier members, so a new member needs 19 or above. Float and double prices sit side by side,
  /// so copying between them can lose precision in one direction.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class Instrument : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Unknown-field store, used as in the other contracts.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"symbol", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Symbol { get; set; } = "";

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"sec_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int SecLevel { get; set; }

    /// <summary>
    /// An int rather than a bool, so it can carry any integer code. Zero is the implicit default
    /// and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"is_suspended", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int IsSuspended { get; set; }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"multiplier")]
    public double Multiplier { get; set; }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"margin_ratio")]
    public double MarginRatio { get; set; }

    /// <summary>
    /// FixedSize writes the float as four bytes. A float keeps about seven significant digits, so
    /// setting 12345.678 stores 12345.677734375.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"settle_price", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float SettlePrice { get; set; }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Position { get; set; }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"pre_close", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float PreClose { get; set; }

    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"pre_settle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float PreSettle { get; set; }

    /// <summary>
    /// Unlike the float prices nearby, the limits are doubles written in eight bytes. Widening a
    /// float to a double is exact, but narrowing a double to a float rounds.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"upper_limit")]
    public double UpperLimit { get; set; }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"lower_limit")]
    public double LowerLimit { get; set; }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"adj_factor")]
    public double AdjFactor { get; set; }

    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"strike_price", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float StrikePrice { get; set; }

    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"conversion_price")]
    public double ConversionPrice { get; set; }

    /// <summary>
    /// Written as a varint 0 or 1. False is the default and is left off the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"is_strike_price_adjusted", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsStrikePriceAdjusted { get; set; }

    /// <summary>
    /// Nested message written length-delimited under field 12. It stays null when the field is
    /// absent, so readers need a null check before using it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public InstrumentInfo Info { get; set; }

    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"created_at", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public System.DateTime? CreatedAt { get; set; }

    /// <summary>
    /// Timestamp in well-known form. It is null when absent, and null is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"redemption_record_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public System.DateTime? RedemptionRecordDate { get; set; }

  }

  [global::ProtoBuf.ProtoContract()]
  public class Instruments : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"data")]
    public List<Instrument> Datas { get; } = new List<Instrument>();

  }

  /// <summary>
  /// Dividend record with five double amounts. A zero ratio or price is not written, so zero and
  /// absent both decode as 0.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class Dividend : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"symbol", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Symbol { get; set; } = "";

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"cash_div")]
    public double CashDiv { get; set; }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"share_div_ratio")]
    public double ShareDivRatio { get; set; }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"share_trans_ratio")]
    public double ShareTransRatio { get; set; }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"allotment_ratio")]
    public double AllotmentRatio { get; set; }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"allotment_price")]
    public double AllotmentPrice { get; set; }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"created_at", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public System.DateTime? CreatedAt { get; set; }

  }

  [global::ProtoBuf.ProtoContract()]
  public class Dividends : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"data")]
    public List<Dividend> Datas { get; } = new List<Dividend>();

  }

  [global::ProtoBuf.ProtoContract()]
  public class ContinuousContract : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"symbol", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Symbol { get; set; } = "";

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"created_at", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public System.DateTime? CreatedAt { get; set; }

  }

  [global::ProtoBuf.ProtoContract()]
  public class ContinuousContracts : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"data")]
    public List<ContinuousContract> Datas { get; } = new List<ContinuousContract>();

  }

  /// <summary>
  /// ProtoMap writes string keys with 32-bit fixed float values as key/value entries. The
  /// dictionary is get-only, so decoding adds to the instance created here.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class Constituent : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"constituents")]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<string, float> Constituents { get; } = new Dictionary<string, float>();

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"created_at", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public System.DateTime? CreatedAt { get; set; }

  }

  [global::ProtoBuf.ProtoContract()]
  public class Constituents : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"data")]
    public List<Constituent> Datas { get; } = new List<Constituent>();

  }

  /// <summary>
  /// Three string lists, each written as repeated entries in list order. An empty list writes
  /// nothing.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class TradeTimeSection : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// No Name is given, so the field name comes from the member name secIds. Only number 1 matters
    /// on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public List<string> secIds{ get; } = new List<string>();

    [global::ProtoBuf.ProtoMember(2, Name = @"sections")]
    public List<string> Sections { get; } = new List<string>();

    [global::ProtoBuf.ProtoMember(3, Name = @"auctions")]
    public List<string> Auctions { get; } = new List<string>();

  }

  /// <summary>
  /// Combines an exchange list, one default section, a list of specific sections, a flag and two
  /// time strings. Defaults is null when absent, while the lists are always present but may be
  /// empty.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class ExchangeTradeTimeSection : global::ProtoBuf.IExtensible {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"exchange")]
    public List<string> Exchanges { get; } = new List<string>();

    /// <summary>
    /// Single nested TradeTimeSection. It stays null when field 2 is missing, unlike the list at
    /// field 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"defaults", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public TradeTimeSection Defaults { get; set; }

    [global::ProtoBuf.ProtoMember(3, Name = @"specific")]
    public List<TradeTimeSection> Specifics { get; } = new List<TradeTimeSection>();

    /// <summary>
    /// False is the default and is not written, so a missing flag reads as false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"crossday", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool Crossday { get; set; }

    /// <summary>
    /// Kept as free text with an empty default. Nothing in this class parses or checks its format.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"initializeAt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string initializeAt { get; set; } = "";

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"settlementAt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string settlementAt { get; set; } = "";

  }

  #endregion

}

#endregion Designer generated code
