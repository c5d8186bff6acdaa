/*
 * Message contracts for futures member trading rankings, serialized with protobuf-net.
 * FutGetTransactionRankingsReq carries lists of symbols and indicators plus a trade date string,
 * and the two response types each wrap a list of per-member ranking rows. FutTransactionRanking
 * and FutTransactionRankings use the same types on tags 1 to 8, and the second adds the indicator
 * on tag 9. Bytes written from one can therefore be read as the other. When FutTransactionRankings
 * bytes are read as FutTransactionRanking, tag 9 lands in extension data. Every class keeps
 * unknown fields through IExtensible, so they survive a read and a rewrite.
 */
namespace data.fund.api {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::ProtoBuf.ProtoContract()]
  public partial class FutTransactionRanking : pb::IExtensible {
    /// <summary>
    /// Encoded as a well-known Timestamp, and a null value is left off the wire; the matching
    /// request sends its date as a plain string instead.
    /// </summary>
    [pb::ProtoMember(2, Name = @"trade_date", DataFormat = pb::DataFormat.WellKnown)]
    public global::System.Nullable<global::System.DateTime> TradeDate { get; set; }
    [pb::ProtoMember(4, Name = @"indicator_number")]
    public int IndicatorNumber { get; set; }
    /// <summary>
    /// Written as a two's-complement varint, so a negative change such as -5 costs ten bytes on the
    /// wire, while a positive one below 128 costs one.
    /// </summary>
    [pb::ProtoMember(5, Name = @"indicator_change")]
    public int IndicatorChange { get; set; }
    [pb::ProtoMember(6, Name = @"ranking")]
    public int Ranking { get; set; }
    [pb::ProtoMember(7, Name = @"ranking_change")]
    public int RankingChange { get; set; }
    /// <summary>
    /// A RankingChange of 0 is not written and reads back as 0 whether it was sent or not, so only
    /// this separate flag can set a real zero apart from an absent value.
    /// </summary>
    [pb::ProtoMember(8, Name = @"ranking_change_is_null")]
    public bool RankingChangeIsNull { get; set; }
    /// <summary>
    /// Tag 1 is declared after tags 2 to 8. The wire uses tag numbers, so properties can be
    /// reordered but their tags cannot change. The empty-string default counts as unset and is not
    /// written.
    /// </summary>
    [pb::ProtoMember(1, Name = @"symbol")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Symbol { get; set; } = "";
    [pb::ProtoMember(3, Name = @"member_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string MemberName { get; set; } = "";
    /// <summary>
    /// Holds wire fields that match no member; GetExtensionObject creates it only when
    /// createIfMissing is true.
    /// </summary>
    private pb::IExtension __pbn__extensionData;
    /// <summary>
    /// Explicit interface member through which protobuf-net reaches the extension store; with
    /// createIfMissing false it returns whatever is stored, which stays null until an unknown field
    /// has been read.
    /// </summary>
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class FutGetTransactionRankingRsp : pb::IExtensible {
    /// <summary>
    /// Get-only and created up front, so it is never null. Deserialization adds rows to this list,
    /// and an empty list writes nothing, so an empty response and a missing field look the same.
    /// </summary>
    [pb::ProtoMember(1, Name = @"data")]
    public scg::List<FutTransactionRanking> Datas { get; } = new scg::List<FutTransactionRanking>();

    private pb::IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class FutGetTransactionRankingsReq : pb::IExtensible {
    /// <summary>
    /// Each symbol goes out as its own tag-1 entry, in list order; an empty list sends no entries.
    /// </summary>
    [pb::ProtoMember(1, Name = @"symbols")]
    public scg::List<string> Symbols { get; } = new scg::List<string>();

    [pb::ProtoMember(2, Name = @"trade_date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string TradeDate { get; set; } = "";

    [pb::ProtoMember(3, Name = @"indicators")]
    public scg::List<string> Indicators { get; } = new scg::List<string>();

    private pb::IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class FutTransactionRankings : pb::IExtensible {
    [pb::ProtoMember(2, Name = @"trade_date", DataFormat = pb::DataFormat.WellKnown)]
    public global::System.Nullable<global::System.DateTime> TradeDate { get; set; }
    [pb::ProtoMember(4, Name = @"indicator_number")]
    public int IndicatorNumber { get; set; }
    [pb::ProtoMember(5, Name = @"indicator_change")]
    public int IndicatorChange { get; set; }
    [pb::ProtoMember(6, Name = @"ranking")]
    public int Ranking { get; set; }
    [pb::ProtoMember(7, Name = @"ranking_change")]
    public int RankingChange { get; set; }
    [pb::ProtoMember(8, Name = @"ranking_change_is_null")]
    public bool RankingChangeIsNull { get; set; }
    [pb::ProtoMember(1, Name = @"symbol")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Symbol { get; set; } = "";
    [pb::ProtoMember(3, Name = @"member_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string MemberName { get; set; } = "";
    /// <summary>
    /// Tag 9 is the only field FutTransactionRanking lacks; everything else matches it tag for tag.
    /// </summary>
    [pb::ProtoMember(9, Name = @"indicator")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Indicator { get; set; } = "";
    private pb::IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class FutGetTransactionRankingsRsp : pb::IExtensible {
    [pb::ProtoMember(1, Name = @"data")]
    public scg::List<FutTransactionRankings> Datas { get; } = new scg::List<FutTransactionRankings>();

    private pb::IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

}
