/*
 * Defines protobuf-net message contracts for market data: quotes with optional order queues,
 * level-2 order books, order queues, orders and transactions, ticks, bars, depth ladders, and
 * variety and instrument reference records. Each record type pairs private backing fields with
 * properties whose ProtoMember tags fix how each value is matched on the wire. Seven record types
 * have a companion wrapper that holds a List of them under tag 1, so a batch travels as one
 * message of repeated records. Quote is embedded in L2OrderBook and Tick, and SimpleQuote in
 * Depth, as length-delimited submessages. Every class implements IExtensible, so tags it does not
 * declare survive a read-write round trip.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace data.api
{
    [global::ProtoBuf.ProtoContract(Name=@"Quote")]
    public partial class Quote : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Quote holds one price level per side. Bid and ask prices are 4-byte floats under tags 1
        /// and 3, their volumes are varint longs under tags 2 and 4, and optional order-queue
        /// detail sits under tags 5 and 6. It has no symbol or time of its own, so it only has
        /// meaning inside the L2OrderBook or Tick that lists it.
        /// </summary>
        public Quote() {}
        
        /// <summary>
        /// FixedSize writes the float as 4 bytes after the key whatever its value, so a price costs
        /// 5 bytes per side when written. A float keeps about seven significant digits: 100000.01
        /// is stored as 100000.0078125, the nearest float.
        /// </summary>
        private float _bid_p;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"bid_p", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float BidP
        {
            get { return _bid_p; }
            set { _bid_p = value; }
        }
        /// <summary>
        /// TwosComplement writes a plain varint. A volume of 12000 needs 2 bytes because it is
        /// below 16384, but any negative value is sign-extended to 64 bits and takes 10 bytes. Zero
        /// matches the default and is left off, so a reader cannot tell a zero volume from a
        /// missing one.
        /// </summary>
        private long _bid_v;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bid_v", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long BidV
        {
            get { return _bid_v; }
            set { _bid_v = value; }
        }
        /// <summary>
        /// The ask side mirrors the bid side under tags 3 and 4, with the same float rounding and
        /// the same varint sizes.
        /// </summary>
        private float _ask_p;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ask_p", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float AskP
        {
            get { return _ask_p; }
            set { _ask_p = value; }
        }
        private long _ask_v;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ask_v", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long AskV
        {
            get { return _ask_v; }
            set { _ask_v = value; }
        }
        /// <summary>
        /// BidQ stays null unless set. A null queue writes nothing, and reading a message without
        /// tag 5 leaves it null, so callers must check for null before touching TotalOrders or
        /// QueueVolumes. When present, it is written as a length-delimited submessage.
        /// </summary>
        private OrderQueue _bid_q = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bid_q", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public OrderQueue BidQ
        {
            get { return _bid_q; }
            set { _bid_q = value; }
        }
        /// <summary>
        /// AskQ follows the same null rule as BidQ, under tag 6. The two queues are independent, so
        /// one side may carry queue detail while the other is null.
        /// </summary>
        private OrderQueue _ask_q = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ask_q", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public OrderQueue AskQ
        {
            get { return _ask_q; }
            set { _ask_q = value; }
        }
        /// <summary>
        /// This lazily created store holds fields whose tags this class does not declare.
        /// protobuf-net keeps them here on read and writes them back, so a message from a newer
        /// schema passes through with its extra fields intact.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Extensible.GetExtensionObject allocates the store only when createIfMissing is true.
        /// With false it returns the current field, which is null for a quote that carried no
        /// unknown tags.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
        [global::ProtoBuf.ProtoContract(Name=@"OrderQueue")]
        public partial class OrderQueue : global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// OrderQueue holds queue detail for one side of a Quote: TotalOrders as a varint int
            /// under tag 1 and the per-order volumes under tag 2. It is nested in Quote, so outside
            /// code names it Quote.OrderQueue.
            /// </summary>
            public OrderQueue() {}
            
            /// <summary>
            /// Nothing ties TotalOrders to QueueVolumes.Length. The two are written separately, so
            /// a count of 50 may arrive with a shorter volume array, and readers should size loops
            /// by the array.
            /// </summary>
            private int _total_orders;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"total_orders", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int TotalOrders
            {
                get { return _total_orders; }
                set { _total_orders = value; }
            }
            private int[] _queue_volumes;
            /// <summary>
            /// IsPacked writes all volumes as one length-delimited block of varints instead of one
            /// tag per value. For example, 3 volumes of 300 take 1 tag, 1 length byte and 3
            /// two-byte varints, 8 bytes in all. The array stays null when no volumes arrive.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"queue_volumes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, IsPacked = true)]
            public int[] QueueVolumes
            {
                get { return _queue_volumes; }
                set { _queue_volumes = value; }
            }
            /// <summary>
            /// Each nested queue keeps its own unknown-tag store, separate from the store of the
            /// enclosing quote.
            /// </summary>
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"L2OrderBook")]
    public partial class L2OrderBook : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// L2OrderBook is one book snapshot for a symbol: the symbol under tag 1, any number of
        /// Quote levels under tag 2 and an optional timestamp under tag 3.
        /// </summary>
        public L2OrderBook() {}
        
        /// <summary>
        /// DefaultValue("") makes an empty symbol the default, so an empty symbol is not written. A
        /// reader that gets no tag 1 keeps the initial empty string rather than null.
        /// </summary>
        private string _symbol = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"symbol", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Symbol
        {
            get { return _symbol; }
            set { _symbol = value; }
        }
        /// <summary>
        /// The list is readonly and getter-only, so callers add or clear levels but cannot swap the
        /// list. Each Quote goes out as its own tag-2 record in list order. Reading appends to this
        /// instance, so merging into an object that already holds levels yields the old levels
        /// followed by the new ones.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Quote> _quotes = new global::System.Collections.Generic.List<Quote>();
        [global::ProtoBuf.ProtoMember(2, Name=@"quotes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Quote> Quotes
        {
            get { return _quotes; }
        }
  
        /// <summary>
        /// WellKnown maps the DateTime to a google.protobuf.Timestamp submessage. Null writes no
        /// tag 3, and a missing tag 3 reads back as null. A DateTime counts in 100-nanosecond
        /// ticks, so the nanosecond part it can carry is a multiple of 100.
        /// </summary>
        private DateTime? _created_at = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"created_at", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
        public DateTime? CreatedAt
        {
            get { return _created_at; }
            set { _created_at = value; }
        }
        /// <summary>
        /// The unknown-tag store starts null and is filled only when the serializer meets a tag not
        /// declared in this class.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"L2OrderBooks")]
    public partial class L2OrderBooks : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// L2OrderBooks batches books. Each L2OrderBook in Datas is a length-delimited tag-1 entry,
        /// so an empty list produces a message with no fields at all.
        /// </summary>
        public L2OrderBooks() {}
        
        /// <summary>
        /// Reading appends books in wire order, so the list index matches the order in which the
        /// sender added them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<L2OrderBook> _data = new global::System.Collections.Generic.List<L2OrderBook>();
        [global::ProtoBuf.ProtoMember(1, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<L2OrderBook> Datas
        {
            get { return _data; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"L2OrderQueue")]
    public partial class L2OrderQueue : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// L2OrderQueue flattens the queue at one price level for a symbol and side into tags 1 to
        /// 8: price, total volume, two order counts, the packed per-order volumes and a timestamp,
        /// all optional on the wire.
        /// </summary>
        public L2OrderQueue() {}
        
        private string _symbol = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"symbol", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Symbol
        {
            get { return _symbol; }
            set { _symbol = value; }
        }
        /// <summary>
        /// Side is free text with an empty default. No set of allowed values is checked here, so
        /// whatever string the sender used comes back unchanged.
        /// </summary>
        private string _side = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"side", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Side
        {
            get { return _side; }
            set { _side = value; }
        }
        /// <summary>
        /// Price is a 4-byte float like the Quote prices, so values with more than about seven
        /// significant digits round to the nearest float.
        /// </summary>
        private float _price;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float Price
        {
            get { return _price; }
            set { _price = value; }
        }
        /// <summary>
        /// Volume is an int, unlike the long volumes in Quote, so it tops out at 2147483647. A
        /// negative value still costs 10 bytes as a sign-extended varint.
        /// </summary>
        private int _volume;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Volume
        {
            get { return _volume; }
            set { _volume = value; }
        }
        /// <summary>
        /// TotalOrders and QueueOrders are separate varints with no relation enforced here.
        /// QueueOrders need not equal QueueVolumes.Length.
        /// </summary>
        private int _total_orders;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"total_orders", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TotalOrders
        {
            get { return _total_orders; }
            set { _total_orders = value; }
        }
        private int _queue_orders;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"queue_orders", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int QueueOrders
        {
            get { return _queue_orders; }
            set { _queue_orders = value; }
        }
        /// <summary>
        /// QueueVolumes is packed like Quote.OrderQueue.QueueVolumes, so all volumes share one
        /// tag-7 length prefix. A negative entry still takes 10 bytes inside that block, and the
        /// length prefix counts those bytes.
        /// </summary>
        private int[] _queue_volumes;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"queue_volumes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement, IsPacked = true)]
        public int[] QueueVolumes
        {
            get { return _queue_volumes; }
            set { _queue_volumes = value; }
        }
        /// <summary>
        /// The timestamp goes under tag 8. Null writes nothing, and a missing tag reads back as
        /// null.
        /// </summary>
        private DateTime? _created_at = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"created_at", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
        public DateTime? CreatedAt
        {
            get { return _created_at; }
            set { _created_at = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"L2OrderQueues")]
    public partial class L2OrderQueues : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// L2OrderQueues wraps a list of queues under tag 1, each written as its own
        /// length-delimited record.
        /// </summary>
        public L2OrderQueues() {}
        
        /// <summary>
        /// The list is getter-only and created with the object, so Datas is never null. Merging
        /// into an existing instance adds to what is already there.
        /// </summary>
        private readonly global::System.Collections.Generic.List<L2OrderQueue> _data = new global::System.Collections.Generic.List<L2OrderQueue>();
        [global::ProtoBuf.ProtoMember(1, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<L2OrderQueue> Datas
        {
            get { return _data; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"L2Order")]
    public partial class L2Order : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// L2Order is one order event: symbol, side, price, volume, type, a long index and a
        /// timestamp under tags 1 to 7. CreatedAt holds tag 5 although it is declared last; the tag
        /// numbers, not the declaration order, decide how each field is matched.
        /// </summary>
        public L2Order() {}
        
        private string _symbol = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"symbol", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Symbol
        {
            get { return _symbol; }
            set { _symbol = value; }
        }
        private string _side = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"side", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Side
        {
            get { return _side; }
            set { _side = value; }
        }
        private float _price;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float Price
        {
            get { return _price; }
            set { _price = value; }
        }
        private int _volume;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Volume
        {
            get { return _volume; }
            set { _volume = value; }
        }
        /// <summary>
        /// OrderType uses tag 6. Renumbering any tag would make old and new peers read each other's
        /// values into the wrong property, or drop them into the extension store.
        /// </summary>
        private string _order_type = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"order_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string OrderType
        {
            get { return _order_type; }
            set { _order_type = value; }
        }
        /// <summary>
        /// OrderIndex is a varint long, and each varint byte holds 7 bits. An index of 300 takes 2
        /// bytes, while one near 2^40 takes 6.
        /// </summary>
        private long _order_index;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"order_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long OrderIndex
        {
            get { return _order_index; }
            set { _order_index = value; }
        }
        /// <summary>
        /// CreatedAt is tag 5 even though it comes after tags 6 and 7 in the class. protobuf-net
        /// writes members in ascending tag order, so it goes out before OrderType.
        /// </summary>
        private DateTime? _created_at = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"created_at", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
        public DateTime? CreatedAt
        {
            get { return _created_at; }
            set { _created_at = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"L2Orders")]
    public partial class L2Orders : global::ProtoBuf.IExtensible
    {
        public L2Orders() {}
        
        /// <summary>
        /// L2Orders batches orders as repeated tag-1 records. The list is created with the object,
        /// so Datas is never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<L2Order> _data = new global::System.Collections.Generic.List<L2Order>();
        [global::ProtoBuf.ProtoMember(1, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<L2Order> Datas
        {
            get { return _data; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"L2Transaction")]
    public partial class L2Transaction : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// L2Transaction is one execution. Symbol, side, price and volume sit under tags 1 to 4,
        /// the timestamp under tag 5, then the execution type and three long indexes under tags 6
        /// to 9.
        /// </summary>
        public L2Transaction() {}
        
        private string _symbol = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"symbol", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Symbol
        {
            get { return _symbol; }
            set { _symbol = value; }
        }
        private string _side = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"side", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Side
        {
            get { return _side; }
            set { _side = value; }
        }
        private float _price;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float Price
        {
            get { return _price; }
            set { _price = value; }
        }
        private int _volume;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Volume
        {
            get { return _volume; }
            set { _volume = value; }
        }
        private string _exec_type = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"exec_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string ExecType
        {
            get { return _exec_type; }
            set { _exec_type = value; }
        }
        /// <summary>
        /// ExecIndex, AskOrderIndex and BidOrderIndex are independent varint longs. An unset index
        /// reads back as 0, which cannot be told apart from a real index of 0.
        /// </summary>
        private long _exec_index;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"exec_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ExecIndex
        {
            get { return _exec_index; }
            set { _exec_index = value; }
        }
        private long _ask_order_index;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ask_order_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long AskOrderIndex
        {
            get { return _ask_order_index; }
            set { _ask_order_index = value; }
        }
        private long _bid_order_index;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"bid_order_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long BidOrderIndex
        {
            get { return _bid_order_index; }
            set { _bid_order_index = value; }
        }
        /// <summary>
        /// CreatedAt takes tag 5, which falls between Volume and ExecType by number, though it is
        /// declared after the indexes.
        /// </summary>
        private DateTime? _created_at = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"created_at", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
        public DateTime? CreatedAt
        {
            get { return _created_at; }
            set { _created_at = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"L2Transactions")]
    public partial class L2Transactions : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// L2Transactions wraps executions as repeated tag-1 records, kept in list order.
        /// </summary>
        public L2Transactions() {}
        
        private readonly global::System.Collections.Generic.List<L2Transaction> _data = new global::System.Collections.Generic.List<L2Transaction>();
        [global::ProtoBuf.ProtoMember(1, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<L2Transaction> Datas
        {
            get { return _data; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"Tick")]
    public partial class Tick : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tick is a snapshot for a symbol under tags 1 to 15. It carries open, high, low and last
        /// price as floats, a list of Quote levels, cumulative and last volume and amount, a trade
        /// type, a flag, a timestamp and an Iopv double.
        /// </summary>
        public Tick() {}
        
        private string _symbol = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"symbol", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Symbol
        {
            get { return _symbol; }
            set { _symbol = value; }
        }
        /// <summary>
        /// Open, High, Low and Price are 4-byte floats, while the amounts below are 8-byte doubles.
        /// A cumulative amount of 123456789.12 keeps its cents as a double; as a float it would
        /// become 123456792, since floats at that size are spaced 8 apart.
        /// </summary>
        private float _open;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"open", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float Open
        {
            get { return _open; }
            set { _open = value; }
        }
        private float _high;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"high", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float High
        {
            get { return _high; }
            set { _high = value; }
        }
        private float _low;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"low", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float Low
        {
            get { return _low; }
            set { _low = value; }
        }
        private float _price;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float Price
        {
            get { return _price; }
            set { _price = value; }
        }
        /// <summary>
        /// Tick lists the same Quote type that L2OrderBook uses, here under tag 6. The list is
        /// readonly, and each level is written as its own length-delimited record.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Quote> _quotes = new global::System.Collections.Generic.List<Quote>();
        [global::ProtoBuf.ProtoMember(6, Name=@"quotes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Quote> Quotes
        {
            get { return _quotes; }
        }

        /// <summary>
        /// CumVolume and CumPosition are varint longs, so large running totals stay exact. A value
        /// of 5000000000 needs 33 bits and therefore takes 5 bytes.
        /// </summary>
        private long _cum_volume;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"cum_volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CumVolume
        {
            get { return _cum_volume; }
            set { _cum_volume = value; }
        }
        /// <summary>
        /// CumAmount and LastAmount are FixedSize doubles: 8 bytes each, plus a 1-byte key when
        /// written, regardless of magnitude.
        /// </summary>
        private double _cum_amount;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"cum_amount", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public double CumAmount
        {
            get { return _cum_amount; }
            set { _cum_amount = value; }
        }
        private long _cum_position;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"cum_position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CumPosition
        {
            get { return _cum_position; }
            set { _cum_position = value; }
        }
        private double _last_amount;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"last_amount", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public double LastAmount
        {
            get { return _last_amount; }
            set { _last_amount = value; }
        }
        /// <summary>
        /// LastVolume is an int while CumVolume is a long, so a single last volume is limited to
        /// 2147483647.
        /// </summary>
        private int _last_volume;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"last_volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LastVolume
        {
            get { return _last_volume; }
            set { _last_volume = value; }
        }
        /// <summary>
        /// TradeType travels as a raw varint. No enum bounds it, so any int value round-trips.
        /// </summary>
        private int _trade_type;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"trade_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TradeType
        {
            get { return _trade_type; }
            set { _trade_type = value; }
        }
        /// <summary>
        /// flag is a plain int under tag 14, so any number round-trips, 7 included. The Flag enum
        /// below uses 0 and 1, and moving between the two needs an explicit cast.
        /// </summary>
        private int _flag = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
        /// <summary>
        /// CreatedAt takes tag 13, numbered below the 14 of flag although it is declared after it.
        /// </summary>
        private DateTime? _created_at = null;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"created_at", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
        public DateTime? CreatedAt
        {
            get { return _created_at; }
            set { _created_at = value; }
        }
        /// <summary>
        /// Iopv is an 8-byte double under tag 15. It reads back as 0 whenever the sender left it
        /// out.
        /// </summary>
        private double _iopv = default(double);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"iopv", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public double Iopv
        {
            get { return _iopv; }
            set { _iopv = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        
        /// <summary>
        /// The ProtoEnum names are the schema names for the two members. The numeric values 0 and 1
        /// are what actually appear in a message when the enum is serialized.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name=@"Flag")]
        public enum Flag
        {
            
            [global::ProtoBuf.ProtoEnum(Name=@"Flag_Default")]
            FlagDefault = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"Flag_AfterHourTrading")]
            FlagAfterHourTrading = 1
        }

    }
    
    [global::ProtoBuf.ProtoContract(Name=@"Ticks")]
    public partial class Ticks : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Ticks batches Tick records under tag 1. Because each Tick nests its own Quote list, one
        /// message holds ticks and their levels together.
        /// </summary>
        public Ticks() {}
        
        private readonly global::System.Collections.Generic.List<Tick> _data = new global::System.Collections.Generic.List<Tick>();
        [global::ProtoBuf.ProtoMember(1, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Tick> Datas
        {
            get { return _data; }
        }
          private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"Bar")]
    public partial class Bar : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Bar is one aggregated interval for a symbol and frequency. It carries open, high, low,
        /// close and previous close as floats, volume and position as varint longs, amount as a
        /// double, and Bob and Eob as optional timestamps under tags 11 and 12.
        /// </summary>
        public Bar() {}

        private string _symbol = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"symbol", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Symbol
        {
            get { return _symbol; }
            set { _symbol = value; }
        }
        /// <summary>
        /// Frequency is free text with an empty default. Nothing here parses it, so its format is
        /// whatever the sender used.
        /// </summary>
        private string _frequency = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"frequency", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Frequency
        {
            get { return _frequency; }
            set { _frequency = value; }
        }
        private float _open = default(float);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"open", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float Open
        {
            get { return _open; }
            set { _open = value; }
        }
        private float _high = default(float);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"high", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float High
        {
            get { return _high; }
            set { _high = value; }
        }
        private float _low = default(float);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"low", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float Low
        {
            get { return _low; }
            set { _low = value; }
        }
        /// <summary>
        /// Close (tag 6) and PreClose (tag 10) are separate floats. Nothing here derives one from
        /// the other or checks that Low is at most Open and High is at least Close.
        /// </summary>
        private float _close = default(float);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"close", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float Close
        {
            get { return _close; }
            set { _close = value; }
        }
        private long _volume = default(long);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Volume
        {
            get { return _volume; }
            set { _volume = value; }
        }
        private double _amount = default(double);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public double Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        private long _position;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Position
        {
            get { return _position; }
            set { _position = value; }
        }
        private float _pre_close = default(float);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"pre_close", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float PreClose
        {
            get { return _pre_close; }
            set { _pre_close = value; }
        }
        /// <summary>
        /// Bob and Eob are independent nullable timestamps, and either can be null on its own. Code
        /// that subtracts Bob from Eob must check HasValue on both first.
        /// </summary>
        private DateTime? _bob = null;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"bob", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
        public DateTime? Bob
        {
            get { return _bob; }
            set { _bob = value; }
        }
        private DateTime? _eob = null;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"eob", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
        public DateTime? Eob
        {
            get { return _eob; }
            set { _eob = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"Bars")]
    public partial class Bars : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Bars wraps bars under tag 1, in list order.
        /// </summary>
        public Bars() {}
        
        private readonly global::System.Collections.Generic.List<Bar> _data = new global::System.Collections.Generic.List<Bar>();
        [global::ProtoBuf.ProtoMember(1, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Bar> Datas
        {
            get { return _data; }
        }
          private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"SimpleQuote")]
    public partial class SimpleQuote : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// SimpleQuote is one depth level. Its price is an 8-byte double, unlike the 4-byte prices
        /// in Quote and Tick; Volume and Accumulate are varint longs, and the update timestamp is
        /// optional.
        /// </summary>
        public SimpleQuote() {}
        
        private double _price;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public double Price
        {
            get { return _price; }
            set { _price = value; }
        }
        private long _volume;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"volume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Volume
        {
            get { return _volume; }
            set { _volume = value; }
        }
        /// <summary>
        /// Accumulate is stored as sent. Nothing here checks it against the sum of the Volume
        /// values in its list.
        /// </summary>
        private long _accumulate;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"accumulate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Accumulate
        {
            get { return _accumulate; }
            set { _accumulate = value; }
        }
        private DateTime? _updated_at = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"updated_at", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
        public DateTime? UpdatedAt
        {
            get { return _updated_at; }
            set { _updated_at = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"Depth")]
    public partial class Depth : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Depth groups six lists of SimpleQuote for a symbol under tags 3 to 8, plus Points under
        /// tag 2 and a timestamp under tag 9.
        /// </summary>
        public Depth() {}
        
        private string _symbol = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"symbol", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Symbol
        {
            get { return _symbol; }
            set { _symbol = value; }
        }
        /// <summary>
        /// Points is not tied to the list lengths. A Points of 10 may arrive with five bids, so
        /// readers should go by the Count of each list.
        /// </summary>
        private int _points;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Points
        {
            get { return _points; }
            set { _points = value; }
        }
        /// <summary>
        /// Each of the six lists is readonly and starts empty. Its items are written as repeated
        /// length-delimited records under its own tag, so the lists never mix on the wire, and an
        /// empty list adds no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SimpleQuote> _bids_mm = new global::System.Collections.Generic.List<SimpleQuote>();
        [global::ProtoBuf.ProtoMember(3, Name=@"bids_mm", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SimpleQuote> BidsMms
        {
            get { return _bids_mm; }
        }

        private readonly global::System.Collections.Generic.List<SimpleQuote> _asks_mm = new global::System.Collections.Generic.List<SimpleQuote>();
        [global::ProtoBuf.ProtoMember(4, Name=@"asks_mm", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SimpleQuote> AsksMms
        {
            get { return _asks_mm; }
        }

        /// <summary>
        /// Bids and Asks, under tags 5 and 6, follow the same rules as the lists above. Levels stay
        /// in the order the sender added them within each list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SimpleQuote> _bids = new global::System.Collections.Generic.List<SimpleQuote>();
        [global::ProtoBuf.ProtoMember(5, Name=@"bids", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SimpleQuote> Bids
        {
            get { return _bids; }
        }

        private readonly global::System.Collections.Generic.List<SimpleQuote> _asks = new global::System.Collections.Generic.List<SimpleQuote>();
        [global::ProtoBuf.ProtoMember(6, Name=@"asks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SimpleQuote> Asks
        {
            get { return _asks; }
        }
        private readonly global::System.Collections.Generic.List<SimpleQuote> _bids_mm_mg = new global::System.Collections.Generic.List<SimpleQuote>();
        [global::ProtoBuf.ProtoMember(7, Name=@"bids_mm_mg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SimpleQuote> BidsMmMgs
        {
            get { return _bids_mm_mg; }
        }

        private readonly global::System.Collections.Generic.List<SimpleQuote> _asks_mm_mg = new global::System.Collections.Generic.List<SimpleQuote>();
        [global::ProtoBuf.ProtoMember(8, Name=@"asks_mm_mg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SimpleQuote> AsksMmMgs
        {
            get { return _asks_mm_mg; }
        }

        private DateTime? _created_at = null;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"created_at", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
        public DateTime? CreatedAt
        {
            get { return _created_at; }
            set { _created_at = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"VarietyInfo")]
    public partial class VarietyInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// VarietyInfo describes one variety under tags 1 to 12: its name, two sec type ints,
        /// exchange and quote unit strings, price tick and multiplier, TradeN, option type and
        /// three margin ratios.
        /// </summary>
        public VarietyInfo() {}
        
        private string _variety_name = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"variety_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string VarietyName
        {
            get { return _variety_name; }
            set { _variety_name = value; }
        }
        private int _sec_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sec_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SecType
        {
            get { return _sec_type; }
            set { _sec_type = value; }
        }
        private int _sec_type_ext;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sec_type_ext", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SecTypeExt
        {
            get { return _sec_type_ext; }
            set { _sec_type_ext = value; }
        }
        private string _exchange = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"exchange", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Exchange
        {
            get { return _exchange; }
            set { _exchange = value; }
        }
        private string _quote_unit = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"quote_unit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string QuoteUnit
        {
            get { return _quote_unit; }
            set { _quote_unit = value; }
        }
        /// <summary>
        /// PriceTick and Multiplier are 8-byte doubles. A tick such as 0.01 has no exact binary
        /// form, so checking a price against tick multiples needs a tolerance rather than equality.
        /// </summary>
        private double _price_tick;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"price_tick", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public double PriceTick
        {
            get { return _price_tick; }
            set { _price_tick = value; }
        }
        private double _multiplier;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"multiplier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public double Multiplier
        {
            get { return _multiplier; }
            set { _multiplier = value; }
        }
        private int _trade_n;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"trade_n", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TradeN
        {
            get { return _trade_n; }
            set { _trade_n = value; }
        }
        private string _option_type = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"option_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string OptionType
        {
            get { return _option_type; }
            set { _option_type = value; }
        }
        /// <summary>
        /// The three ratios are plain doubles with no range check. Zero is both the default and the
        /// value a missing tag reads back as.
        /// </summary>
        private double _margin_ratio;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"margin_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public double MarginRatio
        {
            get { return _margin_ratio; }
            set { _margin_ratio = value; }
        }
        private double _option_margin_ratio1;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"option_margin_ratio1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public double OptionMarginRatio1
        {
            get { return _option_margin_ratio1; }
            set { _option_margin_ratio1 = value; }
        }
        private double _option_margin_ratio2;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"option_margin_ratio2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public double OptionMarginRatio2
        {
            get { return _option_margin_ratio2; }
            set { _option_margin_ratio2 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::ProtoBuf.ProtoContract(Name=@"VarietyInfos")]
    public partial class VarietyInfos : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// VarietyInfos wraps VarietyInfo records under tag 1, in list order.
        /// </summary>
        public VarietyInfos() {}
        
        private readonly global::System.Collections.Generic.List<VarietyInfo> _data = new global::System.Collections.Generic.List<VarietyInfo>();
        [global::ProtoBuf.ProtoMember(1, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<VarietyInfo> Datas
        {
            get { return _data; }
        }
          private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"InstrumentInfo")]
    public partial class InstrumentInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// InstrumentInfo is the reference record for one instrument and uses 26 tags. A key is the
        /// tag shifted left by 3 plus the wire type, so tag 16 gives 128, which no longer fits in
        /// one varint byte; tags 16 and above therefore need 2-byte keys.
        /// </summary>
        public InstrumentInfo() {}
        
        private string _symbol = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"symbol", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Symbol
        {
            get { return _symbol; }
            set { _symbol = value; }
        }
        private int _sec_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sec_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SecType
        {
            get { return _sec_type; }
            set { _sec_type = value; }
        }
        private string _exchange = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"exchange", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Exchange
        {
            get { return _exchange; }
            set { _exchange = value; }
        }
        private string _sec_id = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sec_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SecId
        {
            get { return _sec_id; }
            set { _sec_id = value; }
        }
        private string _sec_name = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sec_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SecName
        {
            get { return _sec_name; }
            set { _sec_name = value; }
        }
        private string _sec_abbr = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sec_abbr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SecAbbr
        {
            get { return _sec_abbr; }
            set { _sec_abbr = value; }
        }
        private double _price_tick;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"price_tick", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public double PriceTick
        {
            get { return _price_tick; }
            set { _price_tick = value; }
        }
        /// <summary>
        /// ListedDate and DelistedDate are nullable timestamps. DelistingBeginDate under tag 26 is
        /// instead a string passed through without parsing, so the two kinds of date need different
        /// handling.
        /// </summary>
        private DateTime? _listed_date = null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"listed_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
        public DateTime? ListedDate
        {
            get { return _listed_date; }
            set { _listed_date = value; }
        }
        private DateTime? _delisted_date = null;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"delisted_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
        public DateTime? DelistedDate
        {
            get { return _delisted_date; }
            set { _delisted_date = value; }
        }
        private string _sec_asset = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"sec_asset", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string SecAsset
        {
            get { return _sec_asset; }
            set { _sec_asset = value; }
        }
        private int _trade_n;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"trade_n", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TradeN
        {
            get { return _trade_n; }
            set { _trade_n = value; }
        }
        private int _board;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"board", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Board
        {
            get { return _board; }
            set { _board = value; }
        }
        private string _option_type = "";
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"option_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string OptionType
        {
            get { return _option_type; }
            set { _option_type = value; }
        }
        private string _call_or_put = "";
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"call_or_put", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string CallOrPut
        {
            get { return _call_or_put; }
            set { _call_or_put = value; }
        }
        private string _underlying_symbol = "";
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"underlying_symbol", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string UnderlyingSymbol
        {
            get { return _underlying_symbol; }
            set { _underlying_symbol = value; }
        }
        /// <summary>
        /// Obsolete only warns code that uses the property. The serializer still reads and writes
        /// tag 16 as a varint 0 or 1.
        /// </summary>
        private bool _is_strike_price_adjusted;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"is_strike_price_adjusted", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [Obsolete]
        public bool IsStrikePriceAdjusted
        {
            get { return _is_strike_price_adjusted; }
            set { _is_strike_price_adjusted = value; }
        }
        /// <summary>
        /// ConversionPrice is also marked Obsolete yet is still serialized under tag 17, as
        /// Multiplier under tag 20 and MarginRatio under tag 23 are.
        /// </summary>
        private double _conversion_price;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"conversion_price", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [Obsolete]
        public double ConversionPrice
        {
            get { return _conversion_price; }
            set { _conversion_price = value; }
        }
        /// <summary>
        /// ConversionStartDate is not marked Obsolete and maps to a timestamp. Null writes nothing.
        /// </summary>
        private DateTime? _conversion_start_date = null;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"conversion_start_date", DataFormat = global::ProtoBuf.DataFormat.WellKnown)]
        public DateTime? ConversionStartDate
        {
            get { return _conversion_start_date; }
            set { _conversion_start_date = value; }
        }
        private double _exercise_price;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"exercise_price", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public double ExercisePrice
        {
            get { return _exercise_price; }
            set { _exercise_price = value; }
        }
        private double _multiplier;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"multiplier", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [Obsolete]
        public double Multiplier
        {
            get { return _multiplier; }
            set { _multiplier = value; }
        }
        /// <summary>
        /// SecTypeExt sits at tag 21 here but at tag 3 in VarietyInfo. Tags belong to each message,
        /// so the same field name can carry a different number in each.
        /// </summary>
        private int _sec_type_ext;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"sec_type_ext", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SecTypeExt
        {
            get { return _sec_type_ext; }
            set { _sec_type_ext = value; }
        }
        private string _quote_unit = "";
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"quote_unit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string QuoteUnit
        {
            get { return _quote_unit; }
            set { _quote_unit = value; }
        }
        private double _margin_ratio;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"margin_ratio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [Obsolete]
        public double MarginRatio
        {
            get { return _margin_ratio; }
            set { _margin_ratio = value; }
        }
        private double _option_margin_ratio1;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"option_margin_ratio1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public double OptionMarginRatio1
        {
            get { return _option_margin_ratio1; }
            set { _option_margin_ratio1 = value; }
        }
        private double _option_margin_ratio2;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"option_margin_ratio2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public double OptionMarginRatio2
        {
            get { return _option_margin_ratio2; }
            set { _option_margin_ratio2 = value; }
        }
        /// <summary>
        /// DelistingBeginDate is a string, not a DateTime. The text is kept as sent, and an empty
        /// string is the default, which goes unwritten.
        /// </summary>
        private string _delisting_begin_date = "";
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"delisting_begin_date", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string DelistingBeginDate
        {
            get { return _delisting_begin_date; }
            set { _delisting_begin_date = value; }
        }
        /// <summary>
        /// With 26 declared tags, any field a newer sender adds lands in this store instead of
        /// being lost, and it is written back on the next serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
