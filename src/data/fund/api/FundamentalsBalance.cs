/*
 * Defines protobuf-net message contracts for balance-sheet queries. There is a per-symbol request
 * over a date range, a cross-section request over many symbols at one date, a record that holds
 * one report's values as a string-to-string map, and two response wrappers that each carry a list
 * of those records. Every class implements IExtensible and keeps unknown wire fields in a private
 * slot, so a message with extra fields round-trips without losing them. The ProtoMember numbers
 * are the wire identity: renaming a property is harmless, but changing or reusing a tag number
 * breaks compatibility with the other side.
 */
namespace data.fund.api {
    using global::System;
    using global::System.ComponentModel;
    using global::System.Collections.Generic;
    using global::ProtoBuf;
    
    /// <summary>
    /// 资产负债表
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetFundamentalsBalanceReq : global::ProtoBuf.IExtensible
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
        /// Holds unknown fields read off the wire. It stays null until protobuf-net meets a tag
        /// this request does not declare, so a plain request carries no extra allocation.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// This is an explicit interface implementation, so it is hidden from ordinary callers.
        /// protobuf-net passes createIfMissing true while reading an unknown tag, and false when it
        /// only wants to write back what was stored.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// One report record. Symbol and two Timestamp-encoded dates sit beside Datas, where each field
    /// name maps to its value as text. Numbers must therefore be parsed by the reader, and a
    /// missing key means the field was not sent. Null dates are simply omitted on the wire. Under
    /// protobuf map rules, if a key appears twice in one message, the later entry wins.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class FundamentalsBalance : global::ProtoBuf.IExtensible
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
        /// <summary>
        /// Per-record unknown-field store. Each FundamentalsBalance in a response keeps its own,
        /// and it travels with the object when records are moved between lists.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    
    /// <summary>
    /// Response for the ranged query. Datas is getter-only, so deserialization appends into the
    /// existing list, and an empty result leaves it empty rather than null.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetFundamentalsBalanceRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// 返回记录列表
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"data")]
        public List<FundamentalsBalance> Datas { get; } = new List<FundamentalsBalance>();
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// 资产负债表 截面数据
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetFundamentalsBalancePtReq : global::ProtoBuf.IExtensible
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
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    
    /// <summary>
    /// Same shape and the same tag 1 as GetFundamentalsBalanceRsp, so the two response types are
    /// interchangeable on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetFundamentalsBalancePtRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// 返回记录列表
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"data")]
        public List<FundamentalsBalance> Datas { get; } = new List<FundamentalsBalance>();
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    
}
