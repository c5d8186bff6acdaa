/*
 * Declares the messages for bank-side money operations: a transfer request and queries for linked
 * bank accounts, bank balance, bank transfer history and the amount available to transfer, each
 * paired with a response. Unlike the margin messages, these responses report status as an error_no
 * integer plus an error_msg string. Amounts and balances travel as strings, so their text passes
 * through unchanged and any numeric parsing happens outside these types. Fields are numbered
 * upward from 1 with no high tags, and none of these requests carries a rid.
 */
namespace trade.api
{
    [global::ProtoBuf.ProtoContract()]
    public class BankTransferReq : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"account_id"), global::System.ComponentModel.DefaultValue("")]
        public string AccountId { get; set; } = "";

        /// <summary>用户名</summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"account_name"), global::System.ComponentModel.DefaultValue("")]
        public string AccountName { get; set; } = "";

        /// <summary>
        /// channel_id uses tag 3 here, while the margin requests place it at tag 100; the names
        /// match but the field numbers are not interchangeable.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"channel_id"), global::System.ComponentModel.DefaultValue("")]
        public string ChannelId { get; set; } = "";

        [global::ProtoBuf.ProtoMember(4, Name = @"password"), global::System.ComponentModel.DefaultValue("")]
        public string Password { get; set; } = "";

        [global::ProtoBuf.ProtoMember(5, Name = @"bank_no"), global::System.ComponentModel.DefaultValue("")]
        public string BankNo { get; set; } = "";

        /// <summary>
        /// TransferType is an int varint at tag 6, but the same name in BankTransRecord is a
        /// string, so a value copied from a record into a new request has to be converted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"transfer_type")]
        public int TransferType { get; set; }

        /// <summary>
        /// Amount is a string, so a value such as "100.50" keeps its exact digits. An empty amount
        /// is omitted from the message because it equals the declared default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"amount"), global::System.ComponentModel.DefaultValue("")]
        public string Amount { get; set; } = "";

        /// <summary>
        /// Fields this message has no property for are kept in this private store and written back
        /// out when the message is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract()]
    public class BankTransferRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// ErrorNo reads as 0 when the sender omits field 1, so a decoded 0 may also mean the field
        /// was never written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"error_no")]
        public int ErrorNo { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"error_msg"), global::System.ComponentModel.DefaultValue("")]
        public string ErrorMsg { get; set; } = "";

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract()]
    public class BankAccount : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"bank_name"), global::System.ComponentModel.DefaultValue("")]
        public string BankName { get; set; } = "";

        [global::ProtoBuf.ProtoMember(2, Name = @"bank_no"), global::System.ComponentModel.DefaultValue("")]
        public string BankNo { get; set; } = "";

        /// <summary>
        /// bank_account has no Name, so the member name itself labels field 3 in the schema.
        /// Renaming the property changes that label but not the binary encoding, which depends only
        /// on tag 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3), global::System.ComponentModel.DefaultValue("")]
        public string bank_account { get; set; } = "";

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// Holds only the three identity fields, so a request left at its defaults encodes to zero
    /// bytes, because every empty string is skipped.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class QueryBankAccountReq : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"account_id"), global::System.ComponentModel.DefaultValue("")]
        public string AccountId { get; set; } = "";

        /// <summary>用户名</summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"account_name"), global::System.ComponentModel.DefaultValue("")]
        public string AccountName { get; set; } = "";

        [global::ProtoBuf.ProtoMember(3, Name = @"channel_id"), global::System.ComponentModel.DefaultValue("")]
        public string ChannelId { get; set; } = "";

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract()]
    public class QueryBankAccountRsp : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"error_no")]
        public int ErrorNo { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"error_msg"), global::System.ComponentModel.DefaultValue("")]
        public string ErrorMsg { get; set; } = "";

        /// <summary>
        /// Each repeated field-3 entry becomes one BankAccount in arrival order. A response with no
        /// entries leaves the pre-created list empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"data")]
        public global::System.Collections.Generic.List<BankAccount> Datas { get; } = new global::System.Collections.Generic.List<BankAccount>();

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract()]
    public class QueryBankBalanceReq : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"account_id"), global::System.ComponentModel.DefaultValue("")]
        public string AccountId { get; set; } = "";

        /// <summary>用户名</summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"account_name"), global::System.ComponentModel.DefaultValue("")]
        public string AccountName { get; set; } = "";

        [global::ProtoBuf.ProtoMember(3, Name = @"channel_id"), global::System.ComponentModel.DefaultValue("")]
        public string ChannelId { get; set; } = "";

        /// <summary>
        /// Unlike QueryBankAccountReq, this request adds BankNo at tag 4 and Password at tag 5
        /// after the shared identity fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"bank_no"), global::System.ComponentModel.DefaultValue("")]
        public string BankNo { get; set; } = "";

        [global::ProtoBuf.ProtoMember(5, Name = @"password"), global::System.ComponentModel.DefaultValue("")]
        public string Password { get; set; } = "";

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract()]
    public class QueryBankBalanceRsp : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"error_no")]
        public int ErrorNo { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"error_msg"), global::System.ComponentModel.DefaultValue("")]
        public string ErrorMsg { get; set; } = "";

        /// <summary>
        /// Balance is text at tag 3; callers parse it themselves and get an empty string when the
        /// field is absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"balance"), global::System.ComponentModel.DefaultValue("")]
        public string Balance { get; set; } = "";

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract()]
    public class BankTransRecord : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Every field in a record is a string, including amount, type and status. Comparing or
        /// sorting them without parsing is textual, so "9" orders after "10".
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"sno"), global::System.ComponentModel.DefaultValue("")]
        public string Sno { get; set; } = "";

        [global::ProtoBuf.ProtoMember(2, Name = @"transfer_date"), global::System.ComponentModel.DefaultValue("")]
        public string TransferDate { get; set; } = "";

        /// <summary>
        /// Numbering jumps from tag 2 to tag 4. A field 3 arriving on the wire has no property and
        /// is kept in the extension store instead of being dropped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"transfer_time"), global::System.ComponentModel.DefaultValue("")]
        public string TransferTime { get; set; } = "";

        [global::ProtoBuf.ProtoMember(5, Name = @"bank_no"), global::System.ComponentModel.DefaultValue("")]
        public string BankNo { get; set; } = "";

        [global::ProtoBuf.ProtoMember(6, Name = @"bank_name"), global::System.ComponentModel.DefaultValue("")]
        public string BankName { get; set; } = "";

        [global::ProtoBuf.ProtoMember(7, Name = @"transfer_type"), global::System.ComponentModel.DefaultValue("")]
        public string TransferType { get; set; } = "";

        [global::ProtoBuf.ProtoMember(8, Name = @"transfer_amount"), global::System.ComponentModel.DefaultValue("")]
        public string TransferAmount { get; set; } = "";

        [global::ProtoBuf.ProtoMember(9, Name = @"status"), global::System.ComponentModel.DefaultValue("")]
        public string Status { get; set; } = "";

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract()]
    public class QueryBankTransRecordReq : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"account_id"), global::System.ComponentModel.DefaultValue("")]
        public string AccountId { get; set; } = "";

        /// <summary>用户名</summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"account_name"), global::System.ComponentModel.DefaultValue("")]
        public string AccountName { get; set; } = "";

        [global::ProtoBuf.ProtoMember(3, Name = @"channel_id"), global::System.ComponentModel.DefaultValue("")]
        public string ChannelId { get; set; } = "";

        /// <summary>
        /// StartDate and EndDate are plain strings with no format enforced here, so the caller must
        /// produce whatever layout the receiving side expects.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"start_date"), global::System.ComponentModel.DefaultValue("")]
        public string StartDate { get; set; } = "";

        [global::ProtoBuf.ProtoMember(5, Name = @"end_date"), global::System.ComponentModel.DefaultValue("")]
        public string EndDate { get; set; } = "";

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract()]
    public class QueryBankTransRecordRsp : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"error_no")]
        public int ErrorNo { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"error_msg"), global::System.ComponentModel.DefaultValue("")]
        public string ErrorMsg { get; set; } = "";

        /// <summary>
        /// Records arrive as repeated field 3 and are appended in wire order; nothing here sorts
        /// them by date or time.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"data")]
        public global::System.Collections.Generic.List<BankTransRecord> Datas { get; } = new global::System.Collections.Generic.List<BankTransRecord>();

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// Has exactly the field layout of QueryBankAccountReq (tags 1 to 3), so the two give identical
    /// bytes for the same values. The message type must be known from context to tell them apart.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class QueryFundTransferableReq : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"account_id"), global::System.ComponentModel.DefaultValue("")]
        public string AccountId { get; set; } = "";

        /// <summary>用户名</summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"account_name"), global::System.ComponentModel.DefaultValue("")]
        public string AccountName { get; set; } = "";

        [global::ProtoBuf.ProtoMember(3, Name = @"channel_id"), global::System.ComponentModel.DefaultValue("")]
        public string ChannelId { get; set; } = "";

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract()]
    public class QueryFundTransferableRsp : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, Name = @"error_no")]
        public int ErrorNo { get; set; }

        [global::ProtoBuf.ProtoMember(2, Name = @"error_msg"), global::System.ComponentModel.DefaultValue("")]
        public string ErrorMsg { get; set; } = "";

        /// <summary>
        /// Balance is again a string at tag 3, matching QueryBankBalanceRsp field for field, so
        /// these two responses cannot be told apart on the wire either.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"balance"), global::System.ComponentModel.DefaultValue("")]
        public string Balance { get; set; } = "";

        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
