/*
 * Declares the messages for raw function calls: a response carrying an opaque byte payload and an
 * error, a metadata request that selects functions by tags and function ids, and a metadata
 * response that returns a single string. RawFuncRsp puts rid and channel_id at tags 5 and 6 rather
 * than the 99 and 100 used by the margin messages.
 */
namespace trade.api
{
    [global::ProtoBuf.ProtoContract()]
    public class RawFuncRsp : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"account_id"), global::System.ComponentModel.DefaultValue("")]
        public string AccountId { get; set; } = "";

        /// <summary>用户名</summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"account_name"), global::System.ComponentModel.DefaultValue("")]
        public string AccountName { get; set; } = "";

        [global::ProtoBuf.ProtoMember(6, Name = @"channel_id"), global::System.ComponentModel.DefaultValue("")]
        public string ChannelId { get; set; } = "";

        /// <summary>请求标识，将会通过回报消息带回</summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"rid"), global::System.ComponentModel.DefaultValue("")]
        public string Rid { get; set; } = "";

        /// <summary>
        /// Data is an opaque byte array and is null when field 3 is absent; this type does not
        /// interpret its contents.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"data")]
        public byte[] Data { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = @"error")]
        public core.api.Error Error { get; set; }

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract()]
    public class RawFuncMetaReq : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"account_id"), global::System.ComponentModel.DefaultValue("")]
        public string AccountId { get; set; } = "";

        /// <summary>用户名</summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"account_name"), global::System.ComponentModel.DefaultValue("")]
        public string AccountName { get; set; } = "";

        /// <summary>
        /// In the metadata request tag 5 is channel_id, while in RawFuncRsp tag 5 is rid, so the
        /// same number carries different fields in these two messages.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"channel_id"), global::System.ComponentModel.DefaultValue("")]
        public string ChannelId { get; set; } = "";

        /// <summary>
        /// Tags and FuncIds are repeated strings, with each item written as its own field-3 or
        /// field-4 entry; empty lists write nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"tags")]
        public global::System.Collections.Generic.List<string> Tags { get; } = new global::System.Collections.Generic.List<string>();

        [global::ProtoBuf.ProtoMember(4, Name = @"func_ids")]
        public global::System.Collections.Generic.List<string> FuncIds { get; } = new global::System.Collections.Generic.List<string>();

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract()]
    public class RawFuncMetaRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Data here is a string, not bytes as in RawFuncRsp, and the error sits at tag 2 rather
        /// than 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"data"), global::System.ComponentModel.DefaultValue("")]
        public string Data { get; set; } = "";

        [global::ProtoBuf.ProtoMember(2, Name = @"error")]
        public core.api.Error Error { get; set; }

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
