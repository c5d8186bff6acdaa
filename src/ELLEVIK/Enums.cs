/*
 * Names the integer codes for strategy mode, order side, order type, open or close, position side,
 * price adjustment, security type and algo order status. Order and the other data types hold side,
 * order type and position effect as plain ints. The numbers here are therefore what those ints
 * mean, as the host example's constants show.
 */
namespace ELLEVIK
{
    /// <summary>
    /// 策略运行模式
    /// </summary>
    public enum StrategyMode
    {
        MODE_UNDEF = 0,
        MODE_LIVE = 1,
        /// <summary>
        /// 2 is the value the host example passes to SetMode as its MODE_BACKTEST constant.
        /// </summary>
        MODE_BACKTEST = 2
    }

    /// <summary>
    /// 买卖方向
    /// </summary>
    public enum OrderSide
    {
        OrderSide_Unknown = 0,
        OrderSide_Buy = 1,
        OrderSide_Sell = 2
    }

    /// <summary>
    /// 委托类型
    /// </summary>
    public enum OrderType
    {
        OrderType_Unknown = 0,
        OrderType_Limit = 1,
        /// <summary>
        /// Limit is 1 and market is 2, so an int orderType of 1 on an Order means a limit order.
        /// </summary>
        OrderType_Market = 2
    }

    /// <summary>
    /// 开平标志
    /// </summary>
    public enum PositionEffect
    {
        PositionEffect_Unknown = 0,
        PositionEffect_Open = 1,
        PositionEffect_Close = 2
    }

    /// <summary>
    /// 持仓方向
    /// </summary>
    public enum PositionSide
    {
        PositionSide_Unknown = 0,
        PositionSide_Long = 1,
        PositionSide_Short = 2
    }

    /// <summary>
    /// 委托时效类型
    /// </summary>
    public enum OrderDuration
    {
        /// <summary>
        /// OrderDuration and OrderQualifier each declare only their Unknown value, 0.
        /// </summary>
        OrderDuration_Unknown = 0
    }

    /// <summary>
    /// 委托成交类型
    /// </summary>
    public enum OrderQualifier
    {
        OrderQualifier_Unknown = 0
    }

    /// <summary>
    /// 复权方式
    /// </summary>
    public enum Adjust
    {
        ADJUST_NONE = 0,
        ADJUST_PREV = 1,
        ADJUST_POST = 2
    }

    /// <summary>
    /// 证券类型
    /// </summary>
    public enum SecType
    {
        SecType_Unknown = 0,
        SecType_Stock = 1,
        /// <summary>
        /// The SecType values are not consecutive: a convertible bond is 8 here but 2 in
        /// IPOSecType, so a value of one enum cannot be cast to the other.
        /// </summary>
        SecType_BondConvertible = 8
    }

    /// <summary>
    /// 新股申购证券类型
    /// </summary>
    public enum IPOSecType
    {
        IPOSecType_TYPE_UNKNOWN = 0,
        IPOSecType_TYPE_STOCK = 1,
        IPOSecType_TYPE_BOND_CONVERTIBLE = 2
    }

    /// <summary>
    /// 算法单状态
    /// </summary>
    public enum AlgoOrderStatus
    {
        AlgoOrderStatus_Unknown = 0,
        AlgoOrderStatus_Resume = 1,
        AlgoOrderStatus_Pause = 2
    }
}
