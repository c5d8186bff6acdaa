/*
 * Declares protobuf-net messages for shareholder data in two groups. ShareholderNum records hold a
 * symbol's share-capital totals at a cutoff date as long integers, and GetShareholderNumRsp
 * carries a list of them. GetTopShareholderReq asks for one Symbol over a StartDate to EndDate
 * window with a TradableHolder flag. GetTopShareholderRsp returns Shareholder records, each
 * describing one holder with name, rank, type, share count and ratios, the numbers as doubles.
 * Every class keeps undeclared wire fields through IExtensible.
 */
namespace data.fund.api {
    using global::System;
    using global::System.ComponentModel;
    using global::System.Collections.Generic;
    using global::ProtoBuf;
    
    /// <summary>
    /// 股东人数
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class ShareholderNum: global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// 证券代码
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"symbol")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Symbol { get; set; } = "";
        /// <summary>
        /// 证券名称
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"sec_name")]
        [global::System.ComponentModel.DefaultValue("")]
        public string SecName { get; set; } = "";
        /// <summary>
        /// 发布日期
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"pub_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
        public DateTime? PubDate { get; set; }
        /// <summary>
        /// 截止日期
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"expiry_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
        public DateTime? ExpiryDate { get; set; }
        /// <summary>
        /// 总股本
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"total_share")]
        public long TotalShare { get; set; }
        /// <summary>
        /// A股总股本
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"total_share_a")]
        public long TotalShareA { get; set; }
        /// <summary>
        /// B股总股本
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name=@"total_share_b")]
        public long TotalShareB { get; set; }
        /// <summary>
        /// H股总股本
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name=@"total_share_h")]
        public long TotalShareH { get; set; }
        /// <summary>
        /// 其他股本
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name=@"other_share")]
        public long OtherShare { get; set; }
        /// <summary>
        /// 优先股总股本
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name=@"total_share_pfd")]
        public long TotalSharePfd { get; set; }
        /// <summary>
        /// 约定购回专户总流通股本
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, Name=@"total_share_mgn")]
        public long TotalShareMgn { get; set; }
        /// <summary>
        /// 非约定购回专户总流通股本
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, Name=@"total_share_no_mgn")]
        public long TotalShareNoMgn { get; set; }
        /// <summary>
        /// Store for any tag outside 1 to 12. The long counts above use the default varint
        /// encoding, so wire size grows with the magnitude of each value. A zero count reads the
        /// same as one not sent.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    
    /// <summary>
    /// Wraps ShareholderNum records under tag 1. The list is never null and keeps wire order;
    /// nothing here sorts it by ExpiryDate or PubDate.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetShareholderNumRsp: global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// 返回记录列表
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"data")]
        public List<ShareholderNum> Datas { get; } = new List<ShareholderNum>();
        /// <summary>
        /// Top-level unknown fields only; fields unknown inside a record stay with that
        /// ShareholderNum.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// The explicit implementation keeps this off the public members; the serializer reaches it
        /// through the interface.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    
    /// <summary>
    /// Request for top-holder rows for one Symbol; unlike the cross-section fundamentals requests,
    /// it has no Symbols list. TradableHolder is a plain bool, so sending false is the same on the
    /// wire as leaving it unset. The date strings are omitted when left at their empty default.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetTopShareholderReq : global::ProtoBuf.IExtensible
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
        /// 是否仅限流通股东
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"tradable_holder")]
        public bool TradableHolder { get; set; }
    
        /// <summary>
        /// Store for any tag other than 1 to 4, allocated on first use.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    
    /// <summary>
    /// 股东情况
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class Shareholder: global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// 证券代码
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"symbol")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Symbol { get; set; } = "";
        /// <summary>
        /// 证券名称
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"sec_name")]
        [global::System.ComponentModel.DefaultValue("")]
        public string SecName { get; set; } = "";
        /// <summary>
        /// 发布日期
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"pub_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
        public DateTime? PubDate { get; set; }
        /// <summary>
        /// 截止日期
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"expiry_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
        public DateTime? ExpiryDate { get; set; }
        /// <summary>
        /// 股东名称
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name=@"holder_name")]
        [global::System.ComponentModel.DefaultValue("")]
        public string HolderName { get; set; } = "";
        /// <summary>
        /// 股东排名
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"holder_rank")]
        public int HolderRank { get; set; }
        /// <summary>
        /// 股东性质
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name=@"holder_type")]
        [global::System.ComponentModel.DefaultValue("")]
        public string HolderType { get; set; } = "";
        /// <summary>
        /// 股东属性
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name=@"holder_attr")]
        [global::System.ComponentModel.DefaultValue("")]
        public string HolderAttr { get; set; } = "";
        /// <summary>
        /// 股份类型
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name=@"share_type")]
        [global::System.ComponentModel.DefaultValue("")]
        public string ShareType { get; set; } = "";
        /// <summary>
        /// 股份数量（万股）
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, Name=@"share_num")]
        public double ShareNum { get; set; }
        /// <summary>
        /// 股份比例1（%）
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, Name=@"share_ratio1")]
        public double ShareRatio1 { get; set; }
        /// <summary>
        /// 特定股份比例
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, Name=@"share_ratio2")]
        public double ShareRatio2 { get; set; }
        /// <summary>
        /// 股权质押（百万股）
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, Name=@"share_pledge")]
        public double SharePledge { get; set; }
        /// <summary>
        /// 股权冻结（百万股）
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, Name=@"share_freeze")]
        public double ShareFreeze { get; set; }
        /// <summary>
        /// Per-record store for tags outside 1 to 14. Per the member comments, ShareNum is in units
        /// of ten thousand shares while SharePledge and ShareFreeze are in millions, so comparing
        /// them needs scaling. For example, a ShareNum of 250 is 2,500,000 shares, which matches a
        /// SharePledge of 2.5. HolderRank is an int, so a rank of 0 is indistinguishable from one
        /// never sent.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    
    /// <summary>
    /// Response for the top-holder query. Records keep wire order, and HolderRank, not list
    /// position, is the member that carries each holder's rank.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetTopShareholderRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// 返回记录列表
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"data")]
        public List<Shareholder> Datas { get; } = new List<Shareholder>();
        /// <summary>
        /// Response-level store, distinct from each Shareholder's own.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// protobuf-net's helper allocates the store through the ref argument only when
        /// createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    
}
