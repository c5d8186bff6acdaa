/*
 * Declares plain field-only classes for the data strategy code receives and sends: market data,
 * orders, algo orders, execution reports, cash, positions, accounts, backtest indicators,
 * parameters, and credit and IPO records. Util's protobuf_to_local_* methods fill most of these
 * classes field by field from decoded messages. A field added here therefore stays at its default
 * until a matching assignment is added there. The DateTimes Util fills are shifted from UTC to UTC
 * + 8 h.
 */
using System;
using System.Collections.Generic;

namespace ELLEVIK
{
    /// <summary>
    /// 报价档位
    /// </summary>
    public class Quote
    {
        /// <summary>
        /// This is one bid/ask level; Util builds a new Quote for each level in the tick message
        /// and keeps the message's order.
        /// </summary>
        public float bidP;
        public long bidV;
        public float askP;
        public long askV;
    }

    /// <summary>
    /// tick数据
    /// </summary>
    public class Tick
    {
        public string symbol;
        public float open;
        public float high;
        public float low;
        public float price;
        /// <summary>
        /// Util replaces this with a new list on every conversion, so a tick with no levels has an
        /// empty list rather than null.
        /// </summary>
        public List<Quote> quotes;
        public long cumVolume;
        public double cumAmount;
        public long cumPosition;
        public double lastAmount;
        public int lastVolume;
        public int tradeType;
        public int flag;
        /// <summary>
        /// Util shifts this to UTC + 8 h; a message without a timestamp leaves DateTime.MinValue,
        /// not the current time.
        /// </summary>
        public DateTime createdAt;
        public double iopv;
    }

    /// <summary>
    /// bar数据
    /// </summary>
    public class Bar
    {
        public string symbol;
        public string frequency;
        public float open;
        public float high;
        public float low;
        public float close;
        public long volume;
        public double amount;
        public long position;
        public float preClose;
        /// <summary>
        /// Both bob and eob get the same 8 h shift. The examples print eob as the bar's date, so a
        /// bar ending at 16:00 UTC shows as the next calendar day.
        /// </summary>
        public DateTime bob;
        public DateTime eob;
    }

    /// <summary>
    /// 逐笔委托
    /// </summary>
    public class L2Order
    {
        public string symbol;
        /// <summary>
        /// side and orderType are strings here, unlike the int codes that Order uses.
        /// </summary>
        public string side;
        public float price;
        public int volume;
        public string orderType;
        public long orderIndex;
        public DateTime createdAt;
    }

    /// <summary>
    /// 逐笔成交
    /// </summary>
    public class L2Transaction
    {
        public string symbol;
        public string side;
        public float price;
        public int volume;
        /// <summary>
        /// execType is a string here but an int in ExecRpt.
        /// </summary>
        public string execType;
        public long execIndex;
        public long askOrderIndex;
        public long bidOrderIndex;
        public DateTime createdAt;
    }

    /// <summary>
    /// 委托队列
    /// </summary>
    public class L2OrderQueue
    {
        /// <summary>
        /// Like L2Order, this uses a string side.
        /// </summary>
        public string symbol;
        public string side;
        public float price;
        public int volume;
        public int totalOrders;
        public int queueOrders;
        public int[] queueVolumes;
        public DateTime createdAt;
    }

