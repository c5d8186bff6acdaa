/*
 * Defines the protobuf-net message contracts used to query bond and fund reference data. Each
 * Get…Req carries filter values, and each Get…Rsp wraps a repeated field named "data" (tag 1) that
 * holds record messages. A caller fills a request, serializes it, and deserializes the reply into
 * the matching response, whose Datas list then contains one record per received element. Every
 * message also keeps tags it does not declare in its own extension slot. The only ordering rule is
 * to set properties before serializing and read them after deserializing.
 */
namespace data.fund.api
{
	/// <summary>
	/// Request for conversion-price records. It filters by symbol and a start/end date, and
	/// DateType is passed through as an opaque string. All four are plain strings, so no date
	/// format is checked or enforced on this side.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class GetConversionPriceReq : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts as "" rather than null, so reading a message without tag 1 yields "", which
		/// matches the DefaultValue. protobuf-net skips writing a member that equals its
		/// DefaultValue, so a Symbol left as "" adds no bytes to the payload.
		/// </summary>
		private string _symbol = "";
		[global::ProtoBuf.ProtoMember(1, Name="symbol"), global::System.ComponentModel.DefaultValue("")]
		public string Symbol
		{
			get { return _symbol; }
			set { _symbol = value; }
		}
		private string _start_date = "";
		[global::ProtoBuf.ProtoMember(2, Name="start_date"), global::System.ComponentModel.DefaultValue("")]
		public string StartDate
		{
			get { return _start_date; }
			set { _start_date = value; }
		}
		private string _end_date = "";
		[global::ProtoBuf.ProtoMember(3, Name="end_date"), global::System.ComponentModel.DefaultValue("")]
		public string EndDate
		{
			get { return _end_date; }
			set { _end_date = value; }
		}
		private string _date_type = "";
		[global::ProtoBuf.ProtoMember(4, Name="date_type"), global::System.ComponentModel.DefaultValue("")]
		public string DateType
		{
			get { return _date_type; }
			set { _date_type = value; }
		}
		/// <summary>
		/// Lazily created store for fields whose tags this contract does not declare. Unknown data
		/// read from a peer is kept here and written out again if the same instance is
		/// re-serialized.
		/// </summary>
		private global::ProtoBuf.IExtension __pbn__extensionData;
		/// <summary>
		/// Explicit interface member, so it is reachable only through IExtensible.
		/// Extensible.GetExtensionObject creates the store on demand when createIfMissing is true,
		/// and returns null when it is false and nothing has been stored yet.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
	
