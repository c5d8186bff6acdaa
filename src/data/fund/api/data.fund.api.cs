/*
 * Defines protobuf-net message contracts for requesting FundamentalsIncome, FinancePrime,
 * FinanceDeriv, DailyValuation, DailyMktvalue, DailyBasic and AbnorChangeStocks data and for
 * carrying the results back. Requests come in two shapes: either one symbol with a start and end
 * date, or a list of symbols with a single date. Each response class holds one list of record
 * messages under tag 1. The FinancePrime, FinanceDeriv, DailyValuation, DailyMktvalue and
 * DailyBasic records pair a few identifying members with a string-to-string map of values, while
 * AbnorChangeStocks uses fixed typed members. Every class implements IExtensible, so wire fields
 * it does not declare are kept when a message is read and then written again.
 */
namespace data.fund.api {

  /// <summary>
  /// Request for many symbols at one date. Protobuf-net writes only the numbers 1 to 5 on the wire,
  /// so renumbering or reusing a number breaks every peer built against the current numbering.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetFundamentalsIncomePtReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is read-only and created up front, so it is never null. Protobuf-net fills it by
    /// adding each incoming symbols entry. Deserializing into an instance that already holds
    /// symbols therefore appends to them rather than replacing them. An empty list writes nothing
    /// at all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _symbols = new global::System.Collections.Generic.List<string>();
    /// <summary>
    /// The Name is only the schema label and tag 1 is what travels. Renaming the member is
    /// wire-compatible, but changing the number is not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"symbols")]
    public global::System.Collections.Generic.List<string> Symbols
    {
      get { return _symbols; }
    }

    /// <summary>
    /// With protobuf-net's default implicit-zero handling, a value of 0 is not written. A receiver
    /// therefore cannot tell 0 from unset. Nothing in this class restricts which numbers are
    /// allowed.
    /// </summary>
    private int rptType;
    [global::ProtoBuf.ProtoMember(2, Name=@"rpt_type")]
    public int RptType
    {
      get { return rptType; }
      set { rptType = value; }
    }
    private int dataType;
    [global::ProtoBuf.ProtoMember(3, Name=@"data_type")]
    public int DataType
    {
      get { return dataType; }
      set { dataType = value; }
    }
    /// <summary>
    /// Starts as the empty string to match its DefaultValue(""). An empty date is skipped on write,
    /// and an absent date reads back as empty rather than null.
    /// </summary>
    private string date = "";
    /// <summary>
    /// IsRequired = false plus the DefaultValue attribute is what lets protobuf-net omit the empty
    /// value. Removing the attribute would make "" travel as an explicit zero-length field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Date
    {
      // The text is stored and sent as given; no parsing or format check happens here.
      get { return date; }
      set { date = value; }
    }

    /// <summary>
    /// Column names wanted in the answer, sent as repeated tag 5. There is no setter, so callers
    /// add to the list returned by the getter instead of assigning a new one.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _fields = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(5, Name=@"fields")]
    public global::System.Collections.Generic.List<string> Fields
    {
      get { return _fields; }
    }

