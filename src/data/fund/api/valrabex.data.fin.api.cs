/*
 * Defines the protobuf-net contract for a finance-forecast response. GetFinanceForecastRsp wraps a
 * List of FinanceForecastRecord under tag 1, each written as a length-delimited entry. Each record
 * carries dates, types and text as strings passed through unparsed, amount and percentage bounds
 * as 8-byte doubles, and a change flag with its reason. Both classes implement IExtensible, so
 * unknown tags are kept across a round trip.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace data.fund.api
{
    [global::ProtoBuf.ProtoContract(Name=@"GetFinanceForecastRsp")]
    public partial class GetFinanceForecastRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The response has no field besides the list, so the length of Datas is the record count.
        /// </summary>
        public GetFinanceForecastRsp() {}
        
        /// <summary>
        /// The list is readonly and never null. Each record is a tag-1 length-delimited entry, read
        /// back in the order written.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FinanceForecastRecord> _data = new global::System.Collections.Generic.List<FinanceForecastRecord>();
        [global::ProtoBuf.ProtoMember(1, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FinanceForecastRecord> Datas
        {
            get { return _data; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"FinanceForecastRecord")]
    public partial class FinanceForecastRecord : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// FinanceForecastRecord is one forecast row. Dates and type codes are strings kept as
        /// sent, with the empty string as a default that is left off the wire. Amounts and
        /// percentages are 8-byte doubles, each taking 9 bytes with its key when written.
        /// </summary>
        public FinanceForecastRecord() {}
        
        private string _symbol = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"symbol", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Symbol
        {
            get { return _symbol; }
            set { _symbol = value; }
        }
        /// <summary>
        /// PubDate, BeginDate and EndDate are not parsed or compared here, so a BeginDate that
        /// falls after EndDate passes through.
        /// </summary>
        private string _pub_date = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pub_date", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string PubDate
        {
            get { return _pub_date; }
            set { _pub_date = value; }
        }
        private string _begin_date = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"begin_date", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string BeginDate
        {
            get { return _begin_date; }
            set { _begin_date = value; }
        }
        private string _end_date = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"end_date", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string EndDate
        {
            get { return _end_date; }
            set { _end_date = value; }
        }
        private string _rpt_type = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rpt_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string RptType
        {
            get { return _rpt_type; }
            set { _rpt_type = value; }
        }
        private string _fcst_type = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"fcst_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string FcstType
        {
            get { return _fcst_type; }
            set { _fcst_type = value; }
        }
        private string _fcst_field = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"fcst_field", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string FcstField
        {
            get { return _fcst_field; }
            set { _fcst_field = value; }
        }
        /// <summary>
        /// The max and min bounds are separate doubles with no ordering check, so a record may hold
        /// a min above its max. Both read back as 0 when absent.
        /// </summary>
        private double _fcst_amount_max;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"fcst_amount_max", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public double FcstAmountMax
        {
            get { return _fcst_amount_max; }
            set { _fcst_amount_max = value; }
        }
        private double _fcst_amount_min;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"fcst_amount_min", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public double FcstAmountMin
        {
            get { return _fcst_amount_min; }
            set { _fcst_amount_min = value; }
        }
        private double _amount_ly;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"amount_ly", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public double AmountLy
        {
            get { return _amount_ly; }
            set { _amount_ly = value; }
        }
        private double _increase_pct_max;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"increase_pct_max", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public double IncreasePctMax
        {
            get { return _increase_pct_max; }
            set { _increase_pct_max = value; }
        }
        private double _increase_pct_min;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"increase_pct_min", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public double IncreasePctMin
        {
            get { return _increase_pct_min; }
            set { _increase_pct_min = value; }
        }
        /// <summary>
        /// FcstContent is free text of any length, written with a length prefix. A 300-byte UTF-8
        /// text needs a 2-byte length varint, since 300 is above 127.
        /// </summary>
        private string _fcst_content = "";
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"fcst_content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string FcstContent
        {
            get { return _fcst_content; }
            set { _fcst_content = value; }
        }
        /// <summary>
        /// AnnFcstAmountUnit is text. Nothing here scales the Ann amounts by it.
        /// </summary>
        private string _ann_fcst_amount_unit = "";
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"ann_fcst_amount_unit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string AnnFcstAmountUnit
        {
            get { return _ann_fcst_amount_unit; }
            set { _ann_fcst_amount_unit = value; }
        }
        private double _ann_fcst_amount_max;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"ann_fcst_amount_max", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public double AnnFcstAmountMax
        {
            get { return _ann_fcst_amount_max; }
            set { _ann_fcst_amount_max = value; }
        }
        /// <summary>
        /// From tag 16 on, that is AnnFcstAmountMin through ChangeReason, each key takes 2 bytes,
        /// because 16 shifted left by 3 is 128.
        /// </summary>
        private double _ann_fcst_amount_min;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"ann_fcst_amount_min", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public double AnnFcstAmountMin
        {
            get { return _ann_fcst_amount_min; }
            set { _ann_fcst_amount_min = value; }
        }
        private double _ann_amount_ly;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"ann_amount_ly", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public double AnnAmountLy
        {
            get { return _ann_amount_ly; }
            set { _ann_amount_ly = value; }
        }
        private double _ann_increase_max;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"ann_increase_max", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public double AnnIncreaseMax
        {
            get { return _ann_increase_max; }
            set { _ann_increase_max = value; }
        }
        private double _ann_increase_min;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"ann_increase_min", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public double AnnIncreaseMin
        {
            get { return _ann_increase_min; }
            set { _ann_increase_min = value; }
        }
        /// <summary>
        /// A bool with TwosComplement format is a varint 0 or 1. False is the default, so only true
        /// adds bytes to the message.
        /// </summary>
        private bool _is_change;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"is_change", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public bool IsChange
        {
            get { return _is_change; }
            set { _is_change = value; }
        }
        /// <summary>
        /// ChangeReason is independent of IsChange, so a reason can arrive with IsChange false, and
        /// IsChange can be true with an empty reason.
        /// </summary>
        private string _change_reason = "";
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"change_reason", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ChangeReason
        {
            get { return _change_reason; }
            set { _change_reason = value; }
        }
        /// <summary>
        /// The unknown-tag store keeps fields that a newer sender adds across a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