    /// <summary>
    /// 委托
    /// </summary>
    public class Order
    {
        /// <summary>
        /// Util fills this class from an order message. Caller code can also build one for a batch
        /// order, as the host example does by setting symbol, volume, side, orderType,
        /// positionEffect and, for a limit order, price.
        /// </summary>
        public string strategyId;
        public string accountId;
        public string accountName;
        public string channelId;
        public string clOrdId;
        public string orderId;
        public string exOrdId;
        public string algoOrderId;
        public string symbol;
        /// <summary>
        /// side, positionEffect, positionSide and orderType hold the OrderSide, PositionEffect,
        /// PositionSide and OrderType values as ints; the host example writes 1 for a buy and 1 for
        /// open.
        /// </summary>
        public int side;
        public int positionEffect;
        public int positionSide;
        public int orderType;
        public int orderBusiness;
        public int orderDuration;
        public int orderQualifier;
        public int orderSrc;
        public int positionSrc;
        public int status;
        public int ordRejReason;
        public string ordRejReasonDetail;
        /// <summary>
        /// The host example sets price to 10.4 only on its limit order (orderType 1) and leaves it
        /// 0 on the market orders.
        /// </summary>
        public double price;
        public double stopPrice;
        public int triggerType;
        public int orderStyle;
        public long volume;
        public double value;
        public double percent;
        public long targetVolume;
        public double targetValue;
        public double targetPercent;
        /// <summary>
        /// Both examples print filledVolume and filledVwap when an order status arrives.
        /// </summary>
        public long filledVolume;
        public double filledVwap;
        public double filledAmount;
        public double filledCommission;
        /// <summary>
        /// Both timestamps go through Util's UTC + 8 h shift.
        /// </summary>
        public DateTime createdAt;
        public DateTime updatedAt;
        /// <summary>
        /// Util gives each order its own Dictionary copied from the message, so editing it leaves
        /// the decoded message unchanged.
        /// </summary>
        public Dictionary<string, string> properties;
        public string debtsno;
        public int repayType;
        public double buyPrice;
        public long buyVolume;
        public long buyFilledVolume;
        public long buyCancelledVolume;
        public double sellPrice;
        public long sellVolume;
        public long sellFilledVolume;
        public long sellCancelledVolume;
        public double floatBr;
        public int orderAutoFill;
    }

    /// <summary>
    /// 算法委托
    /// </summary>
    public class AlgoOrder
    {
        /// <summary>
        /// This has Order's fields except algoOrderId, triggerType and the debt, repay, buy/sell,
        /// floatBr and orderAutoFill fields, and adds the algo name, status, provider and
        /// parameters.
        /// </summary>
        public string strategyId;
        public string accountId;
        public string accountName;
        public string channelId;
        public string clOrdId;
        public string orderId;
        public string exOrdId;
        public string symbol;
        public int side;
        public int positionEffect;
        public int positionSide;
        public int orderType;
        public int orderBusiness;
        public int orderDuration;
        public int orderQualifier;
        public int orderSrc;
        public int positionSrc;
        public int status;
        public int ordRejReason;
        public string ordRejReasonDetail;
        public double price;
        public double stopPrice;
        public int orderStyle;
        public long volume;
        public double value;
        public double percent;
        public long targetVolume;
        public double targetValue;
        public double targetPercent;
        public long filledVolume;
        public double filledVwap;
        public double filledAmount;
        public double filledCommission;
        public string algoName;
        public int algoStatus;
        public string algoProvider;
        /// <summary>
        /// algoParams is copied into a new Dictionary by Util, while algoParam is a single string
        /// copied as is; Util sets both.
        /// </summary>
        public Dictionary<string, string> algoParams;
        public string algoParam;
        public string algoComment;
        public DateTime createdAt;
        public DateTime updatedAt;
        public Dictionary<string, string> properties;
    }

    /// <summary>
    /// 委托执行回报
    /// </summary>
    public class ExecRpt
    {
        public string strategyId;
        public string accountId;
        public string accountName;
        public string channelId;
        public string clOrdId;
        public string orderId;
        public string execId;
        public string symbol;
        public int orderBusiness;
        public int positionEffect;
        public int side;
        public int ordRejReason;
        public string ordRejReasonDetail;
        /// <summary>
        /// execType is an int here but a string in L2Transaction.
        /// </summary>
        public int execType;
        public double price;
        public long volume;
        public double amount;
        public double commission;
        public double cost;
        public DateTime createdAt;
        /// <summary>
        /// sno is a long and is copied as is; createdAt is this record's only timestamp.
        /// </summary>
        public long sno;
        public Dictionary<string, string> properties;
    }

    /// <summary>
    /// 资金
    /// </summary>
    public class Cash
    {
        /// <summary>
        /// The backtest example reads available and nav from each Cash after Run returns.
        /// </summary>
        public string accountId;
        public string accountName;
        public int currency;
        public double nav;
        public double pnl;
        public double fpnl;
        public double fpnlDiluted;
        public double frozen;
        public double orderFrozen;
        public double available;
        public double balance;
        public double marketValue;
        public double cumInout;
        public double cumTrade;
        public double cumPnl;
        public double cumCommission;
        public double lastTrade;
        public double lastPnl;
        public double lastCommission;
        public double lastInout;
        public int changeReason;
        public string changeEventId;
        /// <summary>
        /// createdAt and updatedAt are shifted to UTC + 8 h by Util.
        /// </summary>
        public DateTime createdAt;
        public DateTime updatedAt;
        public double marketValueLong;
        public double marketValueShort;
        public string channelId;
        public double usedBail;
        public double enableBail;
    }

