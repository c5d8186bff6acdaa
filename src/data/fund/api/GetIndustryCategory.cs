/*
 * Industry category lookup. The request names a source string and an integer level, and the
 * response lists pairs of code and name strings. Empty strings and a zero level are defaults that
 * are left off the wire, so the receiver cannot tell them from unset values.
 */
namespace data.fund.api {
  using pb = global::ProtoBuf;
  using scg = global::System.Collections.Generic;
  [global::ProtoBuf.ProtoContract()]
  public partial class GetIndustryCategoryReq : pb::IExtensible {
    [pb::ProtoMember(1, Name = @"source")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Source { get; set; } = "";
    /// <summary>
    /// A level of 0 is not written, so sending 0 and leaving the level unset produce identical
    /// bytes.
    /// </summary>
    [pb::ProtoMember(2, Name = @"level")]
    public int Level { get; set; }
    private pb::IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class IndustryCategory : pb::IExtensible {
    [pb::ProtoMember(1, Name = @"industry_code")]
    [global::System.ComponentModel.DefaultValue("")]
    public string IndustryCode { get; set; } = "";
    [pb::ProtoMember(2, Name = @"industry_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string IndustryName { get; set; } = "";
    private pb::IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class GetIndustryCategoryRsp : pb::IExtensible {
    /// <summary>
    /// Never null; each IndustryCategory is a nested message repeated on tag 1, and an empty list
    /// writes nothing.
    /// </summary>
    [pb::ProtoMember(1, Name = @"data")]
    public scg::List<IndustryCategory> Datas { get; } = new scg::List<IndustryCategory>();

    private pb::IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

}
