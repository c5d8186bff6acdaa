/*
 * A protobuf-net request listing account ids as repeated strings at tag 1; an empty list encodes
 * to no bytes at all.
 */
namespace tradegw.api
{
    /// <summary>
    /// 按账户ID查询账户状态; 回复为 core.api.AccountStatuses
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class GetAccountStatusesReq
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"account_ids")]
        public global::System.Collections.Generic.List<string> AccountIds { get; } = new global::System.Collections.Generic.List<string>();
    }
}