    /// <summary>
    /// 持仓
    /// </summary>
    public class Position
    {
        /// <summary>
        /// The backtest example prints symbol, volume, vwap and marketValue for each position after
        /// Run returns.
        /// </summary>
        public string accountId;
        public string accountName;
        public string symbol;
        public int side;
        /// <summary>
        /// The volume, frozen and available counts are long, while the vwap, price, pnl and value
        /// fields are double.
        /// </summary>
        public long volume;
        public long volumeToday;
        public double vwap;
        public double vwapDiluted;
        public double vwapOpen;
        public double amount;
        public double price;
        public double fpnl;
        public double fpnlDiluted;
        public double fpnlOpen;
        public double cost;
        public long orderFrozen;
        public long orderFrozenToday;
        public long available;
        public long availableToday;
        public long availableNow;
        public double marketValue;
        public double lastPrice;
        public long lastVolume;
        public long lastInout;
        public int changeReason;
        public string changeEventId;
        public DateTime createdAt;
        public DateTime updatedAt;
        public int hasDividend;
        public string channelId;
        /// <summary>
        /// Util fills this with a new Dictionary copied from the message.
        /// </summary>
        public Dictionary<string, string> properties;
        public int coveredFlag;
    }

    /// <summary>
    /// 账户
    /// </summary>
    public class Account
    {
        public string accountId;
        public string accountName;
        public string title;
        public string intro;
        public string comment;
        public DateTime createdAt;
        public DateTime updatedAt;
        /// <summary>
        /// Util fills exchanges with a new List built from the message's list, and assigns secTypes
        /// from the message.
        /// </summary>
        public List<string> exchanges;
        public int[] secTypes;
    }

    /// <summary>
    /// 账户状态
    /// </summary>
    public class AccountStatus
    {
        /// <summary>
        /// Util sets errorMsg to "" first and overwrites it only when the message carries an error.
        /// state and errorCode are written only when the message has a status, and an error for
        /// errorCode.
        /// </summary>
        public string accountId;
        public string accountName;
        public int state;
        public int errorCode;
        public string errorMsg;
    }

    /// <summary>
    /// 回测绩效指标
    /// </summary>
    public class Indicator
    {
        /// <summary>
        /// The backtest example prints pnlRatio and maxDrawdown with P2, which multiplies by 100,
        /// so 0.0123 shows as 1.23 %.
        /// </summary>
        public string accountId;
        public double pnlRatio;
        public double maxDrawdown;
        /// <summary>
        /// openCount and closeCount are ints that Util copies straight from the indicator message.
        /// </summary>
        public int openCount;
        public int closeCount;
    }

    /// <summary>
    /// 策略参数
    /// </summary>
    public class Parameter
    {
        public string key;
        public double value;
        public double min;
        public double max;
        public string name;
        public string intro;
        public string group;
        /// <summary>
        /// This takes the message's Readonly value; the name differs because readonly is a C#
        /// keyword.
        /// </summary>
        public bool readonlyFlag;
    }

    /// <summary>
    /// 算法单请求参数
    /// </summary>
    public class AlgoOrderRequest
    {
        /// <summary>
        /// Unlike Order, this request uses the enum types for side, order type and position effect,
        /// and an int volume.
        /// </summary>
        public string symbol;
        public int volume;
        public PositionEffect positionEffect;
        public OrderType orderType;
        public double price;
        public OrderSide side;
    }

    /// <summary>
    /// 担保证券
    /// </summary>
    public class CollateralInstrument
    {
        public string symbol;
        public string name;
        public double pledgeRate;
    }

    /// <summary>
    /// 可融券标的
    /// </summary>
    public class BorrowableInstrument
    {
        public string symbol;
        public string name;
        public double marginRateForCash;
        public double marginRateForCecurity;
    }

    /// <summary>
    /// 券商融券专项证券
    /// </summary>
    public class BorrowableInstrumentPosition
    {
        public string symbol;
        public string name;
        public double balance;
        public double available;
    }

