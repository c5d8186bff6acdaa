/*
 * Declares the protobuf-net messages for cash-flow statement data, mirroring the balance-sheet set
 * field for field. A ranged request is keyed by one Symbol with StartDate and EndDate strings. A
 * cross-section request is keyed by a Symbols list and a single Date. A FundamentalsCashflow
 * record carries its values as a string-to-string map, and two response types each hold a list of
 * that record. Dates in requests are plain strings with no format enforced here, while dates in
 * records are Timestamps. Each class keeps unknown wire fields through IExtensible.
 */
namespace data.fund.api {
    using global::System;
    using global::System.ComponentModel;
    using global::System.Collections.Generic;
    using global::ProtoBuf;
    
    /// <summary>
    /// 现金流量表
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetFundamentalsCashflowReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// 证券代码
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"symbol")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Symbol { get; set; } = "";
        /// <summary>
        /// 报表类型
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"rpt_type")]
        public int RptType { get; set; }
        /// <summary>
        /// 数据类型
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"data_type")]
        public int DataType { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"start_date")]
        [global::System.ComponentModel.DefaultValue("")]
        public string StartDate { get; set; } = "";
        /// <summary>
        /// 结束日期
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"end_date")]
        [global::System.ComponentModel.DefaultValue("")]
        public string EndDate { get; set; } = "";
        /// <summary>
        /// 字段
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"fields")]
        public List<string> Fields { get; } = new List<string>();
        /// <summary>
        /// Unknown-field store for any tag other than 1 to 6. It is allocated only when such a tag
        /// arrives. RptType and DataType are plain ints, so a zero reads back the same as a value
        /// never set.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// Record type shared by both cash-flow responses. Datas is getter-only and created with the
    /// object, so it is never null; a sender that omits tag 4 leaves it empty. Because values are
    /// strings, an absent key and a key mapped to an empty string are two different cases:
    /// ContainsKey tells them apart.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class FundamentalsCashflow : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// 证券代码
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"symbol")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Symbol { get; set; } = "";
        /// <summary>
        /// 发布日期
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"pub_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
        public DateTime? PubDate { get; set; }
        /// <summary>
        /// 截止日期
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"rpt_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
        public DateTime? RptDate { get; set; }
        /// <summary>
        /// 字段名称：字段值
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"data")]
        [global::ProtoBuf.ProtoMap(DisableMap = false, KeyFormat = global::ProtoBuf.DataFormat.Default, ValueFormat = global::ProtoBuf.DataFormat.Default)]
        public Dictionary<string, string> Datas { get; } = new Dictionary<string, string>();
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// protobuf-net's Extensible helper creates the store on demand and writes it back through
        /// the ref argument, which is why the backing field cannot be readonly.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    
    /// <summary>
    /// Carries zero or more FundamentalsCashflow records under tag 1. Datas keeps the order in
    /// which the records appear in the message.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetFundamentalsCashflowRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// 返回记录列表
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"data")]
        public List<FundamentalsCashflow> Datas { get; } = new List<FundamentalsCashflow>();
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// The explicit implementation keeps this hook off the class's public members. Code reaches
        /// it only through an IExtensible reference.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// 现金流量表 截面数据
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetFundamentalsCashflowPtReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// 证券多代码
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"symbols")]
        public List<string> Symbols { get; } = new List<string>();
        /// <summary>
        /// 报表类型
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"rpt_type")]
        public int RptType { get; set; }
        /// <summary>
        /// 数据类型
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"data_type")]
        public int DataType { get; set; }
        /// <summary>
        /// 日期
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"date")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Date { get; set; } = "";
        /// <summary>
        /// 字段
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"fields")]
        public List<string> Fields { get; } = new List<string>();
        /// <summary>
        /// Lazily created store for any tag other than 1 to 5 in the cross-section request.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    
    /// <summary>
    /// Wire-identical to GetFundamentalsCashflowRsp, with a single repeated tag 1 of
    /// FundamentalsCashflow, so either type can decode the other's bytes.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetFundamentalsCashflowPtRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// 返回记录列表
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"data")]
        public List<FundamentalsCashflow> Datas { get; } = new List<FundamentalsCashflow>();
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    
}
