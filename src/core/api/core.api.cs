/*
 * Defines the protobuf-net message contracts for a trading API: account descriptions, connection
 * channels and addresses, connection statuses, cash balances, positions, a query filter, errors
 * and log records. Each class marks its properties with ProtoMember tags, and the tag number, not
 * the C# name or declaration order, identifies a field on the wire. Envelope classes such as
 * Cashes, Positions, Accounts and ExecRpts hold one repeated field tagged 1, so a list of records
 * travels as a single message. Every class implements IExtensible and keeps fields it does not
 * recognise, so they survive a decode and re-encode. Messages nest by reference: AccountConnection
 * carries an Account, Account carries an AccountInfo, and AccountStatus carries a
 * ConnectionStatus, which may carry an Error.
 */
namespace core.api
{
  
  /// <summary>
  /// Wraps a repeated field of ExecRpt values under tag 1, so several of them can be sent as one
  /// message.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class ExecRpts : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Stores fields that arrive with tags this class does not declare. protobuf-net fills this
    /// store while reading and writes its contents back when the object is serialized. As a result,
    /// data from a sender with a wider contract is not dropped on a round trip.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    /// <summary>
    /// This is the explicit IExtensible implementation. The Extensible helper creates the store
    /// only when createIfMissing is true. Otherwise it returns whatever store exists, which may be
    /// null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    /// <summary>
    /// The list is get-only and created empty, so it is never null. protobuf-net adds decoded items
    /// to this existing list, and an empty list writes nothing for tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"data")]
    public System.Collections.Generic.List<core.api.ExecRpt> Datas { get; } = new System.Collections.Generic.List<core.api.ExecRpt>();
  
  }
  /// <summary>
  /// Cash snapshot of one account: money figures as doubles, running totals, amounts of the last
  /// change, the change reason and event, and timestamps. Tags are not in declaration order (29
  /// follows 6, and 22 follows 9). This has no effect, because the wire identifies each value by
  /// tag alone.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class Cash : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    /// <summary>
    /// DefaultValue("") matches the initializer, so protobuf-net treats an empty id as the default
    /// and omits it when writing. A message read without this field leaves it as "" rather than
    /// null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"account_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountId { get; set; } = "";
    
    [global::ProtoBuf.ProtoMember(2, Name=@"account_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountName { get; set; } = "";
    
    /// <summary>
    /// Currency is a plain int with no enum applied, so any numeric code passes through unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"currency")]
    public int Currency { get; set; }
    
    /// <summary>
    /// Numeric fields without an explicit default use protobuf-net's implicit zero default. A value
    /// of 0 is not written, and a missing field reads back as 0, so zero and absent cannot be told
    /// apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"nav")]
    public double Nav { get; set; }
    
    [global::ProtoBuf.ProtoMember(5, Name=@"pnl")]
    public double Pnl { get; set; }
    
    [global::ProtoBuf.ProtoMember(6, Name=@"fpnl")]
    public double Fpnl { get; set; }
    
    /// <summary>
    /// Tag 29 sits out of sequence here and must keep its number. Renumbering it would make peers
    /// on the old and new tags read the value under the wrong property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(29, Name=@"fpnl_diluted")]
    public double FpnlDiluted { get; set; }
    
    [global::ProtoBuf.ProtoMember(7, Name=@"frozen")]
    public double Frozen { get; set; }
    
    [global::ProtoBuf.ProtoMember(8, Name=@"order_frozen")]
    public double OrderFrozen { get; set; }
    
    [global::ProtoBuf.ProtoMember(9, Name=@"available")]
    public double Available { get; set; }
    
    /// <summary>
    /// Balance and MarketValue use tags 22 and 23, after the timestamps at 20 and 21. A new field
    /// must take a tag not used anywhere in the class, such as one above 29.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, Name=@"balance")]
    public double Balance { get; set; }
    
    [global::ProtoBuf.ProtoMember(23, Name=@"market_value")]
    public double MarketValue { get; set; }
    
    [global::ProtoBuf.ProtoMember(10, Name=@"cum_inout")]
    public double CumInout { get; set; }
    
    [global::ProtoBuf.ProtoMember(11, Name=@"cum_trade")]
    public double CumTrade { get; set; }
    
    [global::ProtoBuf.ProtoMember(12, Name=@"cum_pnl")]
    public double CumPnl { get; set; }
    
    [global::ProtoBuf.ProtoMember(13, Name=@"cum_commission")]
    public double CumCommission { get; set; }
    
    [global::ProtoBuf.ProtoMember(14, Name=@"last_trade")]
    public double LastTrade { get; set; }
    
    [global::ProtoBuf.ProtoMember(15, Name=@"last_pnl")]
    public double LastPnl { get; set; }
    
    [global::ProtoBuf.ProtoMember(16, Name=@"last_commission")]
    public double LastCommission { get; set; }
    
    [global::ProtoBuf.ProtoMember(17, Name=@"last_inout")]
    public double LastInout { get; set; }
    
    /// <summary>
    /// ChangeReason is an untyped int. The class attaches no meaning to the codes and only carries
    /// the number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, Name=@"change_reason")]
    public int ChangeReason { get; set; }
    
    [global::ProtoBuf.ProtoMember(19, Name=@"change_event_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ChangeEventId { get; set; } = "";
    
    /// <summary>
    /// The WellKnown format encodes the time as a google.protobuf.Timestamp. Because the type is
    /// nullable, an absent timestamp reads back as null instead of DateTime.MinValue, and a null
    /// value is simply not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, Name=@"created_at", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public System.DateTime? CreatedAt { get; set; }
    
    [global::ProtoBuf.ProtoMember(21, Name=@"updated_at", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public System.DateTime? UpdatedAt { get; set; }
    
    /// <summary>
    /// Long and short market values use tags 24 and 25. The class enforces no relation between them
    /// and MarketValue.
    /// </summary>
    [global::ProtoBuf.ProtoMember(24, Name=@"market_value_long")]
    public double MarketValueLong { get; set; }
    
    [global::ProtoBuf.ProtoMember(25, Name=@"market_value_short")]
    public double MarketValueShort { get; set; }
    
    [global::ProtoBuf.ProtoMember(26, Name=@"channel_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ChannelId { get; set; } = "";
    
    [global::ProtoBuf.ProtoMember(27, Name=@"used_bail")]
    public double UsedBail { get; set; }
    
    [global::ProtoBuf.ProtoMember(28, Name=@"enable_bail")]
    public double EnableBail { get; set; }
  
  }
  /// <summary>
  /// List envelope for Cash records, with the same shape as ExecRpts: one repeated field tagged 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class Cashes : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    /// <summary>
    /// Each Cash is written as its own length-delimited entry under tag 1, and decoding appends the
    /// entries in wire order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"data")]
    public System.Collections.Generic.List<core.api.Cash> Datas { get; } = new System.Collections.Generic.List<core.api.Cash>();
  
  }
  /// <summary>
  /// Holding of one symbol in one account: quantities as longs, prices and profit figures as
  /// doubles, change metadata, timestamps and a string property map. No member uses tags 4 or 5, so
  /// anything sent under those tags lands in the extension store instead of a property.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class Position : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    [global::ProtoBuf.ProtoMember(1, Name=@"account_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountId { get; set; } = "";
    
    [global::ProtoBuf.ProtoMember(2, Name=@"account_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountName { get; set; } = "";
    
    [global::ProtoBuf.ProtoMember(3, Name=@"symbol")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Symbol { get; set; } = "";
    
    /// <summary>
    /// Side is a raw int. This class applies no enum or range check to it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"side")]
    public int Side { get; set; }
    
    /// <summary>
    /// Quantities are long and prices are double, so a product such as Volume * Price is computed
    /// in double. For example, 300 * 10.5 gives 3150.0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name=@"volume")]
    public long Volume { get; set; }
    
    [global::ProtoBuf.ProtoMember(8, Name=@"volume_today")]
    public long VolumeToday { get; set; }
    
    /// <summary>
    /// Three average-price variants sit under tags 9, 26 and 29. The class stores each one
    /// independently and derives none from another.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, Name=@"vwap")]
    public double Vwap { get; set; }
    
    [global::ProtoBuf.ProtoMember(26, Name=@"vwap_diluted")]
    public double VwapDiluted { get; set; }
    
    [global::ProtoBuf.ProtoMember(29, Name=@"vwap_open")]
    public double VwapOpen { get; set; }
    
    [global::ProtoBuf.ProtoMember(10, Name=@"amount")]
    public double Amount { get; set; }
    
    [global::ProtoBuf.ProtoMember(11, Name=@"price")]
    public double Price { get; set; }
    
    [global::ProtoBuf.ProtoMember(12, Name=@"fpnl")]
    public double Fpnl { get; set; }
    
    [global::ProtoBuf.ProtoMember(34, Name=@"fpnl_diluted")]
    public double FpnlDiluted { get; set; }
    
    [global::ProtoBuf.ProtoMember(30, Name=@"fpnl_open")]
    public double FpnlOpen { get; set; }
    
    [global::ProtoBuf.ProtoMember(13, Name=@"cost")]
    public double Cost { get; set; }
    
    /// <summary>
    /// OrderFrozen is a long here but a double in Cash. The two classes share the field name, not
    /// the type, so code copying between them must convert.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, Name=@"order_frozen")]
    public long OrderFrozen { get; set; }
    
    [global::ProtoBuf.ProtoMember(15, Name=@"order_frozen_today")]
    public long OrderFrozenToday { get; set; }
    
    [global::ProtoBuf.ProtoMember(16, Name=@"available")]
    public long Available { get; set; }
    
    [global::ProtoBuf.ProtoMember(17, Name=@"available_today")]
    public long AvailableToday { get; set; }
    
    [global::ProtoBuf.ProtoMember(28, Name=@"available_now")]
    public long AvailableNow { get; set; }
    
    [global::ProtoBuf.ProtoMember(27, Name=@"market_value")]
    public double MarketValue { get; set; }
    
    [global::ProtoBuf.ProtoMember(18, Name=@"last_price")]
    public double LastPrice { get; set; }
    
    [global::ProtoBuf.ProtoMember(19, Name=@"last_volume")]
    public long LastVolume { get; set; }
    
    /// <summary>
    /// LastInout is a long here but a double in Cash, another name shared with a different type.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, Name=@"last_inout")]
    public long LastInout { get; set; }
    
    [global::ProtoBuf.ProtoMember(21, Name=@"change_reason")]
    public int ChangeReason { get; set; }
    
    [global::ProtoBuf.ProtoMember(22, Name=@"change_event_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ChangeEventId { get; set; } = "";
    
    [global::ProtoBuf.ProtoMember(24, Name=@"created_at", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public System.DateTime? CreatedAt { get; set; }
    
    [global::ProtoBuf.ProtoMember(25, Name=@"updated_at", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public System.DateTime? UpdatedAt { get; set; }
    
    /// <summary>
    /// HasDividend is an int rather than a bool, so values other than 0 and 1 are carried as they
    /// are.
    /// </summary>
    [global::ProtoBuf.ProtoMember(23, Name=@"has_dividend")]
    public int HasDividend { get; set; }
    
    [global::ProtoBuf.ProtoMember(33, Name=@"channel_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ChannelId { get; set; } = "";
    
    /// <summary>
    /// A proto map of string to string, get-only and never null. protobuf-net writes each pair as a
    /// key/value entry under tag 31, and Dictionary gives no guaranteed pair order when writing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(31, Name=@"properties")]
    [global::ProtoBuf.ProtoMap]
    public System.Collections.Generic.Dictionary<string, string> Properties { get; } = new System.Collections.Generic.Dictionary<string, string>();
    
    /// <summary>
    /// CoveredFlag is an int flag with no enum attached.
    /// </summary>
    [global::ProtoBuf.ProtoMember(32, Name=@"covered_flag")]
    public int CoveredFlag { get; set; }
  
  }
  /// <summary>
  /// List envelope for Position records under tag 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class Positions : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    /// <summary>
    /// The list is get-only and never null. Decoding into an object that already holds entries
    /// appends to them rather than replacing them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"data")]
    public System.Collections.Generic.List<core.api.Position> Datas { get; } = new System.Collections.Generic.List<core.api.Position>();
  
  }
  /// <summary>
  /// Describes an account: identity, display text, timestamps, the exchanges and security type
  /// codes it covers, and a nested AccountInfo.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class Account : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    [global::ProtoBuf.ProtoMember(1, Name=@"account_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountId { get; set; } = "";
    
    [global::ProtoBuf.ProtoMember(2, Name=@"account_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountName { get; set; } = "";
    
    [global::ProtoBuf.ProtoMember(3, Name=@"title")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Title { get; set; } = "";
    
    [global::ProtoBuf.ProtoMember(4, Name=@"intro")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Intro { get; set; } = "";
    
    [global::ProtoBuf.ProtoMember(5, Name=@"comment")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Comment { get; set; } = "";
    
    [global::ProtoBuf.ProtoMember(6, Name=@"created_at", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public System.DateTime? CreatedAt { get; set; }
    
    [global::ProtoBuf.ProtoMember(7, Name=@"updated_at", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public System.DateTime? UpdatedAt { get; set; }
    
    /// <summary>
    /// Exchanges is get-only and starts empty. Each decoded string is appended in wire order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name=@"exchanges")]
    public System.Collections.Generic.List<string> Exchanges { get; } = new System.Collections.Generic.List<string>();
    
    /// <summary>
    /// SecTypes is a settable array with no initializer, so it starts as null and callers must
    /// check for null before enumerating it. Without IsPacked, each element is written under its
    /// own tag 9, unlike AccountChannel.SecTypes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, Name=@"sec_types")]
    public int[] SecTypes { get; set; }
    
    /// <summary>
    /// Info is a nested message and stays null when tag 10 is absent, so reading Info.Appid needs a
    /// null check.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name=@"info")]
    public core.api.AccountInfo Info { get; set; }
  
  }
  /// <summary>
  /// Extra account settings: an app id, an active flag and a free-form property map under tag 99.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class AccountInfo : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    /// <summary>
    /// Appid is tag 2 and IsActive is tag 1. Declaring them in the other order has no effect on the
    /// wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"appid")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Appid { get; set; } = "";
    
    /// <summary>
    /// Under the implicit zero default, false is not written. A missing field and an explicit false
    /// therefore read back the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"is_active")]
    public bool IsActive { get; set; }
    
    /// <summary>
    /// Tag 99 leaves a wide gap after tags 1 and 2. New fields can take any unused number in
    /// between.
    /// </summary>
    [global::ProtoBuf.ProtoMember(99, Name=@"properties")]
    [global::ProtoBuf.ProtoMap]
    public System.Collections.Generic.Dictionary<string, string> Properties { get; } = new System.Collections.Generic.Dictionary<string, string>();
  
  }
  /// <summary>
  /// List envelope for Account records under tag 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class Accounts : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    [global::ProtoBuf.ProtoMember(1, Name=@"data")]
    public System.Collections.Generic.List<core.api.Account> Datas { get; } = new System.Collections.Generic.List<core.api.Account>();
  
  }
  /// <summary>
  /// Pairs an account id, name and channel id with a nested ConnectionStatus message.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class AccountStatus : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    [global::ProtoBuf.ProtoMember(1, Name=@"account_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountId { get; set; } = "";
    
    [global::ProtoBuf.ProtoMember(2, Name=@"account_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountName { get; set; } = "";
    
    /// <summary>
    /// Status is a nested message, not an enum, and is null when tag 3 is absent. The actual state
    /// code sits inside it as ConnectionStatus.state.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"status")]
    public core.api.ConnectionStatus Status { get; set; }
    
    [global::ProtoBuf.ProtoMember(4, Name=@"channel_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ChannelId { get; set; } = "";
  
  }
  /// <summary>
  /// List envelope for AccountStatus records under tag 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class AccountStatuses : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    [global::ProtoBuf.ProtoMember(1, Name=@"data")]
    public System.Collections.Generic.List<core.api.AccountStatus> Datas { get; } = new System.Collections.Generic.List<core.api.AccountStatus>();
  
  }
  /// <summary>
  /// Describes a connection channel: display text, type and mode codes, exchanges and security
  /// types served, candidate addresses, connection settings and properties, an SSL flag and tags.
  /// The three nested enums give names to numeric codes. However, channel_type and mode are
  /// declared as int, so converting between the codes and the enums is always an explicit cast.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class AccountChannel : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    /// <summary>
    /// Names for channel_type values. ChannelTypeUnknown is 0, which is also what a missing field
    /// decodes to.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum ChannelType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"ChannelType_Unknown")]
      ChannelTypeUnknown = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ChannelType_Normal")]
      ChannelTypeNormal = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ChannelType_Credit")]
      ChannelTypeCredit = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ChannelType_Future")]
      ChannelTypeFuture = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ChannelType_Option")]
      ChannelTypeOption = 4,
    }
      
    /// <summary>
    /// Names for the mode codes. An unset mode reads as 0, which is ModeUnknown.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum Mode
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"Mode_Unknown")]
      ModeUnknown = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Mode_Local")]
      ModeLocal = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Mode_Remote")]
      ModeRemote = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Mode_RemoteShare")]
      ModeRemoteShare = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Mode_LocalPipe")]
      ModeLocalPipe = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Mode_Natsgw")]
      ModeNatsgw = 5,
    }
      
    /// <summary>
    /// Type values 0 to 2. No property in this class is declared with this enum, so here it is only
    /// a set of named constants.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum Type
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"Type_Unknown")]
      TypeUnknown = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Type_Simulate")]
      TypeSimulate = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"Type_Live")]
      TypeLive = 2,
    }
  
    [global::ProtoBuf.ProtoMember(1, Name=@"channel_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ChannelId { get; set; } = "";
    
    [global::ProtoBuf.ProtoMember(2, Name=@"title")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Title { get; set; } = "";
    
    [global::ProtoBuf.ProtoMember(3, Name=@"intro")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Intro { get; set; } = "";
    
    /// <summary>
    /// channel_type stores the raw int, not a ChannelType, so a value outside 0 to 4 survives
    /// decoding unchanged. Compare it with (int)ChannelType.ChannelTypeCredit, or cast the other
    /// way. With no Name given, the proto field name comes from the property name.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15)]
    public int channel_type { get; set; }
    
    /// <summary>
    /// mode is tag 4 and is also a raw int. For example, a stored 5 casts to Mode.ModeNatsgw, while
    /// 9 casts to an unnamed Mode value rather than failing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4)]
    public int mode { get; set; }
    
    [global::ProtoBuf.ProtoMember(13, Name=@"logo")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Logo { get; set; } = "";
    
    [global::ProtoBuf.ProtoMember(5, Name=@"exchanges")]
    public System.Collections.Generic.List<string> Exchanges { get; } = new System.Collections.Generic.List<string>();
    
    /// <summary>
    /// IsPacked writes all codes as one length-delimited block under tag 6. For example, {1, 2}
    /// takes one tag byte, one length byte and two value bytes, four bytes in all. The array starts
    /// as null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name=@"sec_types", IsPacked=true)]
    public int[] SecTypes { get; set; }
    
    /// <summary>
    /// Candidate addresses, kept in the order received. ConnAddrFixed is a separate flag, and the
    /// list itself carries no selection.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name=@"conn_addr")]
    public System.Collections.Generic.List<core.api.ConnectionAddress> ConnAddrs { get; } = new System.Collections.Generic.List<core.api.ConnectionAddress>();
    
    [global::ProtoBuf.ProtoMember(8, Name=@"conn_addr_fixed")]
    public bool ConnAddrFixed { get; set; }
    
    /// <summary>
    /// String settings map under tag 9, never null. Keys use the default ordinal string comparison,
    /// so "Host" and "host" are different entries.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, Name=@"conn_conf")]
    [global::ProtoBuf.ProtoMap]
    public System.Collections.Generic.Dictionary<string, string> ConnConfs { get; } = new System.Collections.Generic.Dictionary<string, string>();
    
    [global::ProtoBuf.ProtoMember(10, Name=@"conn_type")]
    public int ConnType { get; set; }
    
    /// <summary>
    /// Maps a key to a full Property message, which has its own Key, Name, Index and Visible.
    /// Nothing here ties the map key to Property.Key, so the two can differ.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, Name=@"conn_properties")]
    [global::ProtoBuf.ProtoMap]
    public System.Collections.Generic.Dictionary<string, core.api.Property> ConnProperties { get; } = new System.Collections.Generic.Dictionary<string, core.api.Property>();
    
    [global::ProtoBuf.ProtoMember(12, Name=@"conn_ssl")]
    public bool ConnSsl { get; set; }
    
    /// <summary>
    /// Free-form tag strings, get-only and never null, appended in wire order on decode.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, Name=@"tags")]
    public System.Collections.Generic.List<string> Tags { get; } = new System.Collections.Generic.List<string>();
  
  }
  /// <summary>
  /// List envelope for AccountChannel records under tag 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class AccountChannels : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    [global::ProtoBuf.ProtoMember(1, Name=@"data")]
    public System.Collections.Generic.List<core.api.AccountChannel> Datas { get; } = new System.Collections.Generic.List<core.api.AccountChannel>();
  
  }
  /// <summary>
  /// Binds an Account to a channel id, with the addresses, properties and connection type code used
  /// for that pairing.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class AccountConnection : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    /// <summary>
    /// Account is null when tag 1 is absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"account")]
    public core.api.Account Account { get; set; }
    
    [global::ProtoBuf.ProtoMember(2, Name=@"channel_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ChannelId { get; set; } = "";
    
    /// <summary>
    /// Uses the same ConnectionAddress shape as AccountChannel.ConnAddrs. This list is independent
    /// of the channel's own list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"conn_addr")]
    public System.Collections.Generic.List<core.api.ConnectionAddress> ConnAddrs { get; } = new System.Collections.Generic.List<core.api.ConnectionAddress>();
    
    [global::ProtoBuf.ProtoMember(4, Name=@"conn_properties")]
    [global::ProtoBuf.ProtoMap]
    public System.Collections.Generic.Dictionary<string, core.api.Property> ConnProperties { get; } = new System.Collections.Generic.Dictionary<string, core.api.Property>();
    
    [global::ProtoBuf.ProtoMember(5, Name=@"conn_type")]
    public int ConnType { get; set; }
  
  }
  /// <summary>
  /// List envelope for AccountConnection records under tag 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class AccountConnections : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    [global::ProtoBuf.ProtoMember(1, Name=@"data")]
    public System.Collections.Generic.List<core.api.AccountConnection> Datas { get; } = new System.Collections.Generic.List<core.api.AccountConnection>();
  
  }
  /// <summary>
  /// A keyed setting with a value, a display name, an ordering index and a visibility flag.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class Property : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    [global::ProtoBuf.ProtoMember(1, Name=@"key")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Key { get; set; } = "";
    
    [global::ProtoBuf.ProtoMember(2, Name=@"val")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Val { get; set; } = "";
    
    [global::ProtoBuf.ProtoMember(3, Name=@"name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Name { get; set; } = "";
    
    /// <summary>
    /// Index has a zero default, so two properties both left at 0 cannot be ordered by Index alone.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"index")]
    public int Index { get; set; }
    
    /// <summary>
    /// Visible defaults to false and is omitted from the wire in that case.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"visible")]
    public bool Visible { get; set; }
  
  }
  /// <summary>
  /// Query options: field list, filter expression, sort, limit, paging and a date range. All are
  /// carried as plain strings or ints, and none is parsed here.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class Filter : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    [global::ProtoBuf.ProtoMember(1, Name=@"fields")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Fields { get; set; } = "";
    
    /// <summary>
    /// The property is named filter in lower case, like the class name. On the wire it is tag 2,
    /// and its proto field name comes from the property name.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string filter { get; set; } = "";
    
    [global::ProtoBuf.ProtoMember(3, Name=@"sort")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Sort { get; set; } = "";
    
    /// <summary>
    /// Limit, Page and Pagesize default to 0 and are then not written. The class defines no meaning
    /// for 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"limit")]
    public int Limit { get; set; }
    
    [global::ProtoBuf.ProtoMember(5, Name=@"page")]
    public int Page { get; set; }
    
    [global::ProtoBuf.ProtoMember(6, Name=@"pagesize")]
    public int Pagesize { get; set; }
    
    /// <summary>
    /// Dates are strings, so their format is agreed between whoever builds the filter and whoever
    /// reads it. No DateTime conversion happens here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name=@"fromdate")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Fromdate { get; set; } = "";
    
    [global::ProtoBuf.ProtoMember(8, Name=@"todate")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Todate { get; set; } = "";
  
  }
  /// <summary>
  /// Error report with a numeric code, a type string and an info text.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class Error : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    /// <summary>
    /// Code 0 is the implicit default and is not written, so a zero code and a missing code are the
    /// same on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"code")]
    public int Code { get; set; }
    
    [global::ProtoBuf.ProtoMember(2, Name=@"type")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Type { get; set; } = "";
    
    [global::ProtoBuf.ProtoMember(3, Name=@"info")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Info { get; set; } = "";
  
  }
  /// <summary>
  /// One connection target: a title, a string map of addresses, a list of site strings and an id.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class ConnectionAddress : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    [global::ProtoBuf.ProtoMember(1, Name=@"title")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Title { get; set; } = "";
    
    /// <summary>
    /// The map is named address on the wire and exposed as Addresses. It is get-only and never
    /// null, and its keys compare ordinally.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"address")]
    [global::ProtoBuf.ProtoMap]
    public System.Collections.Generic.Dictionary<string, string> Addresses { get; } = new System.Collections.Generic.Dictionary<string, string>();
    
    [global::ProtoBuf.ProtoMember(3, Name=@"sites")]
    public System.Collections.Generic.List<string> Sites { get; } = new System.Collections.Generic.List<string>();
    
    [global::ProtoBuf.ProtoMember(4, Name=@"id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Id { get; set; } = "";
  
  }
  /// <summary>
  /// Carries a connection state code and, optionally, an Error.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class ConnectionStatus : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    /// <summary>
    /// State names run from 0 (StateUNKNOWN) to 6 (StateERROR).
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum State
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"State_UNKNOWN")]
      StateUNKNOWN = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"State_CONNECTING")]
      StateCONNECTING = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"State_CONNECTED")]
      StateCONNECTED = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"State_LOGGEDIN")]
      StateLOGGEDIN = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"State_DISCONNECTING")]
      StateDISCONNECTING = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"State_DISCONNECTED")]
      StateDISCONNECTED = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"State_ERROR")]
      StateERROR = 6,
    }
  
    /// <summary>
    /// state is the raw int. For example, 3 casts to State.StateLOGGEDIN, and an absent field reads
    /// as 0, which is StateUNKNOWN.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    public int state { get; set; }
    
    /// <summary>
    /// Error is null when tag 2 is absent, so check it before reading Code or Info.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"error")]
    public core.api.Error Error { get; set; }
  
  }
  /// <summary>
  /// Log record with a source, level, message text, owner id and creation time.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class Log : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    [global::ProtoBuf.ProtoMember(1, Name=@"source")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Source { get; set; } = "";
    
    /// <summary>
    /// Level is a free string, not an enum, so any spelling is carried unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"level")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Level { get; set; } = "";
    
    [global::ProtoBuf.ProtoMember(3, Name=@"msg")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Msg { get; set; } = "";
    
    [global::ProtoBuf.ProtoMember(4, Name=@"owner_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string OwnerId { get; set; } = "";
    
    /// <summary>
    /// Null when no time was set or received. Otherwise it is encoded as a
    /// google.protobuf.Timestamp.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"created_at", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public System.DateTime? CreatedAt { get; set; }
  
  }

}
