/*
 * Request messages for historical market data, serialized with protobuf-net: two classes ask for
 * ticks or bars of symbols between a start and an end time, and two ask for the last Count ticks
 * or bars of one symbol up to an end time. In each tick/bar pair, tags 1 to 7 have the same types,
 * and the bar class adds frequency at tag 8. The two pairs are not interchangeable on the wire,
 * because tag 2 is the string start_time in the range classes but the integer count in the N
 * classes.
 */
namespace history.api
{
    /// <summary>
    /// 历史tick查询: 多个标的在起止时间之间的tick; 回复为 data.api.Ticks
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetHistoryTicksReq
    {
        /// <summary>
        /// The peer matches on tag numbers, not property order, so changing one makes existing
        /// senders and receivers disagree about this field. The DefaultValue of "" matches the
        /// initializer, so protobuf-net leaves an empty string out of the output.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"symbols")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Symbols { get; set; } = "";

        [global::ProtoBuf.ProtoMember(2, Name = @"start_time")]
        [global::System.ComponentModel.DefaultValue("")]
        public string StartTime { get; set; } = "";

        [global::ProtoBuf.ProtoMember(3, Name = @"end_time")]
        [global::System.ComponentModel.DefaultValue("")]
        public string EndTime { get; set; } = "";

        /// <summary>
        /// Adjust has no DefaultValue attribute, but protobuf-net treats 0 as the implicit default
        /// for an int, so 0 is left out of the message just as an empty string is.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"adjust")]
        public int Adjust { get; set; }

        [global::ProtoBuf.ProtoMember(5, Name = @"adjust_end_time")]
        [global::System.ComponentModel.DefaultValue("")]
        public string AdjustEndTime { get; set; } = "";

        /// <summary>
        /// False is likewise the implicit default and is not sent; a receiver that finds the field
        /// absent reads false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"skip_suspended")]
        public bool SkipSuspended { get; set; }

        [global::ProtoBuf.ProtoMember(7, Name = @"fill_missing")]
        [global::System.ComponentModel.DefaultValue("")]
        public string FillMissing { get; set; } = "";
    }

    /// <summary>
    /// 历史bar查询: 多个标的在起止时间之间的bar; 回复为 data.api.Bars
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetHistoryBarsReq
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"symbols")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Symbols { get; set; } = "";

        [global::ProtoBuf.ProtoMember(2, Name = @"start_time")]
        [global::System.ComponentModel.DefaultValue("")]
        public string StartTime { get; set; } = "";

        [global::ProtoBuf.ProtoMember(3, Name = @"end_time")]
        [global::System.ComponentModel.DefaultValue("")]
        public string EndTime { get; set; } = "";

        [global::ProtoBuf.ProtoMember(4, Name = @"adjust")]
        public int Adjust { get; set; }

        [global::ProtoBuf.ProtoMember(5, Name = @"adjust_end_time")]
        [global::System.ComponentModel.DefaultValue("")]
        public string AdjustEndTime { get; set; } = "";

        [global::ProtoBuf.ProtoMember(6, Name = @"skip_suspended")]
        public bool SkipSuspended { get; set; }

        [global::ProtoBuf.ProtoMember(7, Name = @"fill_missing")]
        [global::System.ComponentModel.DefaultValue("")]
        public string FillMissing { get; set; } = "";

        /// <summary>
        /// Tag 8 exists only in the bar requests. When Frequency is empty it is omitted, and the
        /// encoding is then byte-identical to a tick request with the same other fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, Name = @"frequency")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Frequency { get; set; } = "";
    }

    /// <summary>
    /// 单个标的截至结束时间的最近Count个tick; 回复为 data.api.Ticks
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetHistoryTicksNReq
    {
        /// <summary>
        /// This is a single Symbol string at the same tag 1 that carries Symbols in the range
        /// requests.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"symbol")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Symbol { get; set; } = "";

        /// <summary>
        /// Count at tag 2 is an integer (varint), whereas the range requests send a
        /// length-delimited string at tag 2. A Count of 0 is not written and decodes as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"count")]
        public int Count { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = @"end_time")]
        [global::System.ComponentModel.DefaultValue("")]
        public string EndTime { get; set; } = "";

        [global::ProtoBuf.ProtoMember(4, Name = @"adjust")]
        public int Adjust { get; set; }

        [global::ProtoBuf.ProtoMember(5, Name = @"adjust_end_time")]
        [global::System.ComponentModel.DefaultValue("")]
        public string AdjustEndTime { get; set; } = "";

        [global::ProtoBuf.ProtoMember(6, Name = @"skip_suspended")]
        public bool SkipSuspended { get; set; }

        [global::ProtoBuf.ProtoMember(7, Name = @"fill_missing")]
        [global::System.ComponentModel.DefaultValue("")]
        public string FillMissing { get; set; } = "";
    }

    /// <summary>
    /// 单个标的截至结束时间的最近Count个bar; 回复为 data.api.Bars
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetHistoryBarsNReq
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"symbol")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Symbol { get; set; } = "";

        [global::ProtoBuf.ProtoMember(2, Name = @"count")]
        public int Count { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = @"end_time")]
        [global::System.ComponentModel.DefaultValue("")]
        public string EndTime { get; set; } = "";

        [global::ProtoBuf.ProtoMember(4, Name = @"adjust")]
        public int Adjust { get; set; }

        [global::ProtoBuf.ProtoMember(5, Name = @"adjust_end_time")]
        [global::System.ComponentModel.DefaultValue("")]
        public string AdjustEndTime { get; set; } = "";

        [global::ProtoBuf.ProtoMember(6, Name = @"skip_suspended")]
        public bool SkipSuspended { get; set; }

        [global::ProtoBuf.ProtoMember(7, Name = @"fill_missing")]
        [global::System.ComponentModel.DefaultValue("")]
        public string FillMissing { get; set; } = "";

        [global::ProtoBuf.ProtoMember(8, Name = @"frequency")]
        [global::System.ComponentModel.DefaultValue("")]
        public string Frequency { get; set; } = "";
    }
}
