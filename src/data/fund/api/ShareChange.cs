/*
 * Declares protobuf-net messages for share-capital change events. GetShareChangeReq selects one
 * Symbol over a StartDate to EndDate string window, and GetShareChangeRsp returns a list of
 * ShareChange records. Unlike the fundamentals records, ShareChange uses fixed typed fields
 * instead of a name-to-value map, under contiguous tags 1 to 52. Company and change details are
 * text, the dates are Timestamps, and every share count is a double. Adding a figure therefore
 * means a new property with an unused tag number on both sides, rather than a new map key. All
 * three classes keep unknown wire fields through IExtensible.
 */
namespace data.fund.api {
    using global::System;
    using global::System.ComponentModel;
    using global::System.Collections.Generic;
    using global::ProtoBuf;
    
    /// <summary>
    /// 股本变动情况
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetShareChangeReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// 证券代码
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"symbol")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Symbol { get; set; } = "";
        /// <summary>
        /// 开始日期（截止日期最小值）
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"start_date")]
        [global::System.ComponentModel.DefaultValue("")]
        public string StartDate { get; set; } = "";
        /// <summary>
        /// 结束日期（截止日期最大值）
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"end_date")]
        [global::System.ComponentModel.DefaultValue("")]
        public string EndDate { get; set; } = "";
        /// <summary>
        /// Store for any tag other than 1 to 3. It is filled only when a sender writes fields this
        /// request does not declare, and those bytes are written back unchanged if the request is
        /// serialized again. StartDate and EndDate are free text: nothing in this class parses or
        /// validates them, and leaving either as the empty default omits it from the message
        /// entirely.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Reached only through IExtensible. With createIfMissing false it leaves the field null,
        /// so merely serializing a request never allocates the store.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    
    /// <summary>
    /// One share-capital change record. Every count is a double, so a count the sender did not
    /// write reads as 0 and cannot be told apart from a true zero holding. Likewise, an empty
    /// CompanyName, ChgReason or ChgEvent means either blank or absent. Only PubDate, ChgDate and
    /// ShareListDate, as nullable Timestamps, distinguish missing from set. The wire has no
    /// grouping: sub-totals such as ShareTtlUnl and its A, B, H and other parts are independent
    /// fields. Nothing here checks that the parts add up to a total.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ShareChange : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// 证券代码
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"symbol")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Symbol { get; set; } = "";
        /// <summary>
        /// 公司名称
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"company_name")]
        [global::System.ComponentModel.DefaultValue("")]
        public string CompanyName { get; set; } = "";
        /// <summary>
        /// 发布日期
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"pub_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
        public DateTime? PubDate { get; set; }
        /// <summary>
        /// 变动日期
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"chg_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
        public DateTime? ChgDate { get; set; }
        /// <summary>
        /// 变动原因
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"chg_reason")]
        [global::System.ComponentModel.DefaultValue("")]
        public string ChgReason { get; set; } = "";
        /// <summary>
        /// 股本变动基于项目
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"chg_event")]
        [global::System.ComponentModel.DefaultValue("")]
        public string ChgEvent { get; set; } = "";
        /// <summary>
        /// 变动后总股本
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name=@"share_total")]
        public double ShareTotal { get; set; }
        /// <summary>
        /// 变动后总股本非限售
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name=@"share_total_nlf")]
        public double ShareTotalNlf { get; set; }
        /// <summary>
        /// 发起人限售股
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name=@"share_prom")]
        public double ShareProm { get; set; }
        /// <summary>
        /// 国有发起人股
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name=@"share_prom_state")]
        public double SharePromState { get; set; }
        /// <summary>
        /// 境内法人发起人股
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, Name=@"share_state")]
        public double ShareState { get; set; }
        /// <summary>
        /// 境内自然人发起人股
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, Name=@"share_state_lp")]
        public double ShareStateLp { get; set; }
        /// <summary>
        /// 社保基金发起人股
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, Name=@"share_prom_soc")]
        public double SharePromSoc { get; set; }
        /// <summary>
        /// 境外法人发起人股
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, Name=@"share_dc_lp")]
        public double ShareDcLp { get; set; }
        /// <summary>
        /// 境外自然人发起人股
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, Name=@"share_os_lp")]
        public double ShareOsLp { get; set; }
        /// <summary>
        /// 其他发起人限售股
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, Name=@"share_prom_other")]
        public double SharePromOther { get; set; }
        /// <summary>
        /// 机构配售股份
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, Name=@"share_rs")]
        public double ShareRs { get; set; }
        /// <summary>
        /// 国家持有新配股
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, Name=@"share_rs_state")]
        public double ShareRsState { get; set; }
        /// <summary>
        /// 境内法人持新配股
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, Name=@"share_rs_dc_lp")]
        public double ShareRsDcLp { get; set; }
        /// <summary>
        /// 境内自然人持有新配股
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, Name=@"share_rs_state_lp")]
        public double ShareRsStateLp { get; set; }
        /// <summary>
        /// 社保基金持有新配股
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, Name=@"share_rs_soc_lp")]
        public double ShareRsSocLp { get; set; }
        /// <summary>
        /// 境外自然人持有新配股
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, Name=@"share_rs_os_lp")]
        public double ShareRsOsLp { get; set; }
        /// <summary>
        /// 内部职工股非流通股
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, Name=@"share_emp_nlf")]
        public double ShareEmpNlf { get; set; }
        /// <summary>
        /// 优先股非流通股
        /// </summary>
        [global::ProtoBuf.ProtoMember(24, Name=@"share_pfd_nlf")]
        public double SharePfdNlf { get; set; }
        /// <summary>
        /// 其他内资非流通股
        /// </summary>
        [global::ProtoBuf.ProtoMember(25, Name=@"share_oth_nlf")]
        public double ShareOthNlf { get; set; }
        /// <summary>
        /// 流通股份
        /// </summary>
        [global::ProtoBuf.ProtoMember(26, Name=@"share_circ")]
        public double ShareCirc { get; set; }
        /// <summary>
        /// 变动后总流通股本
        /// </summary>
        [global::ProtoBuf.ProtoMember(27, Name=@"share_ttl_unl")]
        public double ShareTtlUnl { get; set; }
        /// <summary>
        /// 变动后A股流通股本
        /// </summary>
        [global::ProtoBuf.ProtoMember(28, Name=@"share_a_unl")]
        public double ShareAUnl { get; set; }
        /// <summary>
        /// 变动后B股流通股本
        /// </summary>
        [global::ProtoBuf.ProtoMember(29, Name=@"share_b_unl")]
        public double ShareBUnl { get; set; }
        /// <summary>
        /// 变动后H股流通股本
        /// </summary>
        [global::ProtoBuf.ProtoMember(30, Name=@"share_h_unl")]
        public double ShareHUnl { get; set; }
        /// <summary>
        /// 变动后其他流通股本
        /// </summary>
        [global::ProtoBuf.ProtoMember(31, Name=@"share_oth_unl")]
        public double ShareOthUnl { get; set; }
        /// <summary>
        /// 变动后总限售股本
        /// </summary>
        [global::ProtoBuf.ProtoMember(32, Name=@"share_ttl_ltd")]
        public double ShareTtlLtd { get; set; }
        /// <summary>
        /// 变动后一般法人配售股
        /// </summary>
        [global::ProtoBuf.ProtoMember(33, Name=@"share_gen_ltd")]
        public double ShareGenLtd { get; set; }
        /// <summary>
        /// 变动后国家持股
        /// </summary>
        [global::ProtoBuf.ProtoMember(34, Name=@"share_state_ltd")]
        public double ShareStateLtd { get; set; }
        /// <summary>
        /// 变动后境内法人持股
        /// </summary>
        [global::ProtoBuf.ProtoMember(35, Name=@"share_state_lp_ltd")]
        public double ShareStateLpLtd { get; set; }
        /// <summary>
        /// 变动后境内非国有法人持股
        /// </summary>
        [global::ProtoBuf.ProtoMember(36, Name=@"share_oth_dc_ltd")]
        public double ShareOthDcLtd { get; set; }
        /// <summary>
        /// 变动后境内一般法人持股
        /// </summary>
        [global::ProtoBuf.ProtoMember(37, Name=@"share_nst_dc_lp_ltd")]
        public double ShareNstDcLpLtd { get; set; }
        /// <summary>
        /// 变动后基金理财产品等
        /// </summary>
        [global::ProtoBuf.ProtoMember(38, Name=@"share_dc_np_ltd")]
        public double ShareDcNpLtd { get; set; }
        /// <summary>
        /// 变动后境外法人持股
        /// </summary>
        [global::ProtoBuf.ProtoMember(39, Name=@"share_forn_ltd")]
        public double ShareFornLtd { get; set; }
        /// <summary>
        /// 变动后境外自然人持股
        /// </summary>
        [global::ProtoBuf.ProtoMember(40, Name=@"share_os_lp_ltd")]
        public double ShareOsLpLtd { get; set; }
        /// <summary>
        /// 变动后境外一般法人股
        /// </summary>
        [global::ProtoBuf.ProtoMember(41, Name=@"share_os_np_ltd")]
        public double ShareOsNpLtd { get; set; }
        /// <summary>
        /// 变动后内部职工股
        /// </summary>
        [global::ProtoBuf.ProtoMember(42, Name=@"share_lk_ltd")]
        public double ShareLkLtd { get; set; }
        /// <summary>
        /// 变动后其他内资股
        /// </summary>
        [global::ProtoBuf.ProtoMember(43, Name=@"share_gm_ltd")]
        public double ShareGmLtd { get; set; }
        /// <summary>
        /// 变动后优先股限售股份
        /// </summary>
        [global::ProtoBuf.ProtoMember(44, Name=@"share_plc_lp_ltd")]
        public double SharePlcLpLtd { get; set; }
        /// <summary>
        /// 变动后战略投资者持股
        /// </summary>
        [global::ProtoBuf.ProtoMember(45, Name=@"share_plc_si_ltd")]
        public double SharePlcSiLtd { get; set; }
        /// <summary>
        /// 变动后优先股限售股-一般股
        /// </summary>
        [global::ProtoBuf.ProtoMember(46, Name=@"share_plc_lp_gen_ltd")]
        public double SharePlcLpGenLtd { get; set; }
        /// <summary>
        /// 变动后优先股限售股-基金
        /// </summary>
        [global::ProtoBuf.ProtoMember(47, Name=@"share_plc_fnd_ltd")]
        public double SharePlcFndLtd { get; set; }
        /// <summary>
        /// 变动后A股限售股
        /// </summary>
        [global::ProtoBuf.ProtoMember(48, Name=@"share_a_ltd")]
        public double ShareALtd { get; set; }
        /// <summary>
        /// 变动后B股限售股
        /// </summary>
        [global::ProtoBuf.ProtoMember(49, Name=@"share_b_ltd")]
        public double ShareBLtd { get; set; }
        /// <summary>
        /// 变动后H股限售股
        /// </summary>
        [global::ProtoBuf.ProtoMember(50, Name=@"share_h_ltd")]
        public double ShareHLtd { get; set; }
        /// <summary>
        /// 变动后其他限售股
        /// </summary>
        [global::ProtoBuf.ProtoMember(51, Name=@"share_oth_ltd")]
        public double ShareOthLtd { get; set; }
        /// <summary>
        /// 限售股份上市日期
        /// </summary>
        [global::ProtoBuf.ProtoMember(52, Name=@"share_list_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
        public DateTime? ShareListDate { get; set; }
        /// <summary>
        /// Unknown-field store for any tag outside 1 to 52. Each ShareChange record has its own,
        /// created on first use. A sender whose schema has more members produces such tags, and
        /// they are kept here rather than dropped.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Explicit interface member, reached only through IExtensible. The stored fields stay with
        /// this object: copying properties into a new ShareChange leaves the copy without them,
        /// while serializing this same instance writes them out again.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    
    /// <summary>
    /// Response wrapper. Tag 1 repeats once per ShareChange, each written as a length-delimited
    /// sub-message, and Datas keeps the order in which records appear in the bytes. An empty
    /// response is a zero-length message and decodes to an empty, non-null Datas. Because the list
    /// is getter-only, deserializing into an existing instance appends to whatever records it
    /// already holds rather than replacing them.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetShareChangeRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// 返回记录列表
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"data")]
        public List<ShareChange> Datas { get; } = new List<ShareChange>();
        /// <summary>
        /// Separate from the per-record stores. Unknown tags at the top level of the response go
        /// here, while unknown tags nested inside a record go to that ShareChange.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// protobuf-net reaches this through the interface while reading and writing.
        /// Extensible.GetExtensionObject lazily creates the buffer behind the ref field when asked
        /// to.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    
}
