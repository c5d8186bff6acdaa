/*
 * Declares protobuf-net message contracts for the API: a list of log entries, a heartbeat
 * timestamp, a record of fourteen string fields, a service status report and a typed text message.
 * Each class implements IExtensible through a private extension field, so fields with tags it
 * doesn't declare survive a read and are written back on the next write. The wire layout is fixed
 * by the ProtoMember tag numbers, not by property names or declaration order.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace core.api
{

	[ProtoContract()]
	public class Logs : IExtensible
	{
		/// <summary>
		/// Holds fields whose tags this contract doesn't declare. GetExtensionObject passes the
		/// field by ref, so an object it creates when createIfMissing is true stays stored here.
		/// </summary>
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
		/// <summary>
		/// The list is getter-only and starts empty, so deserialization adds decoded entries to it
		/// instead of replacing it. An empty list writes no field 1.
		/// </summary>
		[ProtoMember(1, Name = @"data")]
		public List<Log> Datas { get; } = new List<Log>();

	}

	[ProtoContract()]
	public class Heartbeat : IExtensible
	{
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
		/// <summary>
		/// Tag 5 is the only member. WellKnown encodes the value as a google.protobuf.Timestamp,
		/// and a null value writes nothing.
		/// </summary>
		[ProtoMember(5, Name = @"created_at", DataFormat = DataFormat.WellKnown)]
		public DateTime? CreatedAt { get; set; }

	}

	/// <summary>
	/// The contract name MFP, not the class name, is the message name used in schemas.
	/// </summary>
	[ProtoContract(Name = "MFP")]
	public class Mfp : IExtensible
	{
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
		/// <summary>
		/// DefaultValue matches the initializer, so an empty string counts as the default and is
		/// left out of the output.
		/// </summary>
		[ProtoMember(1, Name = @"CPU")]
		[DefaultValue("")]
		public string Cpu { get; set; } = "";

		[ProtoMember(2, Name = @"FDSN")]
		[DefaultValue("")]
		public string Fdsn { get; set; } = "";

		[ProtoMember(3, Name = @"HD")]
		[DefaultValue("")]
		public string Hd { get; set; } = "";

		[ProtoMember(4, Name = @"LIP")]
		[DefaultValue("")]
		public string Lip { get; set; } = "";

		[ProtoMember(5, Name = @"IIP")]
		[DefaultValue("")]
		public string Iip { get; set; } = "";

		[ProtoMember(6, Name = @"IPORT")]
		[DefaultValue("")]
		public string Iport { get; set; } = "";

		[ProtoMember(7, Name = @"MAC")]
		[DefaultValue("")]
		public string Mac { get; set; } = "";

		[ProtoMember(8, Name = @"OSV")]
		[DefaultValue("")]
		public string Osv { get; set; } = "";

		[ProtoMember(9, Name = @"PCN")]
		[DefaultValue("")]
		public string Pcn { get; set; } = "";

		[ProtoMember(10, Name = @"PI")]
		[DefaultValue("")]
		public string Pi { get; set; } = "";

		[ProtoMember(11, Name = @"VER")]
		[DefaultValue("")]
		public string Ver { get; set; } = "";

		[ProtoMember(12, Name = @"PRDID")]
		[DefaultValue("")]
		public string Prdid { get; set; } = "";

		[ProtoMember(13, Name = @"UUID")]
		[DefaultValue("")]
		public string Uuid { get; set; } = "";

		[ProtoMember(14, Name = @"VOL")]
		[DefaultValue("")]
		public string Vol { get; set; } = "";

	}
	[ProtoContract()]
	public class ServiceStatus : IExtensible
	{
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
		[ProtoMember(1, Name = @"err")]
		public Error Err { get; set; }

		/// <summary>
		/// Tag 3 is declared before tag 2. Only the numbers matter on the wire, so renumbering any
		/// member breaks existing data.
		/// </summary>
		[ProtoMember(3, Name = @"startup_at", DataFormat = DataFormat.WellKnown)]
		public DateTime? StartupAt { get; set; }

		[ProtoMember(2, Name = @"service_name")]
		[DefaultValue("")]
		public string ServiceName { get; set; } = "";

		/// <summary>
		/// ProtoMap writes each key/value pair as a protobuf map entry.
		/// </summary>
		[ProtoMember(4, Name = @"ext_info")]
		[ProtoMap()]
		public Dictionary<string, string> ExtInfoes { get; } = new Dictionary<string, string>();

	}

	[ProtoContract()]
	public class CustomizedMessage : IExtensible
	{
		private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

		/// <summary>
		/// Both strings default to empty, so a message with both empty serializes to zero bytes.
		/// </summary>
		[ProtoMember(1, Name = @"msg_type")]
		[DefaultValue("")]
		public string MsgType { get; set; } = "";

		[ProtoMember(2, Name = @"msg_body")]
		[DefaultValue("")]
		public string MsgBody { get; set; } = "";
	}
}
