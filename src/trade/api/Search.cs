/*
 * Declares protobuf-net message contracts for a set of account queries: borrowable positions,
 * credit contracts, credit account figures, IPO quota, IPO instruments and IPO match numbers. Each
 * query pairs a Req class, which a caller fills and serializes, with a Rsp class read back from
 * the reply, and list items live in nested classes. None of the types holds logic. protobuf-net
 * reads the ProtoContract and ProtoMember attributes, so tag numbers fix the wire layout, not
 * property names or declaration order. Requests share tags 1, 2, 5, 99 and 100, while replies move
 * account id and name to 97 and 98, and every class keeps unknown fields in a private extension
 * slot.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace trade.api
{
  /// <summary>
  /// Request body for the borrowable-positions query. Members are matched to wire fields by tag
  /// only, so putting PositionSrc at tag 3 first in source does not change the encoding. No member
  /// takes tag 4, so a field 4 that arrives is held as extension data rather than dropped. The
  /// string members start as empty strings, not null, and protobuf-net skips a member still at its
  /// DefaultValue, so an unset AccountId is not sent at all.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetBorrowableInstrumentsPositionsReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Backing slot for fields this contract has no member for. It stays null until protobuf-net
    /// meets an unknown tag while reading, or until a caller asks for it with createIfMissing true.
    /// Whatever it holds is written back out when the message is serialized again, so relaying the
    /// object keeps those fields.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;

    /// <summary>
    /// Explicit interface implementation, so it is reachable only through an IExtensible reference.
    /// Extensible.GetExtensionObject takes the field by ref so it can store a newly created buffer
    /// there. With createIfMissing false it returns the current value, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// Integer written as a varint at tag 3, giving the one-byte key 24 (3 shifted left 3, wire
    /// type 0). Zero is the implicit default and is not written, so the receiver cannot tell a zero
    /// from an unset value. A negative value is sign-extended and costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name = @"position_src", IsRequired = false)]
    public int PositionSrc { get; set; }

    /// <summary>
    /// 资金账号
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"account_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountId { get; set; } = "";

    /// <summary>
    /// 资金账号
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"account_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountName { get; set; } = "";

    /// <summary>
    ///渠道ID
    ///* 字符串, 长度<=512
    /// </summary>
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name = @"channel_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ChannelId { get; set; } = "";

    /// <summary>
    /// 额外透传数据, 后台会批量查询, 结果返回时会带回, 并透传
    ///
    ///1. 使用方法:    
    ///- 如果用户需要使用, 请提前联系我们开通该功能  
    ///2. 限制条件:  
    ///- kv的数量不能超过100 (key里面有 `.` 的会翻倍计算)  
    ///- key 和 value 的字符集为空格之外的ascii 
    ///- key的长度<=100, value的长度<=16k  
    ///3. 其他:  
    ///- 查询QPS由Pb服务决定  
    ///- 若key中含有`.`, 将优先用这个kv作为结果
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name = @"properties")]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<string, string> Properties { get; } = new Dictionary<string, string>();

    /// <summary>
    ///请求ID
    ///* 字符串, <= 63长度
    /// </summary>
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name = @"rid")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Rid { get; set; } = "";
  }

  /// <summary>
  /// Reply to the borrowable-positions query. Its account id and name sit at tags 97 and 98, not at
  /// the 1 and 2 the request uses. Feeding request bytes to this type would therefore leave
  /// AccountId and AccountName empty and park those values in extension data. Rows arrive in Datas,
  /// one Bip for each repeated tag-1 entry.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetBorrowableInstrumentsPositionsRsp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Unknown-field store for the reply, filled during deserialization when the sender includes
    /// tags this class does not map.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;

    /// <summary>
    /// Same on-demand accessor as on the requests. Nothing in this class reads it; it serves
    /// protobuf-net and any caller that casts to IExtensible.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// 可融券标的列表
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"data")]
    public List<global::trade.api.GetBorrowableInstrumentsPositionsRsp.Bip> Datas { get; } = new List<global::trade.api.GetBorrowableInstrumentsPositionsRsp.Bip>();

    /// <summary>
    /// 资金账号
    /// </summary>
    [global::ProtoBuf.ProtoMember(97, IsRequired = false, Name = @"account_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountId { get; set; } = "";

    /// <summary>
    /// 资金账号
    /// </summary>
    [global::ProtoBuf.ProtoMember(98, IsRequired = false, Name = @"account_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountName { get; set; } = "";

    /// <summary>
    /// 渠道ID
    /// </summary>
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name = @"channel_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ChannelId { get; set; } = "";

    /// <summary>
    /// 请求ID
    /// </summary>
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name = @"rid")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Rid { get; set; } = "";

    /// <summary>
    /// One row of the borrowable list. The contract Name only renames the message in exported
    /// schema, because the binary form carries field numbers alone, so renaming the class or this
    /// name leaves decoding unchanged. Each row is its own length-prefixed submessage, and
    /// protobuf-net adds rows to Datas in the order they appear.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"BIP")]
    public class Bip : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Per-row store for fields the row contract does not define, kept separately for each Bip
      /// instance.
      /// </summary>
      private global::ProtoBuf.IExtension __pbn__extensionData;

      /// <summary>
      /// Accessor for the row's extension slot, created on demand like the one on the enclosing
      /// reply.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

      /// <summary>
      /// 证券代码
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"symbol")]
      [global::System.ComponentModel.DefaultValue("")]
      public string Symbol { get; set; } = "";

      /// <summary>
      /// 证券名称
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name")]
      [global::System.ComponentModel.DefaultValue("")]
      public string Name { get; set; } = "";

      /// <summary>
      /// Double sent as a fixed 8-byte value with key 25 (field 3, wire type 1). A zero balance is
      /// omitted, so after reading, zero means either zero or not sent.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, Name = @"balance", IsRequired = false)]
      public double Balance { get; set; }

      /// <summary>
      /// Double at tag 4, key byte 33. Balance and Available come from separate fields, and the
      /// class keeps no relation between them; each is read exactly as sent.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, Name = @"available", IsRequired = false)]
      public double Available { get; set; }
    }

  }
  /// <summary>
  /// Request body for the credit-contracts query. Its members, tags and types match
  /// GetBorrowableInstrumentsPositionsReq one for one, so the serialized bytes of either class read
  /// back as the other with every value in place.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetCreditContractsReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds unmapped fields, for example anything a sender adds beyond tags 1, 2, 3, 5, 99 and
    /// 100.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;

    /// <summary>
    /// Explicit IExtensible accessor over the slot above.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// Varint at tag 3, with the same encoding and zero omission as PositionSrc on the borrowable
    /// request. The two request classes share no base type, so a value set on one must be copied by
    /// hand when building the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name = @"position_src", IsRequired = false)]
    public int PositionSrc { get; set; }

    /// <summary>
    /// 资金账号
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"account_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountId { get; set; } = "";

    /// <summary>
    /// 资金账号
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"account_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountName { get; set; } = "";

    /// <summary>
    ///渠道ID
    ///* 字符串, 长度<=512
    /// </summary>
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name = @"channel_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ChannelId { get; set; } = "";

    /// <summary>
    /// 额外透传数据, 后台会批量查询, 结果返回时会带回, 并透传
    ///
    ///1. 使用方法:    
    ///- 如果用户需要使用, 请提前联系我们开通该功能  
    ///2. 限制条件:  
    ///- kv的数量不能超过100 (key里面有 `.` 的会翻倍计算)  
    ///- key 和 value 的字符集为空格之外的ascii 
    ///- key的长度<=100, value的长度<=16k  
    ///3. 其他:  
    ///- 查询QPS由Pb服务决定  
    ///- 若key中含有`.`, 将优先用这个kv作为结果
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name = @"properties")]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<string, string> Properties { get; } = new Dictionary<string, string>();

    /// <summary>
    ///请求ID
    ///* 字符串, <= 63长度
    /// </summary>
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name = @"rid")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Rid { get; set; } = "";
  }

  /// <summary>
  /// Reply to the credit-contracts query: one Cc per contract in Datas, plus the account fields at
  /// tags 97 to 100. Datas is get-only and created empty, so merging a second payload into an
  /// existing instance appends its rows after the first ones instead of replacing them.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetCreditContractsRsp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Unknown-field store for the contracts reply.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;

    /// <summary>
    /// On-demand accessor for that store.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// 信用合同列表
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"data")]
    public List<global::trade.api.GetCreditContractsRsp.Cc> Datas { get; } = new List<global::trade.api.GetCreditContractsRsp.Cc>();

    /// <summary>
    /// 资金账号
    /// </summary>
    [global::ProtoBuf.ProtoMember(97, IsRequired = false, Name = @"account_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountId { get; set; } = "";

    /// <summary>
    /// 资金账号
    /// </summary>
    [global::ProtoBuf.ProtoMember(98, IsRequired = false, Name = @"account_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountName { get; set; } = "";

    /// <summary>
    /// 渠道ID
    /// </summary>
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name = @"channel_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ChannelId { get; set; } = "";

    /// <summary>
    /// 请求ID
    /// </summary>
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name = @"rid")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Rid { get; set; } = "";

    /// <summary>
    /// One credit contract row. Tags run from 1 to 9 and from 11 to 47, and no member takes 10, so
    /// an incoming field 10 lands in extension data. Amounts are doubles and the date-like members
    /// are ints. The class computes nothing from them; each value is only carried.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CC")]
    public class Cc : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Per-contract store for fields the row contract does not map.
      /// </summary>
      private global::ProtoBuf.IExtension __pbn__extensionData;

      /// <summary>
      /// Accessor for the per-contract store, created on demand.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

      /// <summary>
      /// 证券代码
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"symbol")]
      [global::System.ComponentModel.DefaultValue("")]
      public string Symbol { get; set; } = "";

      /// <summary>
      /// 序号
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, Name = @"orderdate")]
      public int Orderdate { get; set; }

      /// <summary>
      /// 合同编号
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ordersno")]
      [global::System.ComponentModel.DefaultValue("")]
      public string Ordersno { get; set; } = "";

      /// <summary>
      /// 信用方向	融资买入、融券卖出、卖券还款、买券还款等
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"creditdirect")]
      [global::System.ComponentModel.DefaultValue("")]
      public string Creditdirect { get; set; } = "";

      /// <summary>
      /// Double at tag 5, key 41. Like every numeric member here, it is not written when it is
      /// zero.
      /// </summary>
      [global::ProtoBuf.ProtoMember(5, Name = @"orderqty", IsRequired = false)]
      public double Orderqty { get; set; }

      /// <summary>
      /// Double at tag 6, key 49. The class keeps no relation between Orderqty and Matchqty; each
      /// is read as sent.
      /// </summary>
      [global::ProtoBuf.ProtoMember(6, Name = @"matchqty", IsRequired = false)]
      public double Matchqty { get; set; }

      /// <summary>
      /// Double at tag 7, key 57, always a fixed 8 bytes on the wire when present.
      /// </summary>
      [global::ProtoBuf.ProtoMember(7, Name = @"orderamt", IsRequired = false)]
      public double Orderamt { get; set; }

      /// <summary>
      /// Double at tag 8, key 65.
      /// </summary>
      [global::ProtoBuf.ProtoMember(8, Name = @"orderfrzamt", IsRequired = false)]
      public double Orderfrzamt { get; set; }

      /// <summary>
      /// Double at tag 9, key 73, the last tag before the unused 10.
      /// </summary>
      [global::ProtoBuf.ProtoMember(9, Name = @"matchamt", IsRequired = false)]
      public double Matchamt { get; set; }

      /// <summary>
      /// Double at tag 11, key 89. Clearamt is the tenth member of Cc yet carries tag 11, so from
      /// here on a tag is not the member's position in the class.
      /// </summary>
      [global::ProtoBuf.ProtoMember(11, Name = @"clearamt", IsRequired = false)]
      public double Clearamt { get; set; }

      /// <summary>
      ///生命状态	true 查询的当前的数据
      /// </summary>
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"lifestatus")]
      [global::System.ComponentModel.DefaultValue("")]
      public string Lifestatus { get; set; } = "";

      /// <summary>
      /// Int at tag 13, sent as a varint with key 104. If the sender leaves it out, it reads as 0.
      /// </summary>
      [global::ProtoBuf.ProtoMember(13, Name = @"enddate", IsRequired = false)]
      public int Enddate { get; set; }

      /// <summary>
      /// Int at tag 14, key 112, encoded like Enddate. The two are separate fields, and neither is
      /// derived from the other here.
      /// </summary>
      [global::ProtoBuf.ProtoMember(14, Name = @"oldenddate", IsRequired = false)]
      public int Oldenddate { get; set; }

      /// <summary>
      /// Double at tag 15, the highest tag whose key fits one byte: 15 shifted left 3, plus wire
      /// type 1, gives 121.
      /// </summary>
      [global::ProtoBuf.ProtoMember(15, Name = @"creditrepay", IsRequired = false)]
      public double Creditrepay { get; set; }

      /// <summary>
      /// Double at tag 16, key 129, which takes two varint bytes. Every member from here through
      /// tag 47 pays that extra key byte.
      /// </summary>
      [global::ProtoBuf.ProtoMember(16, Name = @"creditrepayunfrz", IsRequired = false)]
      public double Creditrepayunfrz { get; set; }

      /// <summary>
      /// Double at tag 17, omitted when zero.
      /// </summary>
      [global::ProtoBuf.ProtoMember(17, Name = @"fundremain", IsRequired = false)]
      public double Fundremain { get; set; }

      /// <summary>
      /// Double at tag 18, omitted when zero.
      /// </summary>
      [global::ProtoBuf.ProtoMember(18, Name = @"stkrepay", IsRequired = false)]
      public double Stkrepay { get; set; }

      /// <summary>
      /// Double at tag 19, carried as sent with no link to Stkrepay.
      /// </summary>
      [global::ProtoBuf.ProtoMember(19, Name = @"stkrepayunfrz", IsRequired = false)]
      public double Stkrepayunfrz { get; set; }

      /// <summary>
      /// Double at tag 20, omitted when zero.
      /// </summary>
      [global::ProtoBuf.ProtoMember(20, Name = @"stkremain", IsRequired = false)]
      public double Stkremain { get; set; }

      /// <summary>
      /// Double at tag 21. The class does not compute it from Stkremain or Lastprice; it holds only
      /// the sender's value.
      /// </summary>
      [global::ProtoBuf.ProtoMember(21, Name = @"stkremainvalue", IsRequired = false)]
      public double Stkremainvalue { get; set; }

      /// <summary>
      /// Double at tag 22, omitted when zero.
      /// </summary>
      [global::ProtoBuf.ProtoMember(22, Name = @"fee", IsRequired = false)]
      public double Fee { get; set; }

      /// <summary>
      /// Double at tag 23, omitted when zero.
      /// </summary>
      [global::ProtoBuf.ProtoMember(23, Name = @"overduefee", IsRequired = false)]
      public double Overduefee { get; set; }

      /// <summary>
      /// Double at tag 24. The C# name drops the underscore of the proto name fee_repay, which
      /// matters only to schema tools, not to the bytes.
      /// </summary>
      [global::ProtoBuf.ProtoMember(24, Name = @"fee_repay", IsRequired = false)]
      public double FeeRepay { get; set; }

      /// <summary>
      /// Double at tag 25, omitted when zero.
      /// </summary>
      [global::ProtoBuf.ProtoMember(25, Name = @"punifee", IsRequired = false)]
      public double Punifee { get; set; }

      /// <summary>
      /// Double at tag 26, named from punifee_repay in the same way as FeeRepay.
      /// </summary>
      [global::ProtoBuf.ProtoMember(26, Name = @"punifee_repay", IsRequired = false)]
      public double PunifeeRepay { get; set; }

      /// <summary>
      /// 权益合计
      /// </summary>
      [global::ProtoBuf.ProtoMember(27, Name = @"rights", IsRequired = false)]
      public double Rights { get; set; }

      /// <summary>
      /// Double at tag 28, separate from Rights at tag 27.
      /// </summary>
      [global::ProtoBuf.ProtoMember(28, Name = @"overduerights", IsRequired = false)]
      public double Overduerights { get; set; }

      /// <summary>
      /// Double at tag 29, from the proto name rights_repay.
      /// </summary>
      [global::ProtoBuf.ProtoMember(29, Name = @"rights_repay", IsRequired = false)]
      public double RightsRepay { get; set; }

      /// <summary>
      /// Double at tag 30. Profitcost next to it arrives as its own field and is not computed from
      /// this price in the class.
      /// </summary>
      [global::ProtoBuf.ProtoMember(30, Name = @"lastprice", IsRequired = false)]
      public double Lastprice { get; set; }

      /// <summary>
      /// 合约盈亏
      /// </summary>
      [global::ProtoBuf.ProtoMember(31, Name = @"profitcost", IsRequired = false)]
      public double Profitcost { get; set; }

      /// <summary>
      /// 委托日期
      /// </summary>
      [global::ProtoBuf.ProtoMember(32, Name = @"sysdate", IsRequired = false)]
      public int Sysdate { get; set; }

      /// <summary>
      /// 原合同编号
      /// </summary>
      [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"sno")]
      [global::System.ComponentModel.DefaultValue("")]
      public string Sno { get; set; } = "";

      /// <summary>
      /// 最后展期日期
      /// </summary>
      [global::ProtoBuf.ProtoMember(34, Name = @"lastdate", IsRequired = false)]
      public int Lastdate { get; set; }

      /// <summary>
      /// 最后了结日期
      /// </summary>
      [global::ProtoBuf.ProtoMember(35, Name = @"closedate", IsRequired = false)]
      public int Closedate { get; set; }

      /// <summary>
      /// 罚息总额
      /// </summary>
      [global::ProtoBuf.ProtoMember(36, Name = @"punidebts", IsRequired = false)]
      public double Punidebts { get; set; }

      /// <summary>
      /// Double at tag 37, from the proto name punidebts_repay.
      /// </summary>
      [global::ProtoBuf.ProtoMember(37, Name = @"punidebts_repay", IsRequired = false)]
      public double PunidebtsRepay { get; set; }

      /// <summary>
      /// Double at tag 38, omitted when zero.
      /// </summary>
      [global::ProtoBuf.ProtoMember(38, Name = @"punidebtsunfrz", IsRequired = false)]
      public double Punidebtsunfrz { get; set; }

      /// <summary>
      /// Double at tag 39, omitted when zero.
      /// </summary>
      [global::ProtoBuf.ProtoMember(39, Name = @"punifeeunfrz", IsRequired = false)]
      public double Punifeeunfrz { get; set; }

      /// <summary>
      /// Double at tag 40, omitted when zero.
      /// </summary>
      [global::ProtoBuf.ProtoMember(40, Name = @"punirights", IsRequired = false)]
      public double Punirights { get; set; }

      /// <summary>
      /// Double at tag 41, from the proto name punirights_repay.
      /// </summary>
      [global::ProtoBuf.ProtoMember(41, Name = @"punirights_repay", IsRequired = false)]
      public double PunirightsRepay { get; set; }

      /// <summary>
      /// Double at tag 42, omitted when zero.
      /// </summary>
      [global::ProtoBuf.ProtoMember(42, Name = @"punirightsunfrz", IsRequired = false)]
      public double Punirightsunfrz { get; set; }

      /// <summary>
      /// Double at tag 43, omitted when zero.
      /// </summary>
      [global::ProtoBuf.ProtoMember(43, Name = @"feeunfrz", IsRequired = false)]
      public double Feeunfrz { get; set; }

      /// <summary>
      /// Double at tag 44, omitted when zero.
      /// </summary>
      [global::ProtoBuf.ProtoMember(44, Name = @"overduefeeunfrz", IsRequired = false)]
      public double Overduefeeunfrz { get; set; }

      /// <summary>
      /// Double at tag 45, omitted when zero.
      /// </summary>
      [global::ProtoBuf.ProtoMember(45, Name = @"rightsqty", IsRequired = false)]
      public double Rightsqty { get; set; }

      /// <summary>
      /// Double at tag 46, the last numeric member. Name follows at tag 47, the highest tag in Cc.
      /// </summary>
      [global::ProtoBuf.ProtoMember(46, Name = @"overduerightsqty", IsRequired = false)]
      public double Overduerightsqty { get; set; }

      /// <summary>
      ///证券名称
      /// </summary>
      [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name = @"name")]
      [global::System.ComponentModel.DefaultValue("")]
      public string Name { get; set; } = "";
    }

  }
  /// <summary>
  /// Request body for the credit account-figures query. It has the same members as the contract
  /// requests except PositionSrc, so tag 3 is free here. A borrowable or contracts request decoded
  /// as this type keeps its PositionSrc only as extension data.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetCreditCashReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Unknown-field store for this request, where a stray tag 3 would end up.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;

    /// <summary>
    /// Explicit accessor for that store.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// 资金账号
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"account_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountId { get; set; } = "";

    /// <summary>
    /// 资金账号
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"account_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountName { get; set; } = "";

    /// <summary>
    ///渠道ID
    ///* 字符串, 长度<=512
    /// </summary>
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name = @"channel_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ChannelId { get; set; } = "";

    /// <summary>
    /// 额外透传数据, 后台会批量查询, 结果返回时会带回, 并透传
    ///
    ///1. 使用方法:    
    ///- 如果用户需要使用, 请提前联系我们开通该功能  
    ///2. 限制条件:  
    ///- kv的数量不能超过100 (key里面有 `.` 的会翻倍计算)  
    ///- key 和 value 的字符集为空格之外的ascii 
    ///- key的长度<=100, value的长度<=16k  
    ///3. 其他:  
    ///- 查询QPS由Pb服务决定  
    ///- 若key中含有`.`, 将优先用这个kv作为结果
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name = @"properties")]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<string, string> Properties { get; } = new Dictionary<string, string>();

    /// <summary>
    ///请求ID
    ///* 字符串, <= 63长度
    /// </summary>
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name = @"rid")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Rid { get; set; } = "";
  }

  /// <summary>
  /// Reply carrying one set of credit-account figures rather than a list. It has doubles at tags 1
  /// to 43 except 4, a status string at tag 4, and the account fields at 97 to 100. When all 42
  /// doubles are nonzero, tags 1 to 15 cost 9 bytes each (one-byte key plus 8) and tags 16 to 43
  /// cost 10. The numbers alone then take 14 times 9 plus 28 times 10, which is 406 bytes.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetCreditCashRsp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Unknown-field store for the account-figures reply.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;

    /// <summary>
    /// Accessor for that store, created on demand.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// 资金利率
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"fundintrrate", IsRequired = false)]
    public double Fundintrrate { get; set; }

    /// <summary>
    /// 证券应收利率
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"stkintrrate", IsRequired = false)]
    public double Stkintrrate { get; set; }

    /// <summary>
    /// 罚息利率
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name = @"punishintrrate", IsRequired = false)]
    public double Punishintrrate { get; set; }

    /// <summary>
    /// 信用状态
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"creditstatus")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Creditstatus { get; set; } = "";

    /// <summary>
    /// 维持担保比例
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name = @"marginrates", IsRequired = false)]
    public double Marginrates { get; set; }

    /// <summary>
    /// 实时担保比例
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, Name = @"realrate", IsRequired = false)]
    public double Realrate { get; set; }

    /// <summary>
    /// 资产账户总额
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, Name = @"asset", IsRequired = false)]
    public double Asset { get; set; }

    /// <summary>
    /// 负债账户总额
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name = @"liability", IsRequired = false)]
    public double Liability { get; set; }

    /// <summary>
    /// 保证金可用
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, Name = @"marginavl", IsRequired = false)]
    public double Marginavl { get; set; }

    /// <summary>
    /// 融资担保品市值总额
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name = @"fundbal", IsRequired = false)]
    public double Fundbal { get; set; }

    /// <summary>
    /// 融资可用担保品总额
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, Name = @"fundavl", IsRequired = false)]
    public double Fundavl { get; set; }

    /// <summary>
    /// 已转担保品市值
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, Name = @"dsaleamtbal", IsRequired = false)]
    public double Dsaleamtbal { get; set; }

    /// <summary>
    /// 专项头寸待偿还
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, Name = @"guaranteeout", IsRequired = false)]
    public double Guaranteeout { get; set; }

    /// <summary>
    /// 其他证券担保品总市值
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, Name = @"gagemktavl", IsRequired = false)]
    public double Gagemktavl { get; set; }

    /// <summary>
    /// 融资专项可用资金
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, Name = @"fdealavl", IsRequired = false)]
    public double Fdealavl { get; set; }

    /// <summary>
    /// 融资应计费用
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, Name = @"ffee", IsRequired = false)]
    public double Ffee { get; set; }

    /// <summary>
    /// 融资不能偿还负债
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, Name = @"ftotaldebts", IsRequired = false)]
    public double Ftotaldebts { get; set; }

    /// <summary>
    /// 融券专项可用担保品
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, Name = @"dealfmktavl", IsRequired = false)]
    public double Dealfmktavl { get; set; }

    /// <summary>
    /// 融券应计利息
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, Name = @"dfee", IsRequired = false)]
    public double Dfee { get; set; }

    /// <summary>
    /// 融券不能偿还负债
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, Name = @"dtotaldebts", IsRequired = false)]
    public double Dtotaldebts { get; set; }

    /// <summary>
    /// 融资额度-总额
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, Name = @"fcreditbal", IsRequired = false)]
    public double Fcreditbal { get; set; }

    /// <summary>
    /// 融资额度-可用
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, Name = @"fcreditavl", IsRequired = false)]
    public double Fcreditavl { get; set; }

    /// <summary>
    /// 融资额度-已使用
    /// </summary>
    [global::ProtoBuf.ProtoMember(23, Name = @"fcreditfrz", IsRequired = false)]
    public double Fcreditfrz { get; set; }

    /// <summary>
    /// 融券额度-总额
    /// </summary>
    [global::ProtoBuf.ProtoMember(24, Name = @"dcreditbal", IsRequired = false)]
    public double Dcreditbal { get; set; }

    /// <summary>
    /// 融券额度-可用
    /// </summary>
    [global::ProtoBuf.ProtoMember(25, Name = @"dcreditavl", IsRequired = false)]
    public double Dcreditavl { get; set; }

    /// <summary>
    /// 融券额度-已使用
    /// </summary>
    [global::ProtoBuf.ProtoMember(26, Name = @"dcreditfrz", IsRequired = false)]
    public double Dcreditfrz { get; set; }

    /// <summary>
    /// 账户权益
    /// </summary>
    [global::ProtoBuf.ProtoMember(27, Name = @"rights", IsRequired = false)]
    public double Rights { get; set; }

    /// <summary>
    /// 服务器在途权益
    /// </summary>
    [global::ProtoBuf.ProtoMember(28, Name = @"serviceuncomerqrights", IsRequired = false)]
    public double Serviceuncomerqrights { get; set; }

    /// <summary>
    /// 权益持仓
    /// </summary>
    [global::ProtoBuf.ProtoMember(29, Name = @"rightsqty", IsRequired = false)]
    public double Rightsqty { get; set; }

    /// <summary>
    /// 服务器在途权益持仓
    /// </summary>
    [global::ProtoBuf.ProtoMember(30, Name = @"serviceuncomerqrightsqty", IsRequired = false)]
    public double Serviceuncomerqrightsqty { get; set; }

    /// <summary>
    /// 融资金额
    /// </summary>
    [global::ProtoBuf.ProtoMember(31, Name = @"acreditbal", IsRequired = false)]
    public double Acreditbal { get; set; }

    /// <summary>
    /// 可用融资金额
    /// </summary>
    [global::ProtoBuf.ProtoMember(32, Name = @"acreditavl", IsRequired = false)]
    public double Acreditavl { get; set; }

    /// <summary>
    /// 现金差额
    /// </summary>
    [global::ProtoBuf.ProtoMember(33, Name = @"acashcapital", IsRequired = false)]
    public double Acashcapital { get; set; }

    /// <summary>
    /// 股票市值
    /// </summary>
    [global::ProtoBuf.ProtoMember(34, Name = @"astkmktvalue", IsRequired = false)]
    public double Astkmktvalue { get; set; }

    /// <summary>
    /// 可提金额
    /// </summary>
    [global::ProtoBuf.ProtoMember(35, Name = @"withdrawable", IsRequired = false)]
    public double Withdrawable { get; set; }

    /// <summary>
    /// 净资产
    /// </summary>
    [global::ProtoBuf.ProtoMember(36, Name = @"netcapital", IsRequired = false)]
    public double Netcapital { get; set; }

    /// <summary>
    /// 融资合约盈亏
    /// </summary>
    [global::ProtoBuf.ProtoMember(37, Name = @"fcreditpnl", IsRequired = false)]
    public double Fcreditpnl { get; set; }

    /// <summary>
    /// 融券合约盈亏
    /// </summary>
    [global::ProtoBuf.ProtoMember(38, Name = @"dcreditpnl", IsRequired = false)]
    public double Dcreditpnl { get; set; }

    /// <summary>
    /// 融资保证金占用
    /// </summary>
    [global::ProtoBuf.ProtoMember(39, Name = @"fcreditmarginoccupied", IsRequired = false)]
    public double Fcreditmarginoccupied { get; set; }

    /// <summary>
    /// 融券保证金占用
    /// </summary>
    [global::ProtoBuf.ProtoMember(40, Name = @"dcreditmarginoccupied", IsRequired = false)]
    public double Dcreditmarginoccupied { get; set; }

    /// <summary>
    /// 可买担保品证券市值
    /// </summary>
    [global::ProtoBuf.ProtoMember(41, Name = @"collateralbuyableamt", IsRequired = false)]
    public double Collateralbuyableamt { get; set; }

    /// <summary>
    /// 权益性质负债
    /// </summary>
    [global::ProtoBuf.ProtoMember(42, Name = @"repayableamt", IsRequired = false)]
    public double Repayableamt { get; set; }

    /// <summary>
    /// 融券可用资金
    /// </summary>
    [global::ProtoBuf.ProtoMember(43, Name = @"dcreditcashavl", IsRequired = false)]
    public double Dcreditcashavl { get; set; }

    /// <summary>
    /// 资金账号
    /// </summary>
    [global::ProtoBuf.ProtoMember(97, IsRequired = false, Name = @"account_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountId { get; set; } = "";

    /// <summary>
    /// 资金账号
    /// </summary>
    [global::ProtoBuf.ProtoMember(98, IsRequired = false, Name = @"account_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountName { get; set; } = "";

    /// <summary>
    /// 渠道ID
    /// </summary>
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name = @"channel_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ChannelId { get; set; } = "";

    /// <summary>
    /// 请求ID
    /// </summary>
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name = @"rid")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Rid { get; set; } = "";
  }

  /// <summary>
  /// Request body for the IPO-quota query. It has the same five fields and tags as
  /// GetCreditCashReq, so the two classes encode identically for equal values.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetIPOQuotaReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Unknown-field store for the quota request.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;

    /// <summary>
    /// Explicit accessor for that store.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// 资金账号
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"account_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountId { get; set; } = "";

    /// <summary>
    /// 资金账号
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"account_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountName { get; set; } = "";

    /// <summary>
    ///渠道ID
    ///* 字符串, 长度<=512
    /// </summary>
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name = @"channel_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ChannelId { get; set; } = "";

    /// <summary>
    /// 额外透传数据, 后台会批量查询, 结果返回时会带回, 并透传
    ///
    ///1. 使用方法:    
    ///- 如果用户需要使用, 请提前联系我们开通该功能  
    ///2. 限制条件:  
    ///- kv的数量不能超过100 (key里面有 `.` 的会翻倍计算)  
    ///- key 和 value 的字符集为空格之外的ascii 
    ///- key的长度<=100, value的长度<=16k  
    ///3. 其他:  
    ///- 查询QPS由Pb服务决定  
    ///- 若key中含有`.`, 将优先用这个kv作为结果
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name = @"properties")]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<string, string> Properties { get; } = new Dictionary<string, string>();

    /// <summary>
    ///请求ID
    ///* 字符串, <= 63长度
    /// </summary>
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name = @"rid")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Rid { get; set; } = "";
  }

  /// <summary>
  /// Reply to the IPO-quota query. It holds both a single Quota at tag 1 and a per-exchange list in
  /// Datas at tag 2. The two are independent fields, and nothing here fills one from the other.
  /// Quota carries Obsolete, so code that touches it gets a compiler warning, but it stays in the
  /// contract at tag 1.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetIPOQuotaRsp : IExtensible
  {
    /// <summary>
    /// Written with the unqualified IExtension, which the using ProtoBuf directive resolves to the
    /// same interface the other classes name in full.
    /// </summary>
    private IExtension __pbn__extensionData;

    /// <summary>
    /// On-demand accessor for the slot above.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// 可申购总额度（单位：万）
    /// </summary>
    [Obsolete]
    [global::ProtoBuf.ProtoMember(1, Name = @"quota")]
    public double Quota { get; set; }

    /// <summary>
    /// 可申购额度列表
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"data")]
    public List<global::trade.api.GetIPOQuotaRsp.Ipoqi> Datas { get; } = new List<global::trade.api.GetIPOQuotaRsp.Ipoqi>();

    /// <summary>
    /// 资金账号
    /// </summary>
    [global::ProtoBuf.ProtoMember(97, IsRequired = false, Name = @"account_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountId { get; set; } = "";

    /// <summary>
    /// 资金账号
    /// </summary>
    [global::ProtoBuf.ProtoMember(98, IsRequired = false, Name = @"account_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountName { get; set; } = "";

    /// <summary>
    /// 渠道ID
    /// </summary>
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name = @"channel_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ChannelId { get; set; } = "";

    /// <summary>
    /// 请求ID
    /// </summary>
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name = @"rid")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Rid { get; set; } = "";

    /// <summary>
    /// One per-exchange quota row. Exchange is a string, so matching it against an exchange code
    /// takes a string comparison, not an integer one. SSESTARquota maps to the proto name
    /// SSE_STAR_quota; that spelling matters only to schema tools, and tag 3 is what appears on the
    /// wire.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"IPOQI")]
    public class Ipoqi : IExtensible
    {
      /// <summary>
      /// Unqualified IExtension, resolved through using ProtoBuf like the enclosing reply's slot.
      /// </summary>
      private IExtension __pbn__extensionData;

      /// <summary>
      /// Accessor for the row's extension slot.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

      /// <summary>
      /// 上证交易所：1；深证交易所：2
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"exchange")]
      [global::System.ComponentModel.DefaultValue("")]
      public string Exchange { get; set; } = "";

      /// <summary>
      /// 可申购额度（单位：万股）
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, Name = @"quota")]
      public double Quota { get; set; }

      /// <summary>
      /// 可申购科创板额度（单位：万股）
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, Name = @"SSE_STAR_quota")]
      public double SSESTARquota { get; set; }

    }

  }
  /// <summary>
  /// Request body for the IPO-instrument list. SecType takes tag 3, the slot PositionSrc uses in
  /// the contract requests. Because both are varint ints, a contracts request decoded as this type
  /// would put its PositionSrc value into SecType.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetIPOInstrumentsReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Unknown-field store for the instrument request.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;

    /// <summary>
    /// Explicit accessor for that store.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// 证券品类码
    /// 详情见PAI_7000101_InstrumentCategory
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name = @"sec_type")]
    public int SecType { get; set; }

    /// <summary>
    /// 资金账号
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"account_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountId { get; set; } = "";

    /// <summary>
    /// 资金账号
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"account_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountName { get; set; } = "";

    /// <summary>
    ///渠道ID
    ///* 字符串, 长度<=512
    /// </summary>
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name = @"channel_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ChannelId { get; set; } = "";

    /// <summary>
    /// 额外透传数据, 后台会批量查询, 结果返回时会带回, 并透传
    ///
    ///1. 使用方法:    
    ///- 如果用户需要使用, 请提前联系我们开通该功能  
    ///2. 限制条件:  
    ///- kv的数量不能超过100 (key里面有 `.` 的会翻倍计算)  
    ///- key 和 value 的字符集为空格之外的ascii 
    ///- key的长度<=100, value的长度<=16k  
    ///3. 其他:  
    ///- 查询QPS由Pb服务决定  
    ///- 若key中含有`.`, 将优先用这个kv作为结果
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name = @"properties")]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<string, string> Properties { get; } = new Dictionary<string, string>();

    /// <summary>
    ///请求ID
    ///* 字符串, <= 63长度
    /// </summary>
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name = @"rid")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Rid { get; set; } = "";
  }

  /// <summary>
  /// Reply listing IPO instruments, with one Ipoi for each repeated tag-1 entry in Datas and
  /// account fields at 97 to 100 like the other replies.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetIPOInstrumentsRsp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Unknown-field store for the instrument reply.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;

    /// <summary>
    /// Accessor for that store, created on demand.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// IPO列表
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"data")]
    public List<global::trade.api.GetIPOInstrumentsRsp.Ipoi> Datas { get; } = new List<global::trade.api.GetIPOInstrumentsRsp.Ipoi>();

    /// <summary>
    /// 资金账号
    /// </summary>
    [global::ProtoBuf.ProtoMember(97, IsRequired = false, Name = @"account_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountId { get; set; } = "";

    /// <summary>
    /// 资金账号
    /// </summary>
    [global::ProtoBuf.ProtoMember(98, IsRequired = false, Name = @"account_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountName { get; set; } = "";

    /// <summary>
    /// 渠道ID
    /// </summary>
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name = @"channel_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ChannelId { get; set; } = "";

    /// <summary>
    /// 请求ID
    /// </summary>
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name = @"rid")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Rid { get; set; } = "";

    /// <summary>
    /// One instrument row: code, price, and two volume bounds as ints at tags 3 and 4. The class
    /// does not require MinVol to be at most MaxVol; both are taken as sent, and either reads as 0
    /// if the sender left it out.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"IPOI")]
    public class Ipoi : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Per-row store for unmapped fields.
      /// </summary>
      private global::ProtoBuf.IExtension __pbn__extensionData;

      /// <summary>
      /// Accessor for the per-row store.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

      /// <summary>
      /// 证券代码
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"symbol")]
      [global::System.ComponentModel.DefaultValue("")]
      public string Symbol { get; set; } = "";

      /// <summary>
      /// 申购价格
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, Name = @"price")]
      public double Price { get; set; }

      /// <summary>
      /// 申购下限
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, Name = @"min_vol")]
      public int MinVol { get; set; }

      /// <summary>
      /// 申购上限
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, Name = @"max_vol")]
      public int MaxVol { get; set; }

    }

  }
  /// <summary>
  /// Request for IPO match numbers over a range given by StartDate and EndDate, ints at tags 3 and
  /// 4. In YYYYMMDD form the year comes before the month and the month before the day, so numeric
  /// order matches calendar order. Source order mixes these two with AccountName, which has no
  /// effect on the encoding. The class does not check that StartDate is at most EndDate, and an
  /// unset date is 0 and is not sent.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GetIPOMatchNumberReq : IExtensible
  {
    /// <summary>
    /// Unqualified IExtension, resolved through using ProtoBuf to the same interface as elsewhere.
    /// </summary>
    private IExtension __pbn__extensionData;

    /// <summary>
    /// Explicit accessor that creates the extension slot on demand.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// 资金账号
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"account_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountId { get; set; } = "";

    /// <summary>
    /// 开始时间
    /// YYYYMMDD
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name = @"start_date")]
    public int StartDate { get; set; }

    /// <summary>
    /// 资金账号
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"account_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string AccountName { get; set; } = "";

    /// <summary>
    /// 结束时间
    /// YYYYMMDD
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name = @"end_date")]
    public int EndDate { get; set; }

    /// <summary>
    ///渠道ID
    ///* 字符串, 长度<=512
    /// </summary>
    [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name = @"channel_id")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ChannelId { get; set; } = "";

    /// <summary>
    /// 额外透传数据, 后台会批量查询, 结果返回时会带回, 并透传
    ///
    ///1. 使用方法:    
    ///- 如果用户需要使用, 请提前联系我们开通该功能  
    ///2. 限制条件:  
    ///- kv的数量不能超过100 (key里面有 `.` 的会翻倍计算)  
    ///- key 和 value 的字符集为空格之外的ascii 
    ///- key的长度<=100, value的长度<=16k  
    ///3. 其他:  
    ///- 查询QPS由Pb服务决定  
    ///- 若key中含有`.`, 将优先用这个kv作为结果
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name = @"properties")]
    [global::ProtoBuf.ProtoMap]
    public Dictionary<string, string> Properties { get; } = new Dictionary<string, string>();

    /// <summary>
    ///请求ID
    ///* 字符串, <= 63长度
    /// </summary>
    [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name = @"rid")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Rid { get; set; } = "";
  }

}