    /// <summary>
    /// Buffer for wire fields this contract does not declare, so they survive a read-then-write. It
    /// stays null until protobuf-net requests it with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    /// <summary>
    /// Explicit interface member, reachable only through an IExtensible reference.
    /// Extensible.GetExtensionObject creates the buffer in the ref field on demand and returns it,
    /// or returns the existing one.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// Response holding zero or more FundamentalsIncome entries under tag 1. Each entry is written as
  /// its own length-prefixed nested message, so one bad entry does not shift the others.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetFundamentalsIncomePtRsp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The property is called Datas but the schema name is data. An empty result is an empty list,
    /// never null, because the field is initialized and has no setter.
    /// </summary>
    private readonly global::System.Collections.Generic.List<FundamentalsIncome> _data = new global::System.Collections.Generic.List<FundamentalsIncome>();
    [global::ProtoBuf.ProtoMember(1, Name=@"data")]
    public global::System.Collections.Generic.List<FundamentalsIncome> Datas
    {
      get { return _data; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    /// <summary>
    /// Same unknown-field pass-through as every other class here; no member of this class reads the
    /// buffer itself.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// Single-symbol request over a date range. Compared with GetFinancePrimePtReq, Fields sits at
  /// tag 6 here but at tag 5 there, so bytes of one shape must not be parsed as the other.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetFinancePrimeReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An empty symbol is omitted on write and arrives on the far side as empty again, because the
    /// receiving instance starts from the same initializer.
    /// </summary>
    private string symbol = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"symbol")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Symbol
    {
      get { return symbol; }
      set { symbol = value; }
    }
    /// <summary>
    /// Zero is omitted on write, as with every int in these contracts, so 0 and "not set" look the
    /// same to the reader.
    /// </summary>
    private int rptType;
    [global::ProtoBuf.ProtoMember(2, Name=@"rpt_type")]
    public int RptType
    {
      get { return rptType; }
      set { rptType = value; }
    }
    private int dataType;
    [global::ProtoBuf.ProtoMember(3, Name=@"data_type")]
    public int DataType
    {
      get { return dataType; }
      set { dataType = value; }
    }
    /// <summary>
    /// Lower bound of the range, kept as plain text. Nothing here checks that it is set,
    /// well-formed, or earlier than EndDate.
    /// </summary>
    private string startDate = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"start_date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string StartDate
    {
      get { return startDate; }
      set { startDate = value; }
    }
    /// <summary>
    /// Upper bound, encoded the same way as StartDate at the next tag. Leaving both empty sends
    /// neither field.
    /// </summary>
    private string endDate = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"end_date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string EndDate
    {
      get { return endDate; }
      set { endDate = value; }
    }

    /// <summary>
    /// Tag 6 rather than 5 because both range bounds occupy 4 and 5 in this shape.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _fields = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(6, Name=@"fields")]
    public global::System.Collections.Generic.List<string> Fields
    {
      get { return _fields; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// One FinancePrime record. Identifying members sit at tags 1 to 5 and the values themselves in a
  /// map at tag 6.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class FinancePrime : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Symbol of the record; empty is skipped on write like the request-side symbols.
    /// </summary>
    private string symbol = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"symbol")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Symbol
    {
      get { return symbol; }
      set { symbol = value; }
    }
    /// <summary>
    /// Nullable and marked DataFormat.WellKnown, so a set value travels as a
    /// google.protobuf.Timestamp message. Null writes nothing and reads back as null.
    /// </summary>
    private System.DateTime? pubDate;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pub_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public System.DateTime? PubDate
    {
      get { return pubDate; }
      set { pubDate = value; }
    }
    /// <summary>
    /// Encoded exactly like PubDate but independent of it, so either may be null while the other is
    /// set.
    /// </summary>
    private System.DateTime? rptDate;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rpt_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public System.DateTime? RptDate
    {
      get { return rptDate; }
      set { rptDate = value; }
    }
    /// <summary>
    /// RptType and DataType repeat the request's numbers at tags 4 and 5. Here too a value of 0 is
    /// not written.
    /// </summary>
    private int rptType;
    [global::ProtoBuf.ProtoMember(4, Name=@"rpt_type")]
    public int RptType
    {
      get { return rptType; }
      set { rptType = value; }
    }
    private int dataType;
    [global::ProtoBuf.ProtoMember(5, Name=@"data_type")]
    public int DataType
    {
      get { return dataType; }
      set { dataType = value; }
    }

    /// <summary>
    /// ProtoMap makes this a protobuf map&lt;string,string&gt;. Each pair goes out as a nested
    /// entry with the key at tag 1 and the value at tag 2. Values stay as text, so any numeric use
    /// needs parsing by the reader.
    /// </summary>
    private readonly global::System.Collections.Generic.Dictionary<string, string> _data = new global::System.Collections.Generic.Dictionary<string, string>();
    [global::ProtoBuf.ProtoMember(6, Name=@"data")]
    [global::ProtoBuf.ProtoMap]
    public global::System.Collections.Generic.Dictionary<string, string> Datas
    {
      // Getter only; callers fill the existing dictionary. An empty map writes no entries.
      get { return _data; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// Response for the single-symbol FinancePrime request. It is a list of FinancePrime records at
  /// tag 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetFinancePrimeRsp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Initialized empty so a reply with no records deserializes to Count 0 rather than null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<FinancePrime> _data = new global::System.Collections.Generic.List<FinancePrime>();
    [global::ProtoBuf.ProtoMember(1, Name=@"data")]
    public global::System.Collections.Generic.List<FinancePrime> Datas
    {
      get { return _data; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// Multi-symbol counterpart of GetFinancePrimeReq. Its tag layout matches
  /// GetFundamentalsIncomePtReq field for field: symbols 1, RptType 2, DataType 3, date 4, fields
  /// 5.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetFinancePrimePtReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Repeated string at tag 1; on read, entries are appended in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _symbols = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(1, Name=@"symbols")]
    public global::System.Collections.Generic.List<string> Symbols
    {
      get { return _symbols; }
    }

    private int rptType;
    [global::ProtoBuf.ProtoMember(2, Name=@"rpt_type")]
    public int RptType
    {
      get { return rptType; }
      set { rptType = value; }
    }
    private int dataType;
    [global::ProtoBuf.ProtoMember(3, Name=@"data_type")]
    public int DataType
    {
      get { return dataType; }
      set { dataType = value; }
    }
    /// <summary>
    /// A single date replaces the start/end pair of the other shape, so this request has no range
    /// bounds to set.
    /// </summary>
    private string date = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Date
    {
      get { return date; }
      set { date = value; }
    }

    private readonly global::System.Collections.Generic.List<string> _fields = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(5, Name=@"fields")]
    public global::System.Collections.Generic.List<string> Fields
    {
      get { return _fields; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// Carries the same FinancePrime record type as GetFinancePrimeRsp, so code that consumes records
  /// serves both responses.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetFinancePrimePtRsp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Each FinancePrime appended here during reading keeps its own map and timestamps; the
    /// response adds no grouping by symbol.
    /// </summary>
    private readonly global::System.Collections.Generic.List<FinancePrime> _data = new global::System.Collections.Generic.List<FinancePrime>();
    [global::ProtoBuf.ProtoMember(1, Name=@"data")]
    public global::System.Collections.Generic.List<FinancePrime> Datas
    {
      get { return _data; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// Single-symbol, date-range request with the same tag layout as GetFinancePrimeReq: symbol 1,
  /// RptType 2, DataType 3, start 4, end 5, fields 6.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetFinanceDerivReq : global::ProtoBuf.IExtensible
  {
    private string symbol = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"symbol")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Symbol
    {
      get { return symbol; }
      set { symbol = value; }
    }
    private int rptType;
    [global::ProtoBuf.ProtoMember(2, Name=@"rpt_type")]
    public int RptType
    {
      get { return rptType; }
      set { rptType = value; }
    }
    private int dataType;
    [global::ProtoBuf.ProtoMember(3, Name=@"data_type")]
    public int DataType
    {
      get { return dataType; }
      set { dataType = value; }
    }
    /// <summary>
    /// Plain-text bound, not validated here; an empty value is not sent.
    /// </summary>
    private string startDate = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"start_date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string StartDate
    {
      get { return startDate; }
      set { startDate = value; }
    }
    private string endDate = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"end_date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string EndDate
    {
      get { return endDate; }
      set { endDate = value; }
    }

    /// <summary>
    /// Fields again sits at tag 6 in this range shape.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _fields = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(6, Name=@"fields")]
    public global::System.Collections.Generic.List<string> Fields
    {
      get { return _fields; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// FinanceDeriv matches FinancePrime tag for tag and type for type. Because the wire carries no
  /// type name, bytes written from one deserialize into the other without error.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class FinanceDeriv : global::ProtoBuf.IExtensible
  {
    private string symbol = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"symbol")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Symbol
    {
      get { return symbol; }
      set { symbol = value; }
    }
    /// <summary>
    /// Timestamp encoding via DataFormat.WellKnown; null is absent on the wire.
    /// </summary>
    private System.DateTime? pubDate;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pub_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public System.DateTime? PubDate
    {
      get { return pubDate; }
      set { pubDate = value; }
    }
    /// <summary>
    /// Independent of PubDate; no ordering between the two is enforced.
    /// </summary>
    private System.DateTime? rptDate;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rpt_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public System.DateTime? RptDate
    {
      get { return rptDate; }
      set { rptDate = value; }
    }
    private int rptType;
    [global::ProtoBuf.ProtoMember(4, Name=@"rpt_type")]
    public int RptType
    {
      get { return rptType; }
      set { rptType = value; }
    }
    private int dataType;
    [global::ProtoBuf.ProtoMember(5, Name=@"data_type")]
    public int DataType
    {
      get { return dataType; }
      set { dataType = value; }
    }

    /// <summary>
    /// String-to-string map at tag 6, encoded as nested key/value entries like FinancePrime's data.
    /// </summary>
    private readonly global::System.Collections.Generic.Dictionary<string, string> _data = new global::System.Collections.Generic.Dictionary<string, string>();
    [global::ProtoBuf.ProtoMember(6, Name=@"data")]
    [global::ProtoBuf.ProtoMap]
    public global::System.Collections.Generic.Dictionary<string, string> Datas
    {
      get { return _data; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// Response listing FinanceDeriv records at tag 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetFinanceDerivRsp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Never null; an empty reply is an empty list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<FinanceDeriv> _data = new global::System.Collections.Generic.List<FinanceDeriv>();
    [global::ProtoBuf.ProtoMember(1, Name=@"data")]
    public global::System.Collections.Generic.List<FinanceDeriv> Datas
    {
      get { return _data; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// Multi-symbol, single-date request with the FinanceDeriv numbering of RptType and DataType. Its
  /// five tags match GetFinancePrimePtReq.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetFinanceDerivPtReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Callers add symbols to this list; it cannot be replaced.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _symbols = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(1, Name=@"symbols")]
    public global::System.Collections.Generic.List<string> Symbols
    {
      get { return _symbols; }
    }

    private int rptType;
    [global::ProtoBuf.ProtoMember(2, Name=@"rpt_type")]
    public int RptType
    {
      get { return rptType; }
      set { rptType = value; }
    }
    private int dataType;
    [global::ProtoBuf.ProtoMember(3, Name=@"data_type")]
    public int DataType
    {
      get { return dataType; }
      set { dataType = value; }
    }
    /// <summary>
    /// One date as text, omitted when empty.
    /// </summary>
    private string date = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Date
    {
      get { return date; }
      set { date = value; }
    }

    /// <summary>
    /// Requested field names at tag 5.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _fields = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(5, Name=@"fields")]
    public global::System.Collections.Generic.List<string> Fields
    {
      get { return _fields; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// Response for the multi-symbol FinanceDeriv request, holding FinanceDeriv records under tag 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetFinanceDerivPtRsp : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<FinanceDeriv> _data = new global::System.Collections.Generic.List<FinanceDeriv>();
    [global::ProtoBuf.ProtoMember(1, Name=@"data")]
    public global::System.Collections.Generic.List<FinanceDeriv> Datas
    {
      get { return _data; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// Range request without RptType or DataType, so its tags are compact: symbol 1, start 2, end 3,
  /// fields 4.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetDailyValuationReq : global::ProtoBuf.IExtensible
  {
    private string symbol = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"symbol")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Symbol
    {
      get { return symbol; }
      set { symbol = value; }
    }
    /// <summary>
    /// Moves to tag 2 here because there are no type numbers ahead of it.
    /// </summary>
    private string startDate = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"start_date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string StartDate
    {
      get { return startDate; }
      set { startDate = value; }
    }
    private string endDate = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"end_date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string EndDate
    {
      get { return endDate; }
      set { endDate = value; }
    }

    /// <summary>
    /// Fields at tag 4 in this shape, unlike the tag 6 used by the FinancePrime range request.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _fields = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(4, Name=@"fields")]
    public global::System.Collections.Generic.List<string> Fields
    {
      get { return _fields; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// DailyValuation record: symbol, one trade timestamp and a value map. It has no RptType or
  /// DataType.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class DailyValuation : global::ProtoBuf.IExtensible
  {
    private string symbol = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"symbol")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Symbol
    {
      get { return symbol; }
      set { symbol = value; }
    }
    /// <summary>
    /// Timestamp encoding; a null trade date writes nothing and reads back as null.
    /// </summary>
    private System.DateTime? tradeDate;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"trade_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public System.DateTime? TradeDate
    {
      get { return tradeDate; }
      set { tradeDate = value; }
    }

    /// <summary>
    /// Map at tag 3, key/value entries as in the other records.
    /// </summary>
    private readonly global::System.Collections.Generic.Dictionary<string, string> _data = new global::System.Collections.Generic.Dictionary<string, string>();
    [global::ProtoBuf.ProtoMember(3, Name=@"data")]
    [global::ProtoBuf.ProtoMap]
    public global::System.Collections.Generic.Dictionary<string, string> Datas
    {
      get { return _data; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// Response listing DailyValuation records.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetDailyValuationRsp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Filled by appending each nested DailyValuation during reading.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DailyValuation> _data = new global::System.Collections.Generic.List<DailyValuation>();
    [global::ProtoBuf.ProtoMember(1, Name=@"data")]
    public global::System.Collections.Generic.List<DailyValuation> Datas
    {
      get { return _data; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// Multi-symbol request for one trade date: symbols 1, trade_date 2, fields 3.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetDailyValuationPtReq : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<string> _symbols = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(1, Name=@"symbols")]
    public global::System.Collections.Generic.List<string> Symbols
    {
      get { return _symbols; }
    }

    /// <summary>
    /// A string here, while DailyValuation.TradeDate is a nullable DateTime. Copying a record's
    /// date into a request needs an explicit conversion to text.
    /// </summary>
    private string tradeDate = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"trade_date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string TradeDate
    {
      get { return tradeDate; }
      set { tradeDate = value; }
    }

    /// <summary>
    /// Fields at tag 3 because this shape has only one date.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _fields = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(3, Name=@"fields")]
    public global::System.Collections.Generic.List<string> Fields
    {
      get { return _fields; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// Carries the same DailyValuation records as GetDailyValuationRsp.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetDailyValuationPtRsp : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<DailyValuation> _data = new global::System.Collections.Generic.List<DailyValuation>();
    [global::ProtoBuf.ProtoMember(1, Name=@"data")]
    public global::System.Collections.Generic.List<DailyValuation> Datas
    {
      get { return _data; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// Same tag layout as GetDailyValuationReq: symbol 1, start 2, end 3, fields 4.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetDailyMktvalueReq : global::ProtoBuf.IExtensible
  {
    private string symbol = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"symbol")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Symbol
    {
      get { return symbol; }
      set { symbol = value; }
    }
    /// <summary>
    /// Free-form text, omitted when empty.
    /// </summary>
    private string startDate = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"start_date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string StartDate
    {
      get { return startDate; }
      set { startDate = value; }
    }
    private string endDate = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"end_date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string EndDate
    {
      get { return endDate; }
      set { endDate = value; }
    }

    /// <summary>
    /// Repeated field names at tag 4.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _fields = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(4, Name=@"fields")]
    public global::System.Collections.Generic.List<string> Fields
    {
      get { return _fields; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// DailyMktvalue has the same layout as DailyValuation. Bytes of either parse as the other, since
  /// only tag numbers and wire types travel.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class DailyMktvalue : global::ProtoBuf.IExtensible
  {
    private string symbol = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"symbol")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Symbol
    {
      get { return symbol; }
      set { symbol = value; }
    }
    /// <summary>
    /// Nullable timestamp in WellKnown format.
    /// </summary>
    private System.DateTime? tradeDate;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"trade_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public System.DateTime? TradeDate
    {
      get { return tradeDate; }
      set { tradeDate = value; }
    }

    /// <summary>
    /// String map at tag 3.
    /// </summary>
    private readonly global::System.Collections.Generic.Dictionary<string, string> _data = new global::System.Collections.Generic.Dictionary<string, string>();
    [global::ProtoBuf.ProtoMember(3, Name=@"data")]
    [global::ProtoBuf.ProtoMap]
    public global::System.Collections.Generic.Dictionary<string, string> Datas
    {
      get { return _data; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// Response listing DailyMktvalue records at tag 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetDailyMktvalueRsp : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<DailyMktvalue> _data = new global::System.Collections.Generic.List<DailyMktvalue>();
    [global::ProtoBuf.ProtoMember(1, Name=@"data")]
    public global::System.Collections.Generic.List<DailyMktvalue> Datas
    {
      get { return _data; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// Multi-symbol DailyMktvalue request; the trade date is a single string at tag 2.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetDailyMktvaluePtReq : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<string> _symbols = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(1, Name=@"symbols")]
    public global::System.Collections.Generic.List<string> Symbols
    {
      get { return _symbols; }
    }

    /// <summary>
    /// An empty TradeDate is not written.
    /// </summary>
    private string tradeDate = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"trade_date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string TradeDate
    {
      get { return tradeDate; }
      set { tradeDate = value; }
    }

    /// <summary>
    /// Field names at tag 3.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _fields = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(3, Name=@"fields")]
    public global::System.Collections.Generic.List<string> Fields
    {
      get { return _fields; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// Response for the multi-symbol DailyMktvalue request; its record type matches
  /// GetDailyMktvalueRsp.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetDailyMktvaluePtRsp : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<DailyMktvalue> _data = new global::System.Collections.Generic.List<DailyMktvalue>();
    [global::ProtoBuf.ProtoMember(1, Name=@"data")]
    public global::System.Collections.Generic.List<DailyMktvalue> Datas
    {
      get { return _data; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// DailyBasic range request using the four-tag layout of the other daily requests.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetDailyBasicReq : global::ProtoBuf.IExtensible
  {
    private string symbol = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"symbol")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Symbol
    {
      get { return symbol; }
      set { symbol = value; }
    }
    /// <summary>
    /// Text bound at tag 2; not checked against EndDate.
    /// </summary>
    private string startDate = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"start_date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string StartDate
    {
      get { return startDate; }
      set { startDate = value; }
    }
    private string endDate = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"end_date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string EndDate
    {
      get { return endDate; }
      set { endDate = value; }
    }

    /// <summary>
    /// Field names at tag 4.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _fields = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(4, Name=@"fields")]
    public global::System.Collections.Generic.List<string> Fields
    {
      get { return _fields; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// DailyBasic record: symbol 1, trade timestamp 2, value map 3.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class DailyBasic : global::ProtoBuf.IExtensible
  {
    private string symbol = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"symbol")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Symbol
    {
      get { return symbol; }
      set { symbol = value; }
    }
    /// <summary>
    /// Null trade date is absent on the wire.
    /// </summary>
    private System.DateTime? tradeDate;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"trade_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public System.DateTime? TradeDate
    {
      get { return tradeDate; }
      set { tradeDate = value; }
    }

    /// <summary>
    /// Map entries are nested messages with key at tag 1 and value at tag 2.
    /// </summary>
    private readonly global::System.Collections.Generic.Dictionary<string, string> _data = new global::System.Collections.Generic.Dictionary<string, string>();
    [global::ProtoBuf.ProtoMember(3, Name=@"data")]
    [global::ProtoBuf.ProtoMap]
    public global::System.Collections.Generic.Dictionary<string, string> Datas
    {
      get { return _data; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// Response listing DailyBasic records at tag 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetDailyBasicRsp : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<DailyBasic> _data = new global::System.Collections.Generic.List<DailyBasic>();
    [global::ProtoBuf.ProtoMember(1, Name=@"data")]
    public global::System.Collections.Generic.List<DailyBasic> Datas
    {
      get { return _data; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// Multi-symbol DailyBasic request for one trade date.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetDailyBasicPtReq : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<string> _symbols = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(1, Name=@"symbols")]
    public global::System.Collections.Generic.List<string> Symbols
    {
      get { return _symbols; }
    }

    /// <summary>
    /// String date, unlike the timestamp on the record itself.
    /// </summary>
    private string tradeDate = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"trade_date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string TradeDate
    {
      get { return tradeDate; }
      set { tradeDate = value; }
    }

    /// <summary>
    /// Field names at tag 3.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _fields = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(3, Name=@"fields")]
    public global::System.Collections.Generic.List<string> Fields
    {
      get { return _fields; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// Response holding DailyBasic records for the multi-symbol request.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetDailyBasicPtRsp : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<DailyBasic> _data = new global::System.Collections.Generic.List<DailyBasic>();
    [global::ProtoBuf.ProtoMember(1, Name=@"data")]
    public global::System.Collections.Generic.List<DailyBasic> Datas
    {
      get { return _data; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// AbnorChangeStocks entry with fixed typed members at tags 1 to 12 and no map. Adding a value
  /// means adding a new tag, and older peers keep that tag only through the extension buffer.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class AbnorChangeStocks : global::ProtoBuf.IExtensible
  {
    private string symbol = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"symbol")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Symbol
    {
      get { return symbol; }
      set { symbol = value; }
    }
    /// <summary>
    /// Timestamp encoding; null writes nothing.
    /// </summary>
    private System.DateTime? tradeDate;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"trade_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public System.DateTime? TradeDate
    {
      get { return tradeDate; }
      set { tradeDate = value; }
    }
    /// <summary>
    /// Tags 3 and 4 hold two separate strings. Nothing in this class keeps ChangeType and
    /// ChangeTypeName consistent with each other.
    /// </summary>
    private string changeType = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"change_type")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ChangeType
    {
      get { return changeType; }
      set { changeType = value; }
    }
    private string changeTypeName = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"change_type_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ChangeTypeName
    {
      get { return changeTypeName; }
      set { changeTypeName = value; }
    }
    /// <summary>
    /// AbnorStartDate and AbnorEndDate are independent nullable timestamps, with no order enforced
    /// between them.
    /// </summary>
    private System.DateTime? abnorStartDate;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"abnor_start_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public System.DateTime? AbnorStartDate
    {
      get { return abnorStartDate; }
      set { abnorStartDate = value; }
    }
    private System.DateTime? abnorEndDate;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"abnor_end_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
    public System.DateTime? AbnorEndDate
    {
      get { return abnorEndDate; }
      set { abnorEndDate = value; }
    }
    /// <summary>
    /// Written as a fixed 64-bit double. Under implicit zero defaults, 0.0 is omitted, so a reader
    /// sees 0 both for zero and for a missing value.
    /// </summary>
    private double close;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"close")]
    public double Close
    {
      get { return close; }
      set { close = value; }
    }
    /// <summary>
    /// Varint int32, so it holds at most 2,147,483,647. A negative value takes ten bytes on the
    /// wire because int32 is sign-extended to 64 bits before encoding.
    /// </summary>
    private int cumVolume;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"cum_volume")]
    public int CumVolume
    {
      get { return cumVolume; }
      set { cumVolume = value; }
    }
    /// <summary>
    /// Double at tag 9; zero is not written.
    /// </summary>
    private double cumAmount;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"cum_amount")]
    public double CumAmount
    {
      get { return cumAmount; }
      set { cumAmount = value; }
    }
    /// <summary>
    /// Plain double with no scale fixed by this class; zero is omitted.
    /// </summary>
    private double prcChangeRate;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"prc_change_rate")]
    public double PrcChangeRate
    {
      get { return prcChangeRate; }
      set { prcChangeRate = value; }
    }
    /// <summary>
    /// Double at tag 11, same zero-omission rule.
    /// </summary>
    private double avgTurnRate;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"avg_turn_rate")]
    public double AvgTurnRate
    {
      get { return avgTurnRate; }
      set { avgTurnRate = value; }
    }
    /// <summary>
    /// Last declared tag, 12. Any new member needs 13 or higher to avoid clashing with it.
    /// </summary>
    private double statValue;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"stat_value")]
    public double StatValue
    {
      get { return statValue; }
      set { statValue = value; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// Request with two repeated lists, symbols at 1 and ChangeTypes at 2, plus one trade date and
  /// field names.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetAbnorChangeStocksReq : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<string> _symbols = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(1, Name=@"symbols")]
    public global::System.Collections.Generic.List<string> Symbols
    {
      get { return _symbols; }
    }

    /// <summary>
    /// Second repeated string. The class attaches no meaning to an empty list; it simply writes no
    /// entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _change_types = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(2, Name=@"change_types")]
    public global::System.Collections.Generic.List<string> ChangeTypes
    {
      get { return _change_types; }
    }

    /// <summary>
    /// String date at tag 3, omitted when empty, while the record's TradeDate is a timestamp.
    /// </summary>
    private string tradeDate = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"trade_date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string TradeDate
    {
      get { return tradeDate; }
      set { tradeDate = value; }
    }

    /// <summary>
    /// Field names at tag 4.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _fields = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(4, Name=@"fields")]
    public global::System.Collections.Generic.List<string> Fields
    {
      get { return _fields; }
    }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// Response listing AbnorChangeStocks entries under tag 1, each a nested message.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetAbnorChangeStocksRsp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Initialized and getter-only, so an empty reply yields an empty list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<AbnorChangeStocks> _data = new global::System.Collections.Generic.List<AbnorChangeStocks>();
    [global::ProtoBuf.ProtoMember(1, Name=@"data")]
    public global::System.Collections.Generic.List<AbnorChangeStocks> Datas
    {
      get { return _data; }
    }

    /// <summary>
    /// Unknown-field buffer, created lazily as in every class above.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }
}
