/*
 * Declares protobuf-net contracts for instrument pool calls: deleting pools by id, setting a
 * pool's symbols, fetching one pool, and listing all pools. Each member is serialized under its
 * ProtoMember field number. Those numbers, not the property names, fix the wire format, so
 * changing one breaks decoding against the other side. GetInstrumentPoolsReq has no members and
 * encodes to an empty message.
 */
namespace ELLEVIK
{
    /// <summary>
    /// 删除标的池
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class DelInstrumentPoolReq
    {
        /// <summary>
        /// List properties are get-only and start empty; protobuf-net adds decoded items to them,
        /// and callers fill them instead of assigning a new list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"pool_ids")]
        public global::System.Collections.Generic.List<string> PoolIds { get; } = new global::System.Collections.Generic.List<string>();
    }

    /// <summary>
    /// 设置标的池的标的
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class SetInstrumentPoolSymbolsReq
    {
        /// <summary>
        /// DefaultValue("") marks an empty string as the default, so protobuf-net does not write an
        /// empty PoolId.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"pool_id")]
        [global::System.ComponentModel.DefaultValue("")]
        public string PoolId { get; set; } = "";

        [global::ProtoBuf.ProtoMember(2, Name = @"symbols")]
        public global::System.Collections.Generic.List<string> Symbols { get; } = new global::System.Collections.Generic.List<string>();
    }

    /// <summary>
    /// 查询一个标的池; 回复为 InstrumentPool
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetInstrumentPoolByIdReq
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"pool_id")]
        [global::System.ComponentModel.DefaultValue("")]
        public string PoolId { get; set; } = "";
    }

    /// <summary>
    /// 标的池
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class InstrumentPool
    {
        /// <summary>
        /// Symbols uses field number 2; field 1 is not declared in this class, so protobuf-net
        /// skips it when decoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"symbols")]
        public global::System.Collections.Generic.List<string> Symbols { get; } = new global::System.Collections.Generic.List<string>();
    }

    /// <summary>
    /// 查询全部标的池; 回复为 GetInstrumentPoolsRsp
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetInstrumentPoolsReq
    {
    }

    /// <summary>
    /// 标的池名称列表
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetInstrumentPoolsRsp
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"pools")]
        public global::System.Collections.Generic.List<GetInstrumentPoolsRsp.Item> Pools { get; } = new global::System.Collections.Generic.List<GetInstrumentPoolsRsp.Item>();

        /// <summary>
        /// Each pool entry is its own nested message that carries only a name.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public class Item
        {
            [global::ProtoBuf.ProtoMember(1, Name = @"pool_name")]
            [global::System.ComponentModel.DefaultValue("")]
            public string PoolName { get; set; } = "";
        }
    }
}
