/*
 * A protobuf-net request contract whose single field, tag 1, nests a core.api.Filter message that
 * stays null when absent, while IExtensible keeps unknown fields across re-encoding.
 */
namespace tradegw.api
{
    [global::ProtoBuf.ProtoContract()]
    public class GetAccountChannelsReq : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1, Name = @"filter")]
        public core.api.Filter Filter { get; set; }
    }
}
