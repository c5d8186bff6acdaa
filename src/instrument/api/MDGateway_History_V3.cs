/*
 * Defines protobuf-net message contracts for fetching instrument lists and trade calendars; the
 * classes hold data and contain no logic beyond the extension hook. Each request carries lookup
 * values plus one boolean include flag. Each response returns a download URL and an integer expiry
 * next to optional inline data. GetLatestInstrumentsRsp nests an InstrumentsIncrement and an
 * InstrumentsSnapshot, each wrapping a repeated list of Symbol messages, while
 * GetLatestTradeCalendarRsp nests a TradeCalendar of repeated TradeDate entries. Both GetLatest
 * request and response pairs put their shared string fields under the same tag numbers.
 */
namespace instrument.api
{
  [global::ProtoBuf.ProtoContract()]
  public class InstrumentsSnapshot : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds wire fields whose tag numbers this contract does not declare, so protobuf-net can
    /// write them back out when the object is serialized again instead of dropping them; every
    /// message below repeats this pattern.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    /// <summary>
    /// protobuf-net calls this to reach that store: with createIfMissing false it can hand back
    /// null, and with true it allocates the holder in place through the ref argument.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// The tag number, not the property name, identifies the field on the wire, so renumbering any
    /// ProtoMember breaks compatibility with peers using this schema. The empty DefaultValue
    /// matches the initializer, so an empty id is skipped when writing and an absent one reads back
    /// as empty rather than null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"snapshot_id", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SnapshotId { get; set; } = "";

    /// <summary>
    /// WellKnown encodes the DateTime as a google.protobuf.Timestamp message; because the property
    /// is nullable, it stays null when the field is absent instead of becoming DateTime.MinValue.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"snapshot_time", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public global::System.DateTime? SnapshotTime { get; set; }

    /// <summary>
    /// The getter-only list is created up front, and protobuf-net appends each decoded repeated
    /// element to this instance, so the property is never null and an empty list writes no
    /// elements.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name = @"data")]
    public global::System.Collections.Generic.List<Symbol> Datas { get; } = new global::System.Collections.Generic.List<Symbol>();
  }

  [global::ProtoBuf.ProtoContract()]
  public class InstrumentsIncrement : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// This carries the same tag-1 id as the snapshot class, but an increment has no timestamp
    /// field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"snapshot_id", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SnapshotId { get; set; } = "";

    [global::ProtoBuf.ProtoMember(2, Name = @"data")]
    public global::System.Collections.Generic.List<Symbol> Datas { get; } = new global::System.Collections.Generic.List<Symbol>();
  }

  [global::ProtoBuf.ProtoContract()]
  public class GetLatestInstrumentsReq : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"snapshot_id", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SnapshotId { get; set; } = "";

    /// <summary>
    /// This is empty by default and skipped when writing; the response message returns a string
    /// under the same tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"increment_data_sha1", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string IncrementDataSha1 { get; set; } = "";

    /// <summary>
    /// Tag 4 follows tag 2, and tag 3 is unused in this contract; when the flag is absent on the
    /// wire it reads back as false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name = @"include_snapshot_data")]
    public bool IncludeSnapshotData { get; set; }
  }

  [global::ProtoBuf.ProtoContract()]
  public class GetLatestInstrumentsRsp : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"snapshot_id", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string SnapshotId { get; set; } = "";

    [global::ProtoBuf.ProtoMember(2, Name = @"increment_data_sha1", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string IncrementDataSha1 { get; set; } = "";

    [global::ProtoBuf.ProtoMember(3, Name = @"download_url", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string DownloadUrl { get; set; } = "";

    /// <summary>
    /// This is a bare integer with no unit stated in the contract; when absent it reads as 0, which
    /// a reader cannot tell apart from an explicit 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name = @"expires_in")]
    public int ExpiresIn { get; set; }

    /// <summary>
    /// Nested message properties stay null when their field is missing from the payload, so readers
    /// must null-check IncrementData and SnapshotData separately; either, both or neither may be
    /// set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name = @"increment_data")]
    public InstrumentsIncrement IncrementData { get; set; }

    [global::ProtoBuf.ProtoMember(6, Name = @"snapshot_data")]
    public InstrumentsSnapshot SnapshotData { get; set; }

  }

  /// <summary>
  /// This is one calendar entry whose three date fields are plain strings; the contract imposes no
  /// format on them, so parsing is left to the reader.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class TradeDate : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"date", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Date { get; set; } = "";

    [global::ProtoBuf.ProtoMember(2, Name = @"is_trade_date")]
    public bool IsTradeDate { get; set; }

    [global::ProtoBuf.ProtoMember(3, Name = @"pre_trade_date", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string PreTradeDate { get; set; } = "";

    [global::ProtoBuf.ProtoMember(4, Name = @"next_trade_date", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string NextTradeDate { get; set; } = "";
  }


  [global::ProtoBuf.ProtoContract()]
  public class TradeCalendar : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// These are the repeated TradeDate entries in wire order; nothing here sorts them or enforces
    /// unique dates.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"dates")]
    public global::System.Collections.Generic.List<TradeDate> Dates { get; } = new global::System.Collections.Generic.List<TradeDate>();
  }

  [global::ProtoBuf.ProtoContract()]
  public class GetHistoryInstrumentsByYearReq : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"symbol", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Symbol { get; set; } = "";

    /// <summary>
    /// The year is a plain int with no range check, and an absent field reads as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"year")]
    public int Year { get; set; }

    [global::ProtoBuf.ProtoMember(3, Name = @"include_data")]
    public bool IncludeData { get; set; }
  }

  [global::ProtoBuf.ProtoContract()]
  public class GetHistoryInstrumentsByYearRsp : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"sha1", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Sha1 { get; set; } = "";

    [global::ProtoBuf.ProtoMember(2, Name = @"download_url", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string DownloadUrl { get; set; } = "";

    [global::ProtoBuf.ProtoMember(3, Name = @"expires_in")]
    public int ExpiresIn { get; set; }

    /// <summary>
    /// This is filled only from elements present on the wire and is otherwise an empty list, never
    /// null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name = @"data")]
    public global::System.Collections.Generic.List<Symbol> Datas { get; } = new global::System.Collections.Generic.List<Symbol>();
  }

  [global::ProtoBuf.ProtoContract()]
  public class GetLatestTradeCalendarReq : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"trade_calendar_sha_1", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string TradeCalendarSha1 { get; set; } = "";

    [global::ProtoBuf.ProtoMember(2, Name = @"include_data")]
    public bool IncludeData { get; set; }
  }

  [global::ProtoBuf.ProtoContract()]
  public class GetLatestTradeCalendarRsp : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, Name = @"trade_calendar_sha_1", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string TradeCalendarSha1 { get; set; } = "";

    [global::ProtoBuf.ProtoMember(2, Name = @"download_url", IsRequired = false)]
    [global::System.ComponentModel.DefaultValue("")]
    public string DownloadUrl { get; set; } = "";

    [global::ProtoBuf.ProtoMember(3, Name = @"expires_in")]
    public int ExpiresIn { get; set; }

    /// <summary>
    /// Like the other nested messages, this is null when the payload omits tag 4.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name = @"data")]
    public TradeCalendar Data { get; set; }
  }
}