    /// <summary>
    /// 融资融券合约
    /// </summary>
    public class CreditContract
    {
        /// <summary>
        /// creditdirect and lifestatus are single chars, and orderdate, enddate, oldenddate,
        /// sysdate, lastdate and closedate are ints rather than DateTimes.
        /// </summary>
        public string symbol;
        public string name;
        public int orderdate;
        public string ordersno;
        public char creditdirect;
        public double orderqty;
        public double matchqty;
        public double orderamt;
        public double orderfrzamt;
        public double matchamt;
        public double clearamt;
        public char lifestatus;
        public int enddate;
        public int oldenddate;
        public double creditrepay;
        public double creditrepayunfrz;
        public double fundremain;
        public double stkrepay;
        public double stkrepayunfrz;
        public double stkremain;
        public double stkremainvalue;
        public double fee;
        public double overduefee;
        public double feeRepay;
        public double punifee;
        public double punifeeRepay;
        public double rights;
        public double overduerights;
        public double rightsRepay;
        public double lastprice;
        public double profitcost;
        public int sysdate;
        public string sno;
        public int lastdate;
        public int closedate;
        public double punidebts;
        public double punidebtsRepay;
        public double punidebtsunfrz;
        public double punifeeunfrz;
        public double punirights;
        public double punirightsRepay;
        public double punirightsunfrz;
        public double feeunfrz;
        public double overduefeeunfrz;
        public double rightsqty;
        public double overduerightsqty;
    }

    /// <summary>
    /// 融资融券资金
    /// </summary>
    public class CreditCash
    {
        public double fundintrrate;
        public double stkintrrate;
        public double punishintrrate;
        /// <summary>
        /// creditstatus is a single char; the rest of CreditCash is double.
        /// </summary>
        public char creditstatus;
        public double marginrates;
        public double realrate;
        public double asset;
        public double liability;
        public double marginavl;
        public double fundbal;
        public double fundavl;
        public double dsaleamtbal;
        public double guaranteeout;
        public double gagemktavl;
        public double fdealavl;
        public double ffee;
        public double ftotaldebts;
        public double dealfmktavl;
        public double dfee;
        public double dtotaldebts;
        public double fcreditbal;
        public double fcreditavl;
        public double fcreditfrz;
        public double dcreditbal;
        public double dcreditavl;
        public double dcreditfrz;
        public double rights;
        public double serviceuncomerqrights;
        public double rightsqty;
        public double serviceuncomerqrightsqty;
        public double acreditbal;
        public double acreditavl;
        public double acashcapital;
        public double astkmktvalue;
        public double withdrawable;
        public double netcapital;
        public double fcreditpnl;
        public double dcreditpnl;
        public double fcreditmarginoccupied;
        public double dcreditmarginoccupied;
        public double collateralbuyableamt;
        public double repayableamt;
        public double dcreditcashavl;
    }

    /// <summary>
    /// 新股申购额度
    /// </summary>
    public class IPOQI
    {
        public string exchange;
        public int quota;
        public int sseStaQuota;
    }

    /// <summary>
    /// 新股新债
    /// </summary>
    public class IPOInstruments
    {
        public string symbol;
        public double price;
        /// <summary>
        /// min_vol and max_vol are written in snake case, unlike the other fields in these types,
        /// and code must use them as written.
        /// </summary>
        public int min_vol;
        public int max_vol;
    }

    /// <summary>
    /// 配号
    /// </summary>
    public class IPOMatchNumber
    {
        public string symbol;
        public string orderId;
        /// <summary>
        /// orderAt and matchAt are ints, not DateTimes, so Util's time shift does not apply to
        /// them.
        /// </summary>
        public int orderAt;
        public string matchNumber;
        public int volume;
        public int matchAt;
    }

    /// <summary>
    /// 中签
    /// </summary>
    public class IPOLotInfo
    {
        public string symbol;
        /// <summary>
        /// orderAt and lotAt are ints like those in IPOMatchNumber.
        /// </summary>
        public int orderAt;
        public int lotAt;
        public double price;
        public int lotVolume;
        public int giveUpVolume;
        public int payVolume;
        public double payAmount;
        public double amount;
    }
}
