/*
 * Defines protobuf-net contracts for two exchanges: passing instrument files in both directions,
 * and fetching convertible-bond redemption data for several symbols at once. RawInstrumentFile is
 * the element type of both the request and the response file lists, so one shape travels each way
 * and a receiver can fill in status and error fields on the entries it returns. The bond query
 * sends a repeated symbol list and a date range. Its reply holds records of a type nested inside
 * the response class.
 */
namespace fundamental.api
{
	/// <summary>
	/// One file entry with a name, a FileSha1 string, the raw bytes, an int status and an error
	/// message. Nothing in this class computes FileSha1 or checks it against FileData, and no
	/// meaning is defined here for FileStatus values.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public class RawInstrumentFile : global::ProtoBuf.IExtensible
	{
		private string _file_name = "";
		[global::ProtoBuf.ProtoMember(1, Name="file_name"), global::System.ComponentModel.DefaultValue("")]
		public string FileName
		{
			get { return _file_name; }
			set { _file_name = value; }
		}
		private string _file_sha1 = "";
		[global::ProtoBuf.ProtoMember(2, Name="file_sha1"), global::System.ComponentModel.DefaultValue("")]
		public string FileSha1
		{
			get { return _file_sha1; }
			set { _file_sha1 = value; }
		}
		/// <summary>
		/// Sent as a length-delimited bytes field. A null array is omitted and reads back as null,
		/// not as an empty array.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name="file_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] FileData { get; set; }

		[global::ProtoBuf.ProtoMember(4, Name="file_status")]
		public int FileStatus { get; set; }

		private string _err_msg = "";
		[global::ProtoBuf.ProtoMember(5, Name="err_msg"), global::System.ComponentModel.DefaultValue("")]
		public string ErrMsg
		{
			get { return _err_msg; }
			set { _err_msg = value; }
		}
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
	
	[global::ProtoBuf.ProtoContract()]
	public class GetRawInstrumentsReq : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A non-null list that protobuf-net appends to while reading. The request and response
		/// each own a separate list even though the element type is shared.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RawInstrumentFile> _files = new global::System.Collections.Generic.List<RawInstrumentFile>();
		[global::ProtoBuf.ProtoMember(1, Name="files")]
		public global::System.Collections.Generic.List<RawInstrumentFile> Files
		{
			get { return _files; }
		}
  
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
	
	[global::ProtoBuf.ProtoContract()]
	public class GetRawInstrumentsRsp : global::ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<RawInstrumentFile> _files = new global::System.Collections.Generic.List<RawInstrumentFile>();
		[global::ProtoBuf.ProtoMember(1, Name="files")]
		public global::System.Collections.Generic.List<RawInstrumentFile> Files
		{
			get { return _files; }
		}
  
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
	
	[global::ProtoBuf.ProtoContract()]
	public class GetConvertibleBondCallInfoReq : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A repeated string at tag 1, one entry per symbol. An empty list writes nothing, so the
		/// receiver sees no symbols at all.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _symbols = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(1, Name="symbols")]
		public global::System.Collections.Generic.List<string> Symbols
		{
			get { return _symbols; }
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
	
	[global::ProtoBuf.ProtoContract()]
	public class GetConvertibleBondCallInfoRsp : global::ProtoBuf.IExtensible
	{
		private readonly global::System.Collections.Generic.List<CBCallInfo> _infos = new global::System.Collections.Generic.List<CBCallInfo>();
		[global::ProtoBuf.ProtoMember(1, Name="infos")]
		public global::System.Collections.Generic.List<CBCallInfo> Infos
		{
			get { return _infos; }
		}
  
		/// <summary>
		/// A nested contract, so outside code names it GetConvertibleBondCallInfoRsp.CBCallInfo.
		/// Each record carries its own symbol, because a single request may ask for several. The
		/// dates are nullable Timestamps at tags 2–5.
		/// </summary>
		[global::ProtoBuf.ProtoContract()]
		public class CBCallInfo : global::ProtoBuf.IExtensible
		{
			private string _symbol = "";
			[global::ProtoBuf.ProtoMember(1, Name="symbol"), global::System.ComponentModel.DefaultValue("")]
			public string Symbol
			{
				get { return _symbol; }
				set { _symbol = value; }
			}
			[global::ProtoBuf.ProtoMember(2, Name="pub_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
			public global::System.DateTime? PubDate { get; set; }

			[global::ProtoBuf.ProtoMember(3, Name="redemption_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
			public global::System.DateTime? RedemptionDate { get; set; }

			[global::ProtoBuf.ProtoMember(4, Name="record_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
			public global::System.DateTime? RecordDate { get; set; }

			[global::ProtoBuf.ProtoMember(5, Name="cash_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
			public global::System.DateTime? CashDate { get; set; }

			[global::ProtoBuf.ProtoMember(6, Name="redemption_price")]
			public double RedemptionPrice { get; set; }

			private global::ProtoBuf.IExtension __pbn__extensionData;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}
  
		/// <summary>
		/// The outer message's extension store is separate from the one in each nested CBCallInfo,
		/// so each instance keeps only its own unknown tags.
		/// </summary>
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
	
}
