#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using System.Collections.Generic;

namespace core.api {
  #region Messages
  /// <summary>
  /// Carries one algorithmic order: identifiers, instrument, order codes, prices and quantities,
  /// fill totals, algorithm settings, timestamps and two string maps. Declaration order and
  /// numbering differ, for example channel_id is 40 though it follows account_name at 3. Every
  /// number from 1 to 42 is taken, so a new member needs 43 or above. Reusing a number such as 30
  /// would make existing data decode as the wrong member.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class AlgoOrder : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Holds wire fields whose numbers this contract does not declare. It stays null until
    /// protobuf-net asks for it with createIfMissing set. Keeping it lets such fields be written
    /// back out when the object is serialized again instead of being dropped.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    /// <summary>
    /// Implemented explicitly, so the store is reachable only through an IExtensible reference. The
    /// helper creates the backing object through the ref parameter when createIfMissing is true,
    /// and otherwise returns the current value, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// String members start as an empty string, and DefaultValue tells protobuf-net that value is
    /// the default. An empty id is therefore left off the wire, and a decoded message without field
    /// 1 keeps the empty string rather than null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"strategy_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string StrategyId { get; set; } = "";

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"account_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountId { get; set; } = "";

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"account_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountName { get; set; } = "";

    /// <summary>
    /// Only the number counts on the wire. Order and ExecRpt give the same name the numbers 37 and
    /// 24, so values cannot be moved between these message types by field number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name = @"channel_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ChannelId { get; set; } = "";

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"cl_ord_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ClOrdId { get; set; } = "";

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string OrderId { get; set; } = "";

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"ex_ord_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ExOrdId { get; set; } = "";

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"symbol", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Symbol { get; set; } = "";

    /// <summary>
    /// TwosComplement writes a plain varint: a code such as 1 takes one byte, while a negative
    /// value such as -1 takes ten. Zero equals the implicit default and is not written, so a zero
    /// code and a missing one decode alike.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Side { get; set; }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"position_effect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PositionEffect { get; set; }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"position_side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PositionSide { get; set; }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"order_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OrderType { get; set; }

    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name = @"order_business", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OrderBusiness { get; set; }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"order_duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OrderDuration { get; set; }

    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"order_qualifier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OrderQualifier { get; set; }

    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"order_src", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OrderSrc { get; set; }

    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name = @"position_src", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PositionSrc { get; set; }

    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Status { get; set; }

    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"ord_rej_reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OrdRejReason { get; set; }

    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"ord_rej_reason_detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string OrdRejReasonDetail { get; set; } = "";