	/// <summary>
	/// A single conversion-price record. The string members come first in the source but carry tags
	/// 9 and 10. Tag numbers, not declaration order, identify a member on the wire, so moving
	/// members around is harmless, while renumbering one breaks payloads already written.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class ConversionPrice : global::ProtoBuf.IExtensible
	{
		private string _event_type = "";
		[global::ProtoBuf.ProtoMember(9, Name="event_type"), global::System.ComponentModel.DefaultValue("")]
		public string EventType
		{
			get { return _event_type; }
			set { _event_type = value; }
		}
		private string _change_reason = "";
		[global::ProtoBuf.ProtoMember(10, Name="change_reason"), global::System.ComponentModel.DefaultValue("")]
		public string ChangeReason
		{
			get { return _change_reason; }
			set { _change_reason = value; }
		}
		/// <summary>
		/// DataFormat.WellKnown sends the nullable DateTime as a google.protobuf.Timestamp. A null
		/// value is omitted and reads back as null, so "no date" stays distinct from any real
		/// instant.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name="pub_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public global::System.DateTime? PubDate { get; set; }

		[global::ProtoBuf.ProtoMember(2, Name="effective_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public global::System.DateTime? EffectiveDate { get; set; }

		[global::ProtoBuf.ProtoMember(3, Name="execution_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public global::System.DateTime? ExecutionDate { get; set; }

		/// <summary>
		/// Doubles here have no DefaultValue attribute, but protobuf-net's implicit zero default
		/// still treats 0.0 as unset and does not write it. A missing tag 4 therefore reads back as
		/// 0, and cannot be told apart from a real zero.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name="conversion_price")]
		public double conversion_price { get; set; }

		[global::ProtoBuf.ProtoMember(5, Name="conversion_rate")]
		public double ConversionRate { get; set; }

		[global::ProtoBuf.ProtoMember(6, Name="conversion_volume")]
		public double ConversionVolume { get; set; }

		[global::ProtoBuf.ProtoMember(7, Name="conversion_amount_total")]
		public double ConversionAmountTotal { get; set; }

		[global::ProtoBuf.ProtoMember(8, Name="bond_float_amount_remain")]
		public double BondFloatAmountRemain { get; set; }

		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
	
	[global::ProtoBuf.ProtoContract()]
	public class GetConversionPriceRsp : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The list is created once and exposed without a setter, so Datas is never null.
		/// protobuf-net adds each tag-1 element to it as it reads. Three received records give
		/// Count 3, an empty reply gives Count 0, and deserializing into an instance that already
		/// holds items appends to them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ConversionPrice> _data = new global::System.Collections.Generic.List<ConversionPrice>();
		[global::ProtoBuf.ProtoMember(1, Name="data")]
		public global::System.Collections.Generic.List<ConversionPrice> Datas
		{
			get { return _data; }
		}
  
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
	
	/// <summary>
	/// Request for call records. It uses the same four string filters with the same tags 1–4 as
	/// GetConversionPriceReq, so the two serialize identically for identical values.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class GetCallInfoReq : global::ProtoBuf.IExtensible
	{
		private string _symbol = "";
		[global::ProtoBuf.ProtoMember(1, Name="symbol"), global::System.ComponentModel.DefaultValue("")]
		public string Symbol
		{
			get { return _symbol; }
			set { _symbol = value; }
		}
		private string _start_date = "";
		[global::ProtoBuf.ProtoMember(2, Name="start_date"), global::System.ComponentModel.DefaultValue("")]
		public string StartDate
		{
			get { return _start_date; }
			set { _start_date = value; }
		}
		private string _end_date = "";
		[global::ProtoBuf.ProtoMember(3, Name="end_date"), global::System.ComponentModel.DefaultValue("")]
		public string EndDate
		{
			get { return _end_date; }
			set { _end_date = value; }
		}
		private string _date_type = "";
		[global::ProtoBuf.ProtoMember(4, Name="date_type"), global::System.ComponentModel.DefaultValue("")]
		public string DateType
		{
			get { return _date_type; }
			set { _date_type = value; }
		}
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
	
	/// <summary>
	/// A single call record. The four nullable dates use tags 1–4, the two strings use 5–6, the
	/// amounts use 7–8 and the flag uses 9.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class CallInfo : global::ProtoBuf.IExtensible
	{
		private string _call_type = "";
		[global::ProtoBuf.ProtoMember(5, Name="call_type"), global::System.ComponentModel.DefaultValue("")]
		public string CallType
		{
			get { return _call_type; }
			set { _call_type = value; }
		}
		private string _call_reason = "";
		[global::ProtoBuf.ProtoMember(6, Name="call_reason"), global::System.ComponentModel.DefaultValue("")]
		public string CallReason
		{
			get { return _call_reason; }
			set { _call_reason = value; }
		}
		[global::ProtoBuf.ProtoMember(1, Name="pub_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public global::System.DateTime? PubDate { get; set; }

		[global::ProtoBuf.ProtoMember(2, Name="call_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public global::System.DateTime? CallDate { get; set; }

		[global::ProtoBuf.ProtoMember(3, Name="record_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public global::System.DateTime? RecordDate { get; set; }

		[global::ProtoBuf.ProtoMember(4, Name="cash_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public global::System.DateTime? CashDate { get; set; }

		[global::ProtoBuf.ProtoMember(7, Name="call_price")]
		public double CallPrice { get; set; }

		[global::ProtoBuf.ProtoMember(8, Name="call_amount")]
		public double CallAmount { get; set; }

		/// <summary>
		/// false is the implicit default for a bool, so it is not written, and a record without tag
		/// 9 reads as false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, Name="interest_included")]
		public bool InterestIncluded { get; set; }

		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
	
	[global::ProtoBuf.ProtoContract()]
	public class GetCallInfoRsp : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Same pattern as GetConversionPriceRsp: a non-null, append-on-read list behind tag 1.
		/// </summary>
		private readonly global::System.Collections.Generic.List<CallInfo> _data = new global::System.Collections.Generic.List<CallInfo>();
		[global::ProtoBuf.ProtoMember(1, Name="data")]
		public global::System.Collections.Generic.List<CallInfo> Datas
		{
			get { return _data; }
		}
  
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
	
	/// <summary>
	/// Request for put records, with the same symbol, date-range and DateType string filters at
	/// tags 1–4.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class GetPutInfoReq : global::ProtoBuf.IExtensible
	{
		private string _symbol = "";
		[global::ProtoBuf.ProtoMember(1, Name="symbol"), global::System.ComponentModel.DefaultValue("")]
		public string Symbol
		{
			get { return _symbol; }
			set { _symbol = value; }
		}
		private string _start_date = "";
		[global::ProtoBuf.ProtoMember(2, Name="start_date"), global::System.ComponentModel.DefaultValue("")]
		public string StartDate
		{
			get { return _start_date; }
			set { _start_date = value; }
		}
		private string _end_date = "";
		[global::ProtoBuf.ProtoMember(3, Name="end_date"), global::System.ComponentModel.DefaultValue("")]
		public string EndDate
		{
			get { return _end_date; }
			set { _end_date = value; }
		}
		private string _date_type = "";
		[global::ProtoBuf.ProtoMember(4, Name="date_type"), global::System.ComponentModel.DefaultValue("")]
		public string DateType
		{
			get { return _date_type; }
			set { _date_type = value; }
		}
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
	
	/// <summary>
	/// A single put record. PutReason is declared first but uses tag 5, and the four nullable dates
	/// hold tags 1–4.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class PutInfo : global::ProtoBuf.IExtensible
	{
		private string _put_reason = "";
		[global::ProtoBuf.ProtoMember(5, Name="put_reason"), global::System.ComponentModel.DefaultValue("")]
		public string PutReason
		{
			get { return _put_reason; }
			set { _put_reason = value; }
		}
		[global::ProtoBuf.ProtoMember(1, Name="pub_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public global::System.DateTime? PubDate { get; set; }

		[global::ProtoBuf.ProtoMember(2, Name="put_start_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public global::System.DateTime? PutStartDate { get; set; }

		[global::ProtoBuf.ProtoMember(3, Name="put_end_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public global::System.DateTime? PutEndDate { get; set; }

		[global::ProtoBuf.ProtoMember(4, Name="cash_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public global::System.DateTime? CashDate { get; set; }

		[global::ProtoBuf.ProtoMember(6, Name="put_price")]
		public double PutPrice { get; set; }

		[global::ProtoBuf.ProtoMember(7, Name="put_amount")]
		public double PutAmount { get; set; }

		/// <summary>
		/// Tags are scoped to each message. interest_included is tag 8 here and tag 9 in CallInfo,
		/// so the two cannot share a wire layout.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, Name="interest_included")]
		public bool InterestIncluded { get; set; }

		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
	
	[global::ProtoBuf.ProtoContract()]
	public class GetPutInfoRsp : global::ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<PutInfo> _data = new global::System.Collections.Generic.List<PutInfo>();
		[global::ProtoBuf.ProtoMember(1, Name="data")]
		public global::System.Collections.Generic.List<PutInfo> Datas
		{
			get { return _data; }
		}
  
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
	
	/// <summary>
	/// Request for amount-change records. It uses the usual four string filters plus an int
	/// ChangeType at tag 5.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class GetAmountChangeReq : global::ProtoBuf.IExtensible
	{
		private string _symbol = "";
		[global::ProtoBuf.ProtoMember(1, Name="symbol"), global::System.ComponentModel.DefaultValue("")]
		public string Symbol
		{
			get { return _symbol; }
			set { _symbol = value; }
		}
		private string _start_date = "";
		[global::ProtoBuf.ProtoMember(2, Name="start_date"), global::System.ComponentModel.DefaultValue("")]
		public string StartDate
		{
			get { return _start_date; }
			set { _start_date = value; }
		}
		private string _end_date = "";
		[global::ProtoBuf.ProtoMember(3, Name="end_date"), global::System.ComponentModel.DefaultValue("")]
		public string EndDate
		{
			get { return _end_date; }
			set { _end_date = value; }
		}
		private string _date_type = "";
		[global::ProtoBuf.ProtoMember(4, Name="date_type"), global::System.ComponentModel.DefaultValue("")]
		public string DateType
		{
			get { return _date_type; }
			set { _date_type = value; }
		}
		/// <summary>
		/// An int with no DefaultValue attribute, so 0 counts as unset and is not written. The
		/// record type AmountChange carries change_type as a string at tag 2, and nothing here
		/// converts between the two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name="change_type")]
		public int ChangeType { get; set; }

		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
	
	/// <summary>
	/// A single amount-change record. It has a string change type at tag 2, nullable dates at tags
	/// 1 and 3, and two amounts at tags 4–5.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class AmountChange : global::ProtoBuf.IExtensible
	{
		private string _change_type = "";
		[global::ProtoBuf.ProtoMember(2, Name="change_type"), global::System.ComponentModel.DefaultValue("")]
		public string ChangeType
		{
			get { return _change_type; }
			set { _change_type = value; }
		}
		[global::ProtoBuf.ProtoMember(1, Name="pub_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public global::System.DateTime? PubDate { get; set; }

		[global::ProtoBuf.ProtoMember(3, Name="change_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public global::System.DateTime? ChangeDate { get; set; }

		[global::ProtoBuf.ProtoMember(4, Name="change_amount")]
		public double ChangeAmount { get; set; }

		[global::ProtoBuf.ProtoMember(5, Name="remain_amount")]
		public double RemainAmount { get; set; }

		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
	
	[global::ProtoBuf.ProtoContract()]
	public class GetAmountChangeRsp : global::ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<AmountChange> _data = new global::System.Collections.Generic.List<AmountChange>();
		[global::ProtoBuf.ProtoMember(1, Name="data")]
		public global::System.Collections.Generic.List<AmountChange> Datas
		{
			get { return _data; }
		}
  
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
	
	/// <summary>
	/// Request for analysis records. It filters only by symbol and a string date range, with no
	/// DateType member.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class GetAnalysisReq : global::ProtoBuf.IExtensible
	{
		private string _symbol = "";
		[global::ProtoBuf.ProtoMember(1, Name="symbol"), global::System.ComponentModel.DefaultValue("")]
		public string Symbol
		{
			get { return _symbol; }
			set { _symbol = value; }
		}
		private string _start_date = "";
		[global::ProtoBuf.ProtoMember(2, Name="start_date"), global::System.ComponentModel.DefaultValue("")]
		public string StartDate
		{
			get { return _start_date; }
			set { _start_date = value; }
		}
		private string _end_date = "";
		[global::ProtoBuf.ProtoMember(3, Name="end_date"), global::System.ComponentModel.DefaultValue("")]
		public string EndDate
		{
			get { return _end_date; }
			set { _end_date = value; }
		}
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
	
	/// <summary>
	/// A single analysis row. It carries its own symbol and a trade_date kept as a string, not a
	/// Timestamp, so callers must parse that date themselves. The twelve metrics at tags 3–14 are
	/// all doubles, and any of them that is 0.0 is not written.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class BondAnalysisRecord : global::ProtoBuf.IExtensible
	{
		private string _symbol = "";
		[global::ProtoBuf.ProtoMember(1, Name="symbol"), global::System.ComponentModel.DefaultValue("")]
		public string Symbol
		{
			get { return _symbol; }
			set { _symbol = value; }
		}
		private string _trade_date = "";
		[global::ProtoBuf.ProtoMember(2, Name="trade_date"), global::System.ComponentModel.DefaultValue("")]
		public string TradeDate
		{
			get { return _trade_date; }
			set { _trade_date = value; }
		}
		[global::ProtoBuf.ProtoMember(3, Name="cnv_value")]
		public double CnvValue { get; set; }

		[global::ProtoBuf.ProtoMember(4, Name="cnv_premium")]
		public double CnvPremium { get; set; }

		[global::ProtoBuf.ProtoMember(5, Name="cnv_premium_rate")]
		public double CnvPremiumRate { get; set; }

		[global::ProtoBuf.ProtoMember(6, Name="arbitrage")]
		public double Arbitrage { get; set; }

		[global::ProtoBuf.ProtoMember(7, Name="cur_yield")]
		public double CurYield { get; set; }

		[global::ProtoBuf.ProtoMember(8, Name="pure_value_cb")]
		public double PureValueCb { get; set; }

		[global::ProtoBuf.ProtoMember(9, Name="pure_value_csi")]
		public double PureValueCsi { get; set; }

		[global::ProtoBuf.ProtoMember(10, Name="pure_premium")]
		public double PurePremium { get; set; }

		[global::ProtoBuf.ProtoMember(11, Name="pure_premium_rate")]
		public double PurePremiumRate { get; set; }

		[global::ProtoBuf.ProtoMember(12, Name="floor_premium_rate")]
		public double FloorPremiumRate { get; set; }

		[global::ProtoBuf.ProtoMember(13, Name="cnv_dil_rate")]
		public double CnvDilRate { get; set; }

		[global::ProtoBuf.ProtoMember(14, Name="circ_dil_rate")]
		public double CircDilRate { get; set; }

		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
	
	[global::ProtoBuf.ProtoContract()]
	public class GetAnalysisRsp : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A non-null list that protobuf-net fills in order as tag-1 elements arrive. Reusing an
		/// instance keeps the earlier rows.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BondAnalysisRecord> _data = new global::System.Collections.Generic.List<BondAnalysisRecord>();
		[global::ProtoBuf.ProtoMember(1, Name="data")]
		public global::System.Collections.Generic.List<BondAnalysisRecord> Datas
		{
			get { return _data; }
		}
  
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
	
	/// <summary>
	/// Request for ETF constituents, keyed only by the etf string at tag 1. When that string is "",
	/// nothing is written.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class GetEtfConstituentsReq : global::ProtoBuf.IExtensible
	{
		private string _etf = "";
		[global::ProtoBuf.ProtoMember(1, Name="etf"), global::System.ComponentModel.DefaultValue("")]
		public string Etf
		{
			get { return _etf; }
			set { _etf = value; }
		}
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
	
	/// <summary>
	/// Each record repeats the ETF code and name next to one symbol, so the response is a flat list
	/// with no grouping by ETF. The trade date is a nullable Timestamp, unlike the string date in
	/// BondAnalysisRecord.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class EtfConstituents : global::ProtoBuf.IExtensible
	{
		private string _etf = "";
		[global::ProtoBuf.ProtoMember(1, Name="etf"), global::System.ComponentModel.DefaultValue("")]
		public string Etf
		{
			get { return _etf; }
			set { _etf = value; }
		}
		private string _etf_name = "";
		[global::ProtoBuf.ProtoMember(2, Name="etf_name"), global::System.ComponentModel.DefaultValue("")]
		public string EtfName
		{
			get { return _etf_name; }
			set { _etf_name = value; }
		}
		[global::ProtoBuf.ProtoMember(3, Name="trade_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public global::System.DateTime? TradeDate { get; set; }

		private string _symbol = "";
		[global::ProtoBuf.ProtoMember(4, Name="symbol"), global::System.ComponentModel.DefaultValue("")]
		public string Symbol
		{
			get { return _symbol; }
			set { _symbol = value; }
		}
		[global::ProtoBuf.ProtoMember(5, Name="amount")]
		public double Amount { get; set; }

		private string _cash_subs_type = "";
		[global::ProtoBuf.ProtoMember(6, Name="cash_subs_type"), global::System.ComponentModel.DefaultValue("")]
		public string CashSubsType
		{
			get { return _cash_subs_type; }
			set { _cash_subs_type = value; }
		}
		[global::ProtoBuf.ProtoMember(7, Name="cash_subs_sum")]
		public double CashSubsSum { get; set; }

		[global::ProtoBuf.ProtoMember(8, Name="cash_premium_rate")]
		public double CashPremiumRate { get; set; }

		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
	
	[global::ProtoBuf.ProtoContract()]
	public class GetEtfConstituentsRsp : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Same repeated-record wrapper as the other responses: a non-null list, appended to on
		/// each read.
		/// </summary>
		private readonly global::System.Collections.Generic.List<EtfConstituents> _data = new global::System.Collections.Generic.List<EtfConstituents>();
		[global::ProtoBuf.ProtoMember(1, Name="data")]
		public global::System.Collections.Generic.List<EtfConstituents> Datas
		{
			get { return _data; }
		}
  
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
	
	/// <summary>
	/// Portfolio query. It takes fund and date strings at tags 1–3, an int ReportType at tag 4, and
	/// a string PortfolioType at tag 5. No value sets for either type are defined here.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class GetPortfolioReq : global::ProtoBuf.IExtensible
	{
		private string _fund = "";
		[global::ProtoBuf.ProtoMember(1, Name="fund"), global::System.ComponentModel.DefaultValue("")]
		public string Fund
		{
			get { return _fund; }
			set { _fund = value; }
		}
		private string _start_date = "";
		[global::ProtoBuf.ProtoMember(2, Name="start_date"), global::System.ComponentModel.DefaultValue("")]
		public string StartDate
		{
			get { return _start_date; }
			set { _start_date = value; }
		}
		private string _end_date = "";
		[global::ProtoBuf.ProtoMember(3, Name="end_date"), global::System.ComponentModel.DefaultValue("")]
		public string EndDate
		{
			get { return _end_date; }
			set { _end_date = value; }
		}
		/// <summary>
		/// A ReportType of 0 is treated as unset and is not written, so the receiver sees the same
		/// value as when the field was never set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name="report_type")]
		public int ReportType { get; set; }

		private string _portfolio_type = "";
		[global::ProtoBuf.ProtoMember(5, Name="portfolio_type"), global::System.ComponentModel.DefaultValue("")]
		public string PortfolioType
		{
			get { return _portfolio_type; }
			set { _portfolio_type = value; }
		}
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
	
	/// <summary>
	/// One holding row. It carries fund code and name, a publication date and a period-end date,
	/// the held security's symbol and name, and five doubles at tags 7–11 for share, value and
	/// ratio figures.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class PortfolioStockInfo : global::ProtoBuf.IExtensible
	{
		private string _fund = "";
		[global::ProtoBuf.ProtoMember(1, Name="fund"), global::System.ComponentModel.DefaultValue("")]
		public string Fund
		{
			get { return _fund; }
			set { _fund = value; }
		}
		private string _fund_name = "";
		[global::ProtoBuf.ProtoMember(2, Name="fund_name"), global::System.ComponentModel.DefaultValue("")]
		public string FundName
		{
			get { return _fund_name; }
			set { _fund_name = value; }
		}
		[global::ProtoBuf.ProtoMember(3, Name="pub_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public global::System.DateTime? PubDate { get; set; }

		[global::ProtoBuf.ProtoMember(4, Name="period_end", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public global::System.DateTime? PeriodEnd { get; set; }

		private string _symbol = "";
		[global::ProtoBuf.ProtoMember(5, Name="symbol"), global::System.ComponentModel.DefaultValue("")]
		public string Symbol
		{
			get { return _symbol; }
			set { _symbol = value; }
		}
		private string _sec_name = "";
		[global::ProtoBuf.ProtoMember(6, Name="sec_name"), global::System.ComponentModel.DefaultValue("")]
		public string SecName
		{
			get { return _sec_name; }
			set { _sec_name = value; }
		}
		[global::ProtoBuf.ProtoMember(7, Name="hold_share")]
		public double HoldShare { get; set; }

		[global::ProtoBuf.ProtoMember(8, Name="hold_value")]
		public double HoldValue { get; set; }

		[global::ProtoBuf.ProtoMember(9, Name="nv_rate")]
		public double NvRate { get; set; }

		[global::ProtoBuf.ProtoMember(10, Name="ttl_share_rate")]
		public double TtlShareRate { get; set; }

		[global::ProtoBuf.ProtoMember(11, Name="circ_share_rate")]
		public double CircShareRate { get; set; }

		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
	
}
