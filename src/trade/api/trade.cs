/*
 * Request and reply messages for trading queries and broker actions, serialized with protobuf-net.
 * Most requests carry only an account id at tag 1. The IPO-lot, repayment and raw-function
 * requests add fields starting at tag 3, leaving tag 2 unused in them. Replies that return lists
 * hold a read-only, pre-created list at tag 1 named data, with one nested class per row, and
 * protobuf-net fills that existing list when decoding.
 */
namespace trade.api
{
    /// <summary>
    /// 查询委托
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetOrdersReq
    {
        /// <summary>
        /// An empty AccountId equals the declared default and is not written, so a request with no
        /// account id serializes to zero bytes; the receiver then gets the empty string from the
        /// initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"account_id")]
        [global::System.ComponentModel.DefaultValue("")]
        public string AccountId { get; set; } = "";
    }

    /// <summary>
    /// 查询未结委托
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetUnfinishedOrdersReq
    {
        /// <summary>
        /// The shape is the same as GetOrdersReq, one string at tag 1, so for the same account id
        /// the bytes of the two requests are identical; nothing in the bytes tells them apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"account_id")]
        [global::System.ComponentModel.DefaultValue("")]
        public string AccountId { get; set; } = "";
    }

    /// <summary>
    /// 查询成交回报
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetExecrptsReq
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"account_id")]
        [global::System.ComponentModel.DefaultValue("")]
        public string AccountId { get; set; } = "";
    }

    /// <summary>
    /// 查询资金
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetCashReq
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"account_id")]
        [global::System.ComponentModel.DefaultValue("")]
        public string AccountId { get; set; } = "";
    }

    /// <summary>
    /// 查询持仓
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetPositionsReq
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"account_id")]
        [global::System.ComponentModel.DefaultValue("")]
        public string AccountId { get; set; } = "";
    }

    /// <summary>
    /// 查询算法委托
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetAlgoOrdersReq
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"account_id")]
        [global::System.ComponentModel.DefaultValue("")]
        public string AccountId { get; set; } = "";
    }

    /// <summary>
    /// 查询担保证券
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetCollateralInstrumentsReq
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"account_id")]
        [global::System.ComponentModel.DefaultValue("")]
        public string AccountId { get; set; } = "";
    }

    /// <summary>
    /// 查询可融券标的
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetBorrowableInstrumentsReq
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"account_id")]
        [global::System.ComponentModel.DefaultValue("")]
        public string AccountId { get; set; } = "";
    }

    /// <summary>
    /// 查询中签信息; 日期为 YYYYMMDD
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetIPOLotInfoReq
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"account_id")]
        [global::System.ComponentModel.DefaultValue("")]
        public string AccountId { get; set; } = "";

        /// <summary>
        /// Tags 3 and 4 follow tag 1 with no tag 2 in between. A peer matches by tag, so these
        /// numbers must stay as they are. An int date of 0 is not sent and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"start_date")]
        public int StartDate { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = @"end_date")]
        public int EndDate { get; set; }
    }

    /// <summary>
    /// 直接还款
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class RepayCashDirectlyReq
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"account_id")]
        [global::System.ComponentModel.DefaultValue("")]
        public string AccountId { get; set; } = "";

        /// <summary>
        /// Amount sits at tag 3, not 2; a zero amount is omitted from the message and decodes as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"amount")]
        public double Amount { get; set; }
    }

    /// <summary>
    /// 直接还款的实际还款金额
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class RepayCashDirectlyRsp
    {
        /// <summary>
        /// A zero value is omitted on the wire and decodes as 0, the same as a reply that carries
        /// no field at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"actual_repay_amount")]
        public double ActualRepayAmount { get; set; }
    }

    /// <summary>
    /// 券商柜台功能调用
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class RawFuncReq
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"account_id")]
        [global::System.ComponentModel.DefaultValue("")]
        public string AccountId { get; set; } = "";

        /// <summary>
        /// FuncId is free text and FuncArgs raw bytes, so this message places no rule on what a
        /// function takes; both travel exactly as given.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"func_id")]
        [global::System.ComponentModel.DefaultValue("")]
        public string FuncId { get; set; } = "";

        /// <summary>
        /// FuncArgs has no initializer, so it stays null when tag 4 is absent from the bytes.
        /// Readers must handle null as well as an empty array.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"func_args")]
        public byte[] FuncArgs { get; set; }
    }

    /// <summary>
    /// 担保证券列表
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetCollateralInstrumentsRsp
    {
        /// <summary>
        /// Datas has only a getter, so protobuf-net adds decoded rows into this list rather than
        /// assigning a new one. Merging into an object that already holds rows appends to them, and
        /// an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"data")]
        public global::System.Collections.Generic.List<GetCollateralInstrumentsRsp.Ci> Datas { get; } = new global::System.Collections.Generic.List<GetCollateralInstrumentsRsp.Ci>();

        /// <summary>
        /// The nested class is named CI in the contract, so the schema name differs from the C#
        /// name Ci; neither name is carried in the encoded bytes.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"CI")]
        public class Ci
        {
            [global::ProtoBuf.ProtoMember(1, Name = @"symbol")]
            [global::System.ComponentModel.DefaultValue("")]
            public string Symbol { get; set; } = "";

            [global::ProtoBuf.ProtoMember(2, Name = @"name")]
            [global::System.ComponentModel.DefaultValue("")]
            public string Name { get; set; } = "";

            [global::ProtoBuf.ProtoMember(3, Name = @"pledge_rate")]
            public double PledgeRate { get; set; }
        }
    }

    /// <summary>
    /// 可融券标的列表
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetBorrowableInstrumentsRsp
    {
        /// <summary>
        /// This follows the same pattern as GetCollateralInstrumentsRsp: a getter-only list at tag
        /// 1 of rows whose contract name is BI.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"data")]
        public global::System.Collections.Generic.List<GetBorrowableInstrumentsRsp.Bi> Datas { get; } = new global::System.Collections.Generic.List<GetBorrowableInstrumentsRsp.Bi>();

        [global::ProtoBuf.ProtoContract(Name = @"BI")]
        public class Bi
        {
            [global::ProtoBuf.ProtoMember(1, Name = @"symbol")]
            [global::System.ComponentModel.DefaultValue("")]
            public string Symbol { get; set; } = "";

            [global::ProtoBuf.ProtoMember(2, Name = @"name")]
            [global::System.ComponentModel.DefaultValue("")]
            public string Name { get; set; } = "";

            /// <summary>
            /// These are two separate double rates at tags 3 and 4, each omitted when 0, so a row
            /// with both at 0 carries only symbol and name.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, Name = @"margin_rate_for_cash")]
            public double MarginRateForCash { get; set; }

            [global::ProtoBuf.ProtoMember(4, Name = @"margin_rate_for_security")]
            public double MarginRateForSecurity { get; set; }
        }
    }

    /// <summary>
    /// 配号列表
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetIPOMatchNumberRsp
    {
        /// <summary>
        /// Rows of this list use the contract name IMN, and as in the other replies the list is
        /// created once and filled in place by the deserializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"data")]
        public global::System.Collections.Generic.List<GetIPOMatchNumberRsp.Imn> Datas { get; } = new global::System.Collections.Generic.List<GetIPOMatchNumberRsp.Imn>();

        [global::ProtoBuf.ProtoContract(Name = @"IMN")]
        public class Imn
        {
            [global::ProtoBuf.ProtoMember(1, Name = @"symbol")]
            [global::System.ComponentModel.DefaultValue("")]
            public string Symbol { get; set; } = "";

            [global::ProtoBuf.ProtoMember(2, Name = @"order_id")]
            [global::System.ComponentModel.DefaultValue("")]
            public string OrderId { get; set; } = "";

            /// <summary>
            /// OrderAt and MatchAt are ints at tags 3 and 6, separate from the string MatchNumber
            /// at tag 4; zeros are not written.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, Name = @"order_at")]
            public int OrderAt { get; set; }

            [global::ProtoBuf.ProtoMember(4, Name = @"match_number")]
            [global::System.ComponentModel.DefaultValue("")]
            public string MatchNumber { get; set; } = "";

            [global::ProtoBuf.ProtoMember(5, Name = @"volume")]
            public int Volume { get; set; }

            [global::ProtoBuf.ProtoMember(6, Name = @"match_at")]
            public int MatchAt { get; set; }
        }
    }

    /// <summary>
    /// 中签列表
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetIPOLotInfoRsp
    {
        /// <summary>
        /// Rows use the contract name ILI and nine fields at tags 1 to 9 with no gaps.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"data")]
        public global::System.Collections.Generic.List<GetIPOLotInfoRsp.Ili> Datas { get; } = new global::System.Collections.Generic.List<GetIPOLotInfoRsp.Ili>();

        [global::ProtoBuf.ProtoContract(Name = @"ILI")]
        public class Ili
        {
            [global::ProtoBuf.ProtoMember(1, Name = @"symbol")]
            [global::System.ComponentModel.DefaultValue("")]
            public string Symbol { get; set; } = "";

            [global::ProtoBuf.ProtoMember(2, Name = @"order_at")]
            public int OrderAt { get; set; }

            [global::ProtoBuf.ProtoMember(3, Name = @"lot_at")]
            public int LotAt { get; set; }

            /// <summary>
            /// Price, PayAmount and Amount are doubles while the three volumes are ints. Moving a
            /// field between int and double would change its wire type from varint to fixed 64-bit
            /// and break decoding on the other side.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, Name = @"price")]
            public double Price { get; set; }

            [global::ProtoBuf.ProtoMember(5, Name = @"lot_volume")]
            public int LotVolume { get; set; }

            [global::ProtoBuf.ProtoMember(6, Name = @"give_up_volume")]
            public int GiveUpVolume { get; set; }

            [global::ProtoBuf.ProtoMember(7, Name = @"pay_volume")]
            public int PayVolume { get; set; }

            [global::ProtoBuf.ProtoMember(8, Name = @"pay_amount")]
            public double PayAmount { get; set; }

            [global::ProtoBuf.ProtoMember(9, Name = @"amount")]
            public double Amount { get; set; }
        }
    }
}