    /// <summary>
    /// Doubles without a DataFormat are written as fixed 64-bit values. That is eight bytes
    /// whatever the magnitude, with full double precision kept. A price of 0 matches the default
    /// and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"price")]
    public double Price { get; set; }

    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"stop_price")]
    public double StopPrice { get; set; }

    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"order_style", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OrderStyle { get; set; }

    /// <summary>
    /// A 64-bit varint, so quantities above int.MaxValue, such as 3000000000, still fit. Zero is
    /// left off the wire like the other numeric defaults.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Volume { get; set; }

    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"value")]
    public double Value { get; set; }

    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"percent")]
    public double Percent { get; set; }

    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"target_volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long TargetVolume { get; set; }

    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"target_value")]
    public double TargetValue { get; set; }

    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"target_percent")]
    public double TargetPercent { get; set; }

    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"filled_volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long FilledVolume { get; set; }

    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"filled_vwap")]
    public double FilledVwap { get; set; }

    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"filled_amount")]
    public double FilledAmount { get; set; }

    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name = @"filled_commission")]
    public double FilledCommission { get; set; }

    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"algo_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string AlgoName { get; set; } = "";

    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name = @"algo_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int AlgoStatus { get; set; }

    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name = @"algo_provider", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string AlgoProvider { get; set; } = "";

    /// <summary>
    /// ProtoMap writes the dictionary as repeated key/value entries under field 42. The property is
    /// get-only, so decoding adds entries to the dictionary created here instead of replacing it.
    /// Callers fill it with Add or the indexer rather than by assignment.
    /// </summary>
    [global::ProtoBuf.ProtoMember(42, Name = @"algo_params")]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<string, string> AlgoParams { get; } = new Dictionary<string, string>();

    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name = @"algo_param", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string AlgoParam { get; set; } = "";

    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name = @"algo_comment", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string AlgoComment { get; set; } = "";

    /// <summary>
    /// WellKnown encodes the DateTime as a google.protobuf.Timestamp of seconds and nanoseconds
    /// since the Unix epoch. The nullable type lets a missing time stay null instead of becoming a
    /// default date, and a null value is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"created_at", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public System.DateTime? CreatedAt { get; set; }

    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"updated_at", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public System.DateTime? UpdatedAt { get; set; }

    /// <summary>
    /// Get-only string map at field 39. Decoding into an instance that already has entries merges
    /// the incoming pairs into them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(39, Name = @"properties")]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<string, string> Properties { get; } = new Dictionary<string, string>();

  }

  /// <summary>
  /// Batch of AlgoOrder messages plus a string map. Each list element is written in order as its
  /// own field-1 entry. An empty list writes nothing, so an empty batch and a missing field look
  /// the same after decoding.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class AlgoOrders : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Unknown-field store, used the same way as in AlgoOrder.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// The C# name is Datas while the wire name is data. Renaming the property leaves the encoding
    /// unchanged, but changing number 1 breaks it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"data")]
    public List<AlgoOrder> Datas { get; } = new List<AlgoOrder>();

    [global::ProtoBuf.ProtoMember(2, Name = @"properties")]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<string, string> Properties { get; } = new Dictionary<string, string>();

  }

  /// <summary>
  /// Carries one plain order. It shares most member names with AlgoOrder but not all numbers:
  /// channel_id is 37 here against 40 there, and order_business is 34 against 37. The two types
  /// must therefore be converted property by property. Every number from 1 to 50 is taken, so a new
  /// member needs 51 or above.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class Order : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Unknown-field store, used the same way as in AlgoOrder.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"strategy_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string StrategyId { get; set; } = "";

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"account_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountId { get; set; } = "";

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"account_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountName { get; set; } = "";

    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name = @"channel_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ChannelId { get; set; } = "";

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"cl_ord_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ClOrdId { get; set; } = "";

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string OrderId { get; set; } = "";

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"ex_ord_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ExOrdId { get; set; } = "";

    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"algo_order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string AlgoOrderId { get; set; } = "";

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"symbol", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Symbol { get; set; } = "";

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Side { get; set; }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"position_effect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PositionEffect { get; set; }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"position_side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PositionSide { get; set; }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"order_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OrderType { get; set; }

    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name = @"order_business", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OrderBusiness { get; set; }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"order_duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OrderDuration { get; set; }

    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"order_qualifier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OrderQualifier { get; set; }

    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"order_src", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OrderSrc { get; set; }

    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name = @"position_src", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PositionSrc { get; set; }

    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Status { get; set; }

    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"ord_rej_reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OrdRejReason { get; set; }

    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"ord_rej_reason_detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string OrdRejReasonDetail { get; set; } = "";

    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"price")]
    public double Price { get; set; }

    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"stop_price")]
    public double StopPrice { get; set; }

    /// <summary>
    /// Numbered 50, the highest in this class, though declared among the prices. Moving
    /// declarations around is harmless, but renumbering is not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name = @"trigger_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int TriggerType { get; set; }

    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"order_style", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OrderStyle { get; set; }

    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Volume { get; set; }

    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"value")]
    public double Value { get; set; }

    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"percent")]
    public double Percent { get; set; }

    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"target_volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long TargetVolume { get; set; }

    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"target_value")]
    public double TargetValue { get; set; }

    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"target_percent")]
    public double TargetPercent { get; set; }

    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"filled_volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long FilledVolume { get; set; }

    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"filled_vwap")]
    public double FilledVwap { get; set; }

    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"filled_amount")]
    public double FilledAmount { get; set; }

    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name = @"filled_commission")]
    public double FilledCommission { get; set; }

    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"created_at", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public System.DateTime? CreatedAt { get; set; }

    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"updated_at", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public System.DateTime? UpdatedAt { get; set; }

    [global::ProtoBuf.ProtoMember(36, Name = @"properties")]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<string, string> Properties { get; } = new Dictionary<string, string>();

    /// <summary>
    /// A string with an empty default, so an unset value costs no bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name = @"debtsno", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Debtsno { get; set; } = "";

    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name = @"repay_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RepayType { get; set; }

    /// <summary>
    /// Buy members take numbers 40 to 43 and sell members 44 to 47, each group ordered as price,
    /// volume, filled volume and cancelled volume. Prices are fixed 64-bit doubles and volumes are
    /// 64-bit varints.
    /// </summary>
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name = @"buy_price")]
    public double BuyPrice { get; set; }

    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name = @"buy_volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long BuyVolume { get; set; }

    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name = @"buy_filled_volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long BuyFilledVolume { get; set; }

    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name = @"buy_cancelled_volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long BuyCancelledVolume { get; set; }

    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name = @"sell_price")]
    public double SellPrice { get; set; }

    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name = @"sell_volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long SellVolume { get; set; }

    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name = @"sell_filled_volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long SellFilledVolume { get; set; }

    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name = @"sell_cancelled_volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long SellCancelledVolume { get; set; }

    /// <summary>
    /// Despite the name, this is a double written as a fixed 64-bit value, not a 32-bit float.
    /// </summary>
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name = @"float_br")]
    public double FloatBr { get; set; }

    /// <summary>
    /// Varint integer code; 0 is the implicit default and is left off the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name = @"order_auto_fill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OrderAutoFill { get; set; }

  }

  /// <summary>
  /// Batch of Order messages, with an integer flag at field 2 and a string map at field 3. The flag
  /// is a varint, so 0 is not written and reads back as 0 when absent.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class Orders : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Unknown-field store, used the same way as in AlgoOrder.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"data")]
    public List<Order> Datas { get; } = new List<Order>();

    /// <summary>
    /// Stored as an int rather than a bool, so values other than 0 and 1 pass through unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"is_combined", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int IsCombined { get; set; }

    [global::ProtoBuf.ProtoMember(3, Name = @"properties")]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<string, string> Properties { get; } = new Dictionary<string, string>();

  }

  /// <summary>
  /// Carries one execution report. Numbers for shared names differ from Order: side is 11 here but
  /// 8 there, price is 15 against 18, and created_at is 18 against 30. Bytes of one type therefore
  /// cannot be decoded as the other. The highest number used is 24, at channel_id.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class ExecRpt : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Unknown-field store, used the same way as in AlgoOrder.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"strategy_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string StrategyId { get; set; } = "";

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"account_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountId { get; set; } = "";

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"account_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountName { get; set; } = "";

    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"channel_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ChannelId { get; set; } = "";

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"cl_ord_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ClOrdId { get; set; } = "";

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"order_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string OrderId { get; set; } = "";

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"exec_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ExecId { get; set; } = "";

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"symbol", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Symbol { get; set; } = "";

    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"order_business", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OrderBusiness { get; set; }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"position_effect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int PositionEffect { get; set; }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"side", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Side { get; set; }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"ord_rej_reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int OrdRejReason { get; set; }

    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"ord_rej_reason_detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string OrdRejReasonDetail { get; set; } = "";

    /// <summary>
    /// Varint code at field 14. A zero code is indistinguishable from an unset one after decoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"exec_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ExecType { get; set; }

    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"price")]
    public double Price { get; set; }

    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Volume { get; set; }

    /// <summary>
    /// Amount, commission and cost are fixed 64-bit doubles. Their numbers 17, 19 and 20 skip 18,
    /// which belongs to created_at.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"amount")]
    public double Amount { get; set; }

    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"commission")]
    public double Commission { get; set; }

    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"cost")]
    public double Cost { get; set; }

    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"created_at", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public System.DateTime? CreatedAt { get; set; }

    /// <summary>
    /// A 64-bit varint, so values beyond int.MaxValue, such as 3000000000, fit. Zero is not
    /// written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"sno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Sno { get; set; }

    /// <summary>
    /// Get-only string map at field 23. Decoding adds pairs to the existing dictionary.
    /// </summary>
    [global::ProtoBuf.ProtoMember(23, Name = @"properties")]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<string, string> Properties { get; } = new Dictionary<string, string>();

  }

  #endregion

}

#endregion Designer generated code
