/*
 * Declares the request and response messages for moving cash, asking how much can be moved, and
 * listing past moves; each one is keyed by account id, account name and channel id. Requests
 * number the account fields 1 and 2, while the matching responses put them at 97 and 98. Both
 * sides keep rid at 99 and channel_id at 100. Responses report failure through a core.api.Error
 * field and carry money as doubles. Requests also carry an open string-to-string properties map.
 */
namespace trade.api
{
    [global::ProtoBuf.ProtoContract()]
    public class CashTransferReq : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"account_id"), global::System.ComponentModel.DefaultValue("")]
        public string AccountId { get; set; } = "";

        /// <summary>用户名</summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"account_name"), global::System.ComponentModel.DefaultValue("")]
        public string AccountName { get; set; } = "";

        /// <summary>
        /// Amount is a double with no sign or range check here, so the sign convention and binary
        /// floating-point limits (0.1 is not exact, for example) belong to whoever builds and
        /// handles the request.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"amount")]
        public double Amount { get; set; }

        /// <summary>
        /// Tag 100 needs a two-byte key on the wire. A length-delimited field gives 100 &lt;&lt; 3
        /// | 2 = 802, written as the varint bytes 0xA2 0x06, whereas tags 1 to 15 fit in one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(100, Name = @"channel_id"), global::System.ComponentModel.DefaultValue("")]
        public string ChannelId { get; set; } = "";

        /// <summary>
        /// ProtoMap encodes the dictionary as a protobuf map of string pairs under field 5. The
        /// property is get-only, so decoding fills the existing instance and callers add entries
        /// instead of replacing it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"properties")]
        [global::ProtoBuf.ProtoMap]
        public global::System.Collections.Generic.Dictionary<string, string> Properties { get; } = new global::System.Collections.Generic.Dictionary<string, string>();

        /// <summary>请求标识，将会通过回报消息带回</summary>
        [global::ProtoBuf.ProtoMember(99, Name = @"rid"), global::System.ComponentModel.DefaultValue("")]
        public string Rid { get; set; } = "";

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract()]
    public class CashTransferRsp : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"balance")]
        public double Balance { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"available")]
        public double Available { get; set; }

        /// <summary>
        /// AvailableT2 is a separate double at tag 3 beside Available. All three balance fields
        /// read back as 0 when absent, so a zero cannot be told apart from a value the sender left
        /// out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"available_t2")]
        public double AvailableT2 { get; set; }

        /// <summary>应答错误</summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"error")]
        public core.api.Error Error { get; set; }

        /// <summary>
        /// The response numbers its account fields 97 and 98 where the request uses 1 and 2, so tag
        /// 1 here is the balance double. A response payload must be decoded with this type, not the
        /// request type, or the fields will not line up.
        /// </summary>
        [global::ProtoBuf.ProtoMember(97, Name = @"account_id"), global::System.ComponentModel.DefaultValue("")]
        public string AccountId { get; set; } = "";

        /// <summary>用户名</summary>
        [global::ProtoBuf.ProtoMember(98, Name = @"account_name"), global::System.ComponentModel.DefaultValue("")]
        public string AccountName { get; set; } = "";

        [global::ProtoBuf.ProtoMember(100, Name = @"channel_id"), global::System.ComponentModel.DefaultValue("")]
        public string ChannelId { get; set; } = "";

        /// <summary>对应请求消息中的rid</summary>
        [global::ProtoBuf.ProtoMember(99, Name = @"rid"), global::System.ComponentModel.DefaultValue("")]
        public string Rid { get; set; } = "";

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// Same layout as CashTransferReq without the amount: tags 1, 2, 5, 99 and 100 carry the same
    /// names and types, so code copying identity fields between the two can map them one to one.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetCashTransferableReq : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"account_id"), global::System.ComponentModel.DefaultValue("")]
        public string AccountId { get; set; } = "";

        /// <summary>用户名</summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"account_name"), global::System.ComponentModel.DefaultValue("")]
        public string AccountName { get; set; } = "";

        [global::ProtoBuf.ProtoMember(100, Name = @"channel_id"), global::System.ComponentModel.DefaultValue("")]
        public string ChannelId { get; set; } = "";

        [global::ProtoBuf.ProtoMember(5, Name = @"properties")]
        [global::ProtoBuf.ProtoMap]
        public global::System.Collections.Generic.Dictionary<string, string> Properties { get; } = new global::System.Collections.Generic.Dictionary<string, string>();

        /// <summary>请求标识，将会通过回报消息带回</summary>
        [global::ProtoBuf.ProtoMember(99, Name = @"rid"), global::System.ComponentModel.DefaultValue("")]
        public string Rid { get; set; } = "";

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract()]
    public class GetCashTransferableRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Transferable is the only payload field. Tags 2 and 3 have no property here, and the
        /// error stays at tag 4 as in CashTransferRsp.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"transferable")]
        public double Transferable { get; set; }

        /// <summary>应答错误</summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"error")]
        public core.api.Error Error { get; set; }

        [global::ProtoBuf.ProtoMember(97, Name = @"account_id"), global::System.ComponentModel.DefaultValue("")]
        public string AccountId { get; set; } = "";

        /// <summary>用户名</summary>
        [global::ProtoBuf.ProtoMember(98, Name = @"account_name"), global::System.ComponentModel.DefaultValue("")]
        public string AccountName { get; set; } = "";

        [global::ProtoBuf.ProtoMember(100, Name = @"channel_id"), global::System.ComponentModel.DefaultValue("")]
        public string ChannelId { get; set; } = "";

        /// <summary>对应请求消息中的rid</summary>
        [global::ProtoBuf.ProtoMember(99, Name = @"rid"), global::System.ComponentModel.DefaultValue("")]
        public string Rid { get; set; } = "";

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// Carries only the identity fields, the properties map and rid, with the same tags as the
    /// other requests in this file.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetCashTransferLogReq : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"account_id"), global::System.ComponentModel.DefaultValue("")]
        public string AccountId { get; set; } = "";

        /// <summary>用户名</summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"account_name"), global::System.ComponentModel.DefaultValue("")]
        public string AccountName { get; set; } = "";

        [global::ProtoBuf.ProtoMember(100, Name = @"channel_id"), global::System.ComponentModel.DefaultValue("")]
        public string ChannelId { get; set; } = "";

        [global::ProtoBuf.ProtoMember(5, Name = @"properties")]
        [global::ProtoBuf.ProtoMap]
        public global::System.Collections.Generic.Dictionary<string, string> Properties { get; } = new global::System.Collections.Generic.Dictionary<string, string>();

        /// <summary>请求标识，将会通过回报消息带回</summary>
        [global::ProtoBuf.ProtoMember(99, Name = @"rid"), global::System.ComponentModel.DefaultValue("")]
        public string Rid { get; set; } = "";

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract()]
    public class GetCashTransferLogRsp : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(97, Name = @"account_id"), global::System.ComponentModel.DefaultValue("")]
        public string AccountId { get; set; } = "";

        /// <summary>用户名</summary>
        [global::ProtoBuf.ProtoMember(98, Name = @"account_name"), global::System.ComponentModel.DefaultValue("")]
        public string AccountName { get; set; } = "";

        [global::ProtoBuf.ProtoMember(100, Name = @"channel_id"), global::System.ComponentModel.DefaultValue("")]
        public string ChannelId { get; set; } = "";

        /// <summary>对应请求消息中的rid</summary>
        [global::ProtoBuf.ProtoMember(99, Name = @"rid"), global::System.ComponentModel.DefaultValue("")]
        public string Rid { get; set; } = "";

        /// <summary>
        /// Each repeated field-1 entry decodes into one Ctl appended here in wire order. The list
        /// is get-only and starts empty, so a response with no entries yields an empty list, not
        /// null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"data")]
        public global::System.Collections.Generic.List<Ctl> Datas { get; } = new global::System.Collections.Generic.List<Ctl>();

        /// <summary>
        /// The contract name CTL is what the schema shows for this nested message. Only the tag
        /// numbers 1 to 3 inside it affect the binary encoding.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"CTL")]
        public class Ctl : global::ProtoBuf.IExtensible
        {
            [global::ProtoBuf.ProtoMember(1, Name = @"amount")]
            public double Amount { get; set; }

            /// <summary>
            /// TransferAt is a 32-bit int encoded as a varint, so it tops out at 2,147,483,647, and
            /// a negative value takes ten bytes on the wire.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, Name = @"transfer_at")]
            public int TransferAt { get; set; }

            [global::ProtoBuf.ProtoMember(3, Name = @"status_msg"), global::System.ComponentModel.DefaultValue("")]
            public string StatusMsg { get; set; } = "";

            private global::ProtoBuf.IExtension __pbn__extensionData;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// The outer response keeps its own extension store, separate from the one in each Ctl, so
        /// unknown fields are held at the level of the message where they appeared.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
