/*
 * Warehouse receipt query messages. GetWarehouseReceiptReq asks by product code and a date range
 * given as strings. GetWarehouseReceiptRsp returns WarehouseReceiptInfo rows, each with a
 * Timestamp trade date, exchange, product and warehouse names, and int quantities, several of them
 * paired with a change field. Defaults are left off the wire and unknown tags are kept through
 * IExtensible.
 */
namespace data.fund.api {
  using pb = global::ProtoBuf;
  [global::ProtoBuf.ProtoContract()]
  public partial class GetWarehouseReceiptReq : pb::IExtensible {
    [pb::ProtoMember(1, Name = @"product_code")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ProductCode { get; set; } = "";
    [pb::ProtoMember(2, Name = @"start_date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string StartDate { get; set; } = "";
    [pb::ProtoMember(3, Name = @"end_date")]
    [global::System.ComponentModel.DefaultValue("")]
    public string EndDate { get; set; } = "";
    private pb::IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class WarehouseReceiptInfo : pb::IExtensible {
    /// <summary>
    /// Nullable Timestamp; a null date is not written, and a reader gets null rather than a default
    /// DateTime when the tag is missing.
    /// </summary>
    [pb::ProtoMember(1, Name = @"trade_date", DataFormat = pb::DataFormat.WellKnown)]
    public global::System.Nullable<global::System.DateTime> TradeDate { get; set; }
    /// <summary>
    /// Tags 2 to 5, 7 and 8 belong to the string fields declared further down. Numbering follows
    /// the wire, not declaration order, and tags 1 to 16 are all taken, so a new field needs a tag
    /// above 16.
    /// </summary>
    [pb::ProtoMember(6, Name = @"on_warrant")]
    public int OnWarrant { get; set; }
    [pb::ProtoMember(9, Name = @"future_inventory")]
    public int FutureInventory { get; set; }
    /// <summary>
    /// Change fields are signed ints; a drop such as -200 is written as a ten-byte varint, while
    /// positive quantities stay short.
    /// </summary>
    [pb::ProtoMember(10, Name = @"future_inventory_change")]
    public int FutureInventoryChange { get; set; }
    [pb::ProtoMember(11, Name = @"warehouse_capacity")]
    public int WarehouseCapacity { get; set; }
    [pb::ProtoMember(12, Name = @"warehouse_capacity_change")]
    public int WarehouseCapacityChange { get; set; }
    [pb::ProtoMember(13, Name = @"inventory_subtotal")]
    public int InventorySubtotal { get; set; }
    [pb::ProtoMember(14, Name = @"inventory_subtotal_change")]
    public int InventorySubtotalChange { get; set; }
    [pb::ProtoMember(15, Name = @"effective_forecast")]
    public int EffectiveForecast { get; set; }
    /// <summary>
    /// Tag 16 is the first that needs a two-byte field key, since single-byte keys only cover tags
    /// 1 to 15.
    /// </summary>
    [pb::ProtoMember(16, Name = @"premium")]
    public int Premium { get; set; }
    [pb::ProtoMember(2, Name = @"exchange")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Exchange { get; set; } = "";
    [pb::ProtoMember(3, Name = @"exchange_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ExchangeName { get; set; } = "";
    [pb::ProtoMember(4, Name = @"product_code")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ProductCode { get; set; } = "";
    [pb::ProtoMember(5, Name = @"product_name")]
    [global::System.ComponentModel.DefaultValue("")]
    public string ProductName { get; set; } = "";
    [pb::ProtoMember(7, Name = @"warrant_unit")]
    [global::System.ComponentModel.DefaultValue("")]
    public string WarrantUnit { get; set; } = "";
    [pb::ProtoMember(8, Name = @"warehouse")]
    [global::System.ComponentModel.DefaultValue("")]
    public string Warehouse { get; set; } = "";
    private pb::IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  [global::ProtoBuf.ProtoContract()]
  public partial class GetWarehouseReceiptRsp : pb::IExtensible {
    /// <summary>
    /// Never null; each WarehouseReceiptInfo is a nested length-delimited message repeated on tag
    /// 1, and an empty list writes nothing.
    /// </summary>
    [pb::ProtoMember(1, Name = @"data")]
    public global::System.Collections.Generic.List<WarehouseReceiptInfo> Datas { get; } = new global::System.Collections.Generic.List<WarehouseReceiptInfo>();

    private pb::IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
      => pb::Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

}
