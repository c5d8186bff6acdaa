/*
 * Declares protobuf-net message contracts for fund and futures data queries. Request types carry a
 * fund, symbol or product key plus string date bounds. Each response type wraps one or more
 * repeated lists of record types. Every class keeps wire fields it does not declare in a private
 * extension slot through IExtensible, so those fields survive a read and a rewrite. On the wire a
 * field is known only by its ProtoMember tag number, not by the C# property name, so tags must
 * stay fixed once data is exchanged. Dates are strings in every request, and in many records they
 * are nullable DateTime values sent as well-known Timestamps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace data.fund.api { 
	#region Messages

	/// <summary>
	/// 债券投资组合
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class PortfolioBondInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Holder for incoming fields whose tags this class does not declare. It stays null until
		/// protobuf-net meets such a field, or until a caller asks for it with createIfMissing set
		/// to true.
		/// </summary>
		private global::ProtoBuf.IExtension __pbn__extensionData;
		/// <summary>
		/// This is an explicit interface implementation, so ordinary callers of the class don't see
		/// the accessor. Extensible.GetExtensionObject takes the field by ref so that it can create
		/// the holder and store it the first time it is needed.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		/// Tag 1 identifies this field on the wire; Name only sets the schema field name.
		/// DefaultValue("") matches the initializer, so an empty string counts as the default and
		/// is not written. A reader that finds no field 1 leaves Fund as "", not null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"fund")]
		[global::System.ComponentModel.DefaultValue("")]
		public string Fund { get; set; } = "";

		/// <summary>
		/// Same empty-default rule as Fund: an unset name and an explicitly empty name produce
		/// identical bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"fund_name")]
		[global::System.ComponentModel.DefaultValue("")]
		public string FundName { get; set; } = "";

		/// <summary>
		/// WellKnown format sends the value as a google.protobuf.Timestamp. A null PubDate is not
		/// written at all, and a missing field reads back as null, so "no date" stays distinct from
		/// any real date.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"pub_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public DateTime? PubDate { get; set; }

		/// <summary>
		/// Nullable on its own, independent of PubDate; either date can be present without the
		/// other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"period_end", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public DateTime? PeriodEnd { get; set; }

		/// <summary>
		/// Empty-default string; with Fund it is the only key on this record, since nothing else
		/// identifies the holding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"symbol")]
		[global::System.ComponentModel.DefaultValue("")]
		public string Symbol { get; set; } = "";

		[global::ProtoBuf.ProtoMember(6, Name=@"sec_name")]
		[global::System.ComponentModel.DefaultValue("")]
		public string SecName { get; set; } = "";

		/// <summary>
		/// This is a plain double with no DefaultValue. protobuf-net treats 0 as its implicit
		/// default, so a zero holding is left out on write and comes back as 0 on read, the same as
		/// an absent value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, Name=@"hold_share")]
		public double HoldShare { get; set; }

		/// <summary>
		/// Same zero rule as HoldShare. No relation between HoldShare and HoldValue is checked
		/// here, so each arrives exactly as sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, Name=@"hold_value")]
		public double HoldValue { get; set; }

		/// <summary>
		/// No range check is applied, so any double, including a negative or NaN, passes through
		/// unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, Name=@"nv_rate")]
		public double NvRate { get; set; }

	}
	
	/// <summary>
	/// 基金投资组合
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class PortfolioFundInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Separate extension holder per instance; unknown fields read into one record are not
		/// shared with any other.
		/// </summary>
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		/// Tags 1 to 9 and their types match PortfolioBondInfo exactly, so bytes written from
		/// either class decode into the other. The two are told apart only by the GetPortfolioRsp
		/// list tag they arrive under.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"fund")]
		[global::System.ComponentModel.DefaultValue("")]
		public string Fund { get; set; } = "";

		[global::ProtoBuf.ProtoMember(2, Name=@"fund_name")]
		[global::System.ComponentModel.DefaultValue("")]
		public string FundName { get; set; } = "";

		/// <summary>
		/// Timestamp-encoded and nullable, with the same absent-means-null rule as in
		/// PortfolioBondInfo.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"pub_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public DateTime? PubDate { get; set; }

		[global::ProtoBuf.ProtoMember(4, Name=@"period_end", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public DateTime? PeriodEnd { get; set; }

		[global::ProtoBuf.ProtoMember(5, Name=@"symbol")]
		[global::System.ComponentModel.DefaultValue("")]
		public string Symbol { get; set; } = "";

		[global::ProtoBuf.ProtoMember(6, Name=@"sec_name")]
		[global::System.ComponentModel.DefaultValue("")]
		public string SecName { get; set; } = "";

		/// <summary>
		/// Zero is the implicit default, so a zero share count is omitted on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, Name=@"hold_share")]
		public double HoldShare { get; set; }

		[global::ProtoBuf.ProtoMember(8, Name=@"hold_value")]
		public double HoldValue { get; set; }

		/// <summary>
		/// Last declared tag; a new field needs a number not yet used in this class so that older
		/// readers route it to the extension holder.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, Name=@"nv_rate")]
		public double NvRate { get; set; }
	}
	
	/// <summary>
	/// 基金投资组合查询返回值
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class GetPortfolioRsp : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		/// Numbering here begins at tag 5. Each repeated field is written once per element under
		/// its tag. The getter-only list works because protobuf-net adds decoded items into the
		/// instance the initializer already created.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"portfolio_stock")]
		public List<PortfolioStockInfo> PortfolioStocks { get; } = new List<PortfolioStockInfo>();

		/// <summary>
		/// Bond holdings arrive under tag 6. An empty list writes nothing and reads back as an
		/// empty list, never null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name=@"portfolio_bond")]
		public List<PortfolioBondInfo> PortfolioBonds { get; } = new List<PortfolioBondInfo>();

		/// <summary>
		/// Fund holdings arrive under tag 7. Because PortfolioFundInfo shares the bond layout,
		/// swapping tags 6 and 7 would move records between lists without any decode error.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, Name=@"portfolio_fund")]
		public List<PortfolioFundInfo> PortfolioFunds { get; } = new List<PortfolioFundInfo>();
	}

	/// <summary>
	/// 基金净值查询请求
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class GetNetValueReq : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		/// Key of the fund to query; as an empty-default string it is omitted from the message when
		/// left unset.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"fund")]
		[global::System.ComponentModel.DefaultValue("")]
		public string Fund { get; set; } = "";

		/// <summary>
		/// The date bounds are free strings, unlike the Timestamp dates in NetValueInfo. No format
		/// is checked here, so whatever text the caller sets is what is sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"start_date")]
		[global::System.ComponentModel.DefaultValue("")]
		public string StartDate { get; set; } = "";

		/// <summary>
		/// An empty end date is not written, so the receiver sees no field 3 rather than an empty
		/// value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"end_date")]
		[global::System.ComponentModel.DefaultValue("")]
		public string EndDate { get; set; } = "";
	}
	
	/// <summary>
	/// 基金净值数据
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class NetValueInfo : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		/// Each record repeats the fund key, so one response can mix records for several funds and
		/// still be sorted by key.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"fund")]
		[global::System.ComponentModel.DefaultValue("")]
		public string Fund { get; set; } = "";

		/// <summary>
		/// Timestamp on the wire, null when the sender left it out.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"trade_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public DateTime? TradeDate { get; set; }

		/// <summary>
		/// UnitNv, UnitNvAccu and UnitNvAdj are independent doubles; each is omitted when it is 0,
		/// and no relation among them is enforced.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"unit_nv")]
		public double UnitNv { get; set; }

		[global::ProtoBuf.ProtoMember(4, Name=@"unit_nv_accu")]
		public double UnitNvAccu { get; set; }

		[global::ProtoBuf.ProtoMember(5, Name=@"unit_nv_adj")]
		public double UnitNvAdj { get; set; }

	}
	
	/// <summary>
	/// 基金净值查询返回值
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class GetNetValueRsp : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		/// Records keep the order in which they appear on the wire, because decoding appends to the
		/// list one element at a time.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"data")]
		public List<NetValueInfo> Datas { get; } = new List<NetValueInfo>();
	}

	/// <summary>
	///  基金复权请求
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class FndGetAdjFactorReq : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		/// The request layout repeats GetNetValueReq for tags 1 to 3 and adds tag 4.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"fund")]
		[global::System.ComponentModel.DefaultValue("")]
		public string Fund { get; set; } = "";

		[global::ProtoBuf.ProtoMember(2, Name=@"start_date")]
		[global::System.ComponentModel.DefaultValue("")]
		public string StartDate { get; set; } = "";

		[global::ProtoBuf.ProtoMember(3, Name=@"end_date")]
		[global::System.ComponentModel.DefaultValue("")]
		public string EndDate { get; set; } = "";

		/// <summary>
		/// BaseDate is an empty-default string, so an unset value and an explicit "" produce the
		/// same bytes and cannot be told apart by the receiver.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"base_date")]
		[global::System.ComponentModel.DefaultValue("")]
		public string BaseDate { get; set; } = "";
	}

	/// <summary>
	///  复权因子
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class FndAdjFactorInfo : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		/// This record has no fund field, so each factor row is tied to a fund only through the
		/// request that produced it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"trade_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public DateTime? TradeDate { get; set; }

		/// <summary>
		/// Both factors are plain doubles; a value of 0 is omitted on write and restored as 0, the
		/// same as a missing factor.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"adj_factor_bwd_acc")]
		public double AdjFactorBwdAcc { get; set; }

		[global::ProtoBuf.ProtoMember(3, Name=@"adj_factor_fwd")]
		public double AdjFactorFwd { get; set; }

	}

	/// <summary>
	/// 复权因子返回值
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class FndGetAdjFactorRsp : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		/// The list is created empty by the initializer, so an empty reply yields a zero-count list
		/// rather than null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"data")]
		public List<FndAdjFactorInfo> Datas { get; } = new List<FndAdjFactorInfo>();
	}

	/// <summary>
	///  基金分红请求
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class FndGetDividendReq : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		/// Tags 1 to 3 follow the other request types; tag 4 adds DateType.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"fund")]
		[global::System.ComponentModel.DefaultValue("")]
		public string Fund { get; set; } = "";

		[global::ProtoBuf.ProtoMember(2, Name=@"start_date")]
		[global::System.ComponentModel.DefaultValue("")]
		public string StartDate { get; set; } = "";

		[global::ProtoBuf.ProtoMember(3, Name=@"end_date")]
		[global::System.ComponentModel.DefaultValue("")]
		public string EndDate { get; set; } = "";

		/// <summary>
		/// DateType is a string with no set of allowed values declared here, so any text is
		/// accepted and sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"date_type")]
		[global::System.ComponentModel.DefaultValue("")]
		public string DateType { get; set; } = "";
	}

	/// <summary>
	///  基金分红数据
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class FndDividendInfo : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		/// Tags 1 to 18 are all distinct. Every date in this record is a separate nullable
		/// Timestamp, so each can be missing on its own.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"fund")]
		[global::System.ComponentModel.DefaultValue("")]
		public string Fund { get; set; } = "";

		[global::ProtoBuf.ProtoMember(2, Name=@"pub_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public DateTime? PubDate { get; set; }

		[global::ProtoBuf.ProtoMember(3, Name=@"event_progress")]
		[global::System.ComponentModel.DefaultValue("")]
		public string EventProgress { get; set; } = "";

		/// <summary>
		/// Zero is the implicit default and is not serialized, so an absent ratio and a zero ratio
		/// read back the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"dvd_ratio")]
		public double DvdRatio { get; set; }

		/// <summary>
		/// Nullable Timestamp; null is written as nothing and read back as null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"dvd_base_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public DateTime? DvdBaseDate { get; set; }

		[global::ProtoBuf.ProtoMember(6, Name=@"rt_reg_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public DateTime? RtRegDate { get; set; }

		[global::ProtoBuf.ProtoMember(7, Name=@"ex_act_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public DateTime? ExActDate { get; set; }

		[global::ProtoBuf.ProtoMember(8, Name=@"ex_dvd_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public DateTime? ExDvdDate { get; set; }

		[global::ProtoBuf.ProtoMember(9, Name=@"pay_dvd_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public DateTime? PayDvdDate { get; set; }

		[global::ProtoBuf.ProtoMember(10, Name=@"trans_dvd_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public DateTime? TransDvdDate { get; set; }

		[global::ProtoBuf.ProtoMember(11, Name=@"reinvest_cfm_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public DateTime? ReinvestCfmDate { get; set; }

		[global::ProtoBuf.ProtoMember(12, Name=@"ri_shr_arr_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public DateTime? RiShrArrDate { get; set; }

		[global::ProtoBuf.ProtoMember(13, Name=@"ri_shr_rdm_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public DateTime? RiShrRdmDate { get; set; }

		/// <summary>
		/// EarnDistr, CashPay and BaseUnitNv are independent doubles, each dropped from the wire
		/// when it equals 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, Name=@"earn_distr")]
		public double EarnDistr { get; set; }

		[global::ProtoBuf.ProtoMember(15, Name=@"cash_pay")]
		public double CashPay { get; set; }

		[global::ProtoBuf.ProtoMember(16, Name=@"base_unit_nv")]
		public double BaseUnitNv { get; set; }

		/// <summary>
		/// A long is written as a plain varint, so 0 is omitted and a negative id takes ten bytes,
		/// because no ZigZag format is set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(17, Name=@"db_id")]
		public long DbId { get; set; }

		/// <summary>
		/// DvdTarget takes tag 18, after DbId; a new field needs an unused number whatever its
		/// position in the class.
		/// </summary>
		[global::ProtoBuf.ProtoMember(18, Name=@"dvd_target")]
		[global::System.ComponentModel.DefaultValue("")]
		public string DvdTarget { get; set; } = "";
	}

	/// <summary>
	/// 基金分红返回值
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class FndGetDividendRsp : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		/// Dividend records are appended in wire order; each element is written under tag 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"data")]
		public List<FndDividendInfo> Datas { get; } = new List<FndDividendInfo>();
	}
	
	/// <summary>
	/// 基金拆分请求
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class GetSplitReq : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		/// Tags and types 1 to 4 match FndGetDividendReq, so equal values in the two requests
		/// produce identical bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"fund")]
		[global::System.ComponentModel.DefaultValue("")]
		public string Fund { get; set; } = "";

		[global::ProtoBuf.ProtoMember(2, Name=@"start_date")]
		[global::System.ComponentModel.DefaultValue("")]
		public string StartDate { get; set; } = "";

		[global::ProtoBuf.ProtoMember(3, Name=@"end_date")]
		[global::System.ComponentModel.DefaultValue("")]
		public string EndDate { get; set; } = "";

		/// <summary>
		/// Free-form string; empty is the default and is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"date_type")]
		[global::System.ComponentModel.DefaultValue("")]
		public string DateType { get; set; } = "";
	}
	
	/// <summary>
	/// 基金拆分数据
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class SplitInfo : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		/// The record carries its fund key under tag 1; the remaining fields describe a single
		/// split event.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"fund")]
		[global::System.ComponentModel.DefaultValue("")]
		public string Fund { get; set; } = "";

		[global::ProtoBuf.ProtoMember(2, Name=@"pub_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public DateTime? PubDate { get; set; }

		/// <summary>
		/// SplitType is text rather than a number or enum, so any value passes through without
		/// validation.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"split_type")]
		[global::System.ComponentModel.DefaultValue("")]
		public string SplitType { get; set; } = "";

		/// <summary>
		/// A double whose 0 is omitted on write, so a zero ratio cannot be told apart from an
		/// absent one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"split_ratio")]
		public double SplitRatio { get; set; }

		/// <summary>
		/// Each of the seven dates from BaseDate to ExDateClose is an independent nullable
		/// Timestamp.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"base_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public DateTime? BaseDate { get; set; }

		[global::ProtoBuf.ProtoMember(6, Name=@"ex_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public DateTime? ExDate { get; set; }

		[global::ProtoBuf.ProtoMember(7, Name=@"share_change_reg_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public DateTime? ShareChangeRegDate { get; set; }

		[global::ProtoBuf.ProtoMember(8, Name=@"nv_split_pub_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public DateTime? NvSplitPubDate { get; set; }

		[global::ProtoBuf.ProtoMember(9, Name=@"rt_reg_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public DateTime? RtRegDate { get; set; }

		[global::ProtoBuf.ProtoMember(10, Name=@"ex_date_close", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public DateTime? ExDateClose { get; set; }

		/// <summary>
		/// A long varint as in FndDividendInfo: 0 is not written, and a negative value takes ten
		/// bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, Name=@"db_id")]
		public long DbId { get; set; }
	}
	
	/// <summary>
	/// 基金拆分返回值
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class GetSplitRsp : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		/// Split records keep their wire order and arrive as an empty list when none are sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"data")]
		public List<SplitInfo> Datas { get; } = new List<SplitInfo>();
	}

	/// <summary>
	/// 份额查询请求
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class GetShareReq : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		/// Same three tags and types as GetNetValueReq and FndGetAdjFactorReq, with no date-type
		/// field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"fund")]
		[global::System.ComponentModel.DefaultValue("")]
		public string Fund { get; set; } = "";

		[global::ProtoBuf.ProtoMember(2, Name=@"start_date")]
		[global::System.ComponentModel.DefaultValue("")]
		public string StartDate { get; set; } = "";

		[global::ProtoBuf.ProtoMember(3, Name=@"end_date")]
		[global::System.ComponentModel.DefaultValue("")]
		public string EndDate { get; set; } = "";
	}
	
	/// <summary>
	/// 基金份额数据
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class FundShareRecord : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		/// Fund key repeated in every share record.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"fund")]
		[global::System.ComponentModel.DefaultValue("")]
		public string Fund { get; set; } = "";

		/// <summary>
		/// Unlike most records here, TradeDate and PubDate are strings, not Timestamps, so they
		/// come back as whatever text was sent and default to "" instead of null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"trade_date")]
		[global::System.ComponentModel.DefaultValue("")]
		public string TradeDate { get; set; } = "";

		[global::ProtoBuf.ProtoMember(3, Name=@"pub_date")]
		[global::System.ComponentModel.DefaultValue("")]
		public string PubDate { get; set; } = "";

		/// <summary>
		/// Share value; 0 is omitted on the wire and read back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"share")]
		public double Share { get; set; }
	}
	
	/// <summary>
	/// 份额查询返回值
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class GetShareRsp : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		/// The getter-only list is filled in place during decoding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"data")]
		public List<FundShareRecord> Datas { get; } = new List<FundShareRecord>();
	}
	
	/// <summary>
	/// 期货连续合约请求
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class GetContinuousContractsReq : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		/// Csymbol is the query key here, an empty-default string like the other keys.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"csymbol")]
		[global::System.ComponentModel.DefaultValue("")]
		public string Csymbol { get; set; } = "";

		/// <summary>
		/// Date bounds are strings with no format check, as in the fund requests.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"start_date")]
		[global::System.ComponentModel.DefaultValue("")]
		public string StartDate { get; set; } = "";

		[global::ProtoBuf.ProtoMember(3, Name=@"end_date")]
		[global::System.ComponentModel.DefaultValue("")]
		public string EndDate { get; set; } = "";
	}
	
	/// <summary>
	/// 期货连续合约数据
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class ContinuousContractsInfo : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		/// Symbol of the contract for the given trade date; empty is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"symbol")]
		[global::System.ComponentModel.DefaultValue("")]
		public string Symbol { get; set; } = "";

		/// <summary>
		/// Timestamp-encoded and nullable, so a record can carry a symbol with no date.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"trade_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
		public DateTime? TradeDate { get; set; }
	}
	
	/// <summary>
	/// 期货连续合约返回值
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class GetContinuousContractsRsp : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		/// One element per symbol and date pair, kept in wire order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"data")]
		public List<ContinuousContractsInfo> Datas { get; } = new List<ContinuousContractsInfo>();
	}
	
	/// <summary>
	/// 期货合约基本信息
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class FutGetContractInfoReq : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		/// Each code is written as its own tag-1 entry. An empty list sends no codes at all, and
		/// the receiver sees no field 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"product_codes")]
		public List<string> ProductCodes { get; } = new List<string>();
	}
	
	/// <summary>
	/// 期货合约基本信息数据
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class FutContractInfo : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		/// Of the sixteen fields only Multiplier is numeric; all the others are empty-default
		/// strings, omitted when empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"product_name")]
		[global::System.ComponentModel.DefaultValue("")]
		public string ProductName { get; set; } = "";

		[global::ProtoBuf.ProtoMember(2, Name=@"product_code")]
		[global::System.ComponentModel.DefaultValue("")]
		public string ProductCode { get; set; } = "";

		[global::ProtoBuf.ProtoMember(3, Name=@"underlying_symbol")]
		[global::System.ComponentModel.DefaultValue("")]
		public string UnderlyingSymbol { get; set; } = "";

		/// <summary>
		/// An int is written as a varint: 0 is not sent, and a negative value takes ten bytes
		/// because no ZigZag format is set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"multiplier")]
		public int Multiplier { get; set; }

		[global::ProtoBuf.ProtoMember(5, Name=@"trade_unit")]
		[global::System.ComponentModel.DefaultValue("")]
		public string TradeUnit { get; set; } = "";

		[global::ProtoBuf.ProtoMember(6, Name=@"price_unit")]
		[global::System.ComponentModel.DefaultValue("")]
		public string PriceUnit { get; set; } = "";

		/// <summary>
		/// PriceTick is a string, so callers must parse it before doing any arithmetic with it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, Name=@"price_tick")]
		[global::System.ComponentModel.DefaultValue("")]
		public string PriceTick { get; set; } = "";

		[global::ProtoBuf.ProtoMember(8, Name=@"delivery_month")]
		[global::System.ComponentModel.DefaultValue("")]
		public string DeliveryMonth { get; set; } = "";

		[global::ProtoBuf.ProtoMember(9, Name=@"trade_time")]
		[global::System.ComponentModel.DefaultValue("")]
		public string TradeTime { get; set; } = "";

		/// <summary>
		/// PriceRange and MinimumMargin are also strings; no numeric form or unit is enforced here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, Name=@"price_range")]
		[global::System.ComponentModel.DefaultValue("")]
		public string PriceRange { get; set; } = "";

		[global::ProtoBuf.ProtoMember(11, Name=@"minimum_margin")]
		[global::System.ComponentModel.DefaultValue("")]
		public string MinimumMargin { get; set; } = "";

		/// <summary>
		/// LastTradeDate and DeliveryDate are strings, not Timestamps, so an unset date reads back
		/// as "" rather than null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, Name=@"last_trade_date")]
		[global::System.ComponentModel.DefaultValue("")]
		public string LastTradeDate { get; set; } = "";

		[global::ProtoBuf.ProtoMember(13, Name=@"delivery_date")]
		[global::System.ComponentModel.DefaultValue("")]
		public string DeliveryDate { get; set; } = "";

		[global::ProtoBuf.ProtoMember(14, Name=@"delivery_method")]
		[global::System.ComponentModel.DefaultValue("")]
		public string DeliveryMethod { get; set; } = "";

		[global::ProtoBuf.ProtoMember(15, Name=@"exchange_name")]
		[global::System.ComponentModel.DefaultValue("")]
		public string ExchangeName { get; set; } = "";

		/// <summary>
		/// Exchange and ExchangeName are separate tags, so either can be filled without the other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, Name=@"exchange")]
		[global::System.ComponentModel.DefaultValue("")]
		public string Exchange { get; set; } = "";
	}
	
	/// <summary>
	/// 期货合约基本信息返回值
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class FutGetContractInfoRsp : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		/// Contract records are appended in wire order; an empty reply gives an empty list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"data")]
		public List<FutContractInfo> Datas { get; } = new List<FutContractInfo>();
	}
	
	/// <summary>
	/// 期货成交持仓排名
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class FutGetTransactionRankingReq : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		/// Symbol, TradeDate and Indicator are all empty-default strings, so an unset field is not
		/// written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"symbol")]
		[global::System.ComponentModel.DefaultValue("")]
		public string Symbol { get; set; } = "";

		/// <summary>
		/// The trade date is a single string with no format check.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"trade_date")]
		[global::System.ComponentModel.DefaultValue("")]
		public string TradeDate { get; set; } = "";

		/// <summary>
		/// Indicator is free text; no allowed values are declared here, so any string is sent as
		/// is.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"indicator")]
		[global::System.ComponentModel.DefaultValue("")]
		public string Indicator { get; set; } = "";
	}

	#endregion
}
