/*
 * A protobuf-net request carrying parameter keys as repeated strings at tag 1.
 */
namespace rtconf.api
{
    /// <summary>
    /// 按key删除策略参数
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class DelParametersReq
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"keys")]
        public global::System.Collections.Generic.List<string> Keys { get; } = new global::System.Collections.Generic.List<string>();
    }
}
