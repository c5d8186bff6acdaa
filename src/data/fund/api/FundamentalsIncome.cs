/*
 * Declares protobuf-net messages for income-statement data. GetFundamentalsIncomeReq selects by
 * Symbol, report-type and data-type codes, a StartDate to EndDate string range, and a Fields list
 * that may be empty. GetFundamentalsIncomeRsp returns FundamentalsIncome records, each with a
 * Symbol, two Timestamp dates and a string-to-string value map. Tags and layout match the
 * balance-sheet and cash-flow messages, so the same handling pattern applies to each.
 */
namespace data.fund.api {
    using global::System;
    using global::System.ComponentModel;
    using global::System.Collections.Generic;
    using global::ProtoBuf;
    
    /// <summary>
    /// 利润表
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetFundamentalsIncomeReq : global::ProtoBuf.IExtensible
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
        /// Created on the first unknown tag and null otherwise, so a request using only tags 1 to 6
        /// carries no extra storage.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// A FundamentalsIncome with no values still serializes. Empty strings, null dates and an empty
    /// Datas map are all left off the wire, which gives an empty message that decodes back to the
    /// same defaults.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class FundamentalsIncome : global::ProtoBuf.IExtensible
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
        /// Record-level store: unknown tags inside an individual record land here, not on the
        /// response.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    
    /// <summary>
    /// Datas is read-only, so callers build a response by adding records to the existing list;
    /// assigning a new list is not possible.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetFundamentalsIncomeRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// 返回记录列表
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"data")]
        public List<FundamentalsIncome> Datas { get; } = new List<FundamentalsIncome>();
        /// <summary>
        /// Response-level unknown-field store, separate from the one inside each FundamentalsIncome
        /// record.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
