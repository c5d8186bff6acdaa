namespace ELLEVIK
{

    /// <summary>
    /// 下单请求参数
    /// </summary>
    public struct OrderRequest
    {
        /// <summary>
        /// @en Symbol
        /// @zh 标的代码, 格式为 交易所.交易代码, 例如"SZSE.000001". 支持沪深股票, 期货, ETF, LOF, 可转债, FOF.
        /// </summary>
        public string symbol;
        /// <summary>
        /// 交易数量
        /// </summary>
        public int volume;
        /// <summary>
        /// 参考 <see cref="ELLEVIK.OrderSide"/>
        /// </summary>
        public OrderSide side;
        /// <summary>
        /// 参考 <see cref="ELLEVIK.OrderType"/>
        /// </summary>
        public OrderType type;
        /// <summary>
        /// 参考 <see cref="ELLEVIK.PositionEffect"/>
        /// </summary>
        public PositionEffect positionEffect;
        /// <summary>
        /// @en Order Price 
        /// @zh 委托价格 
        /// </summary>
        public double price;
        /// <summary>
        /// @en Order Duration
        /// @zh 委托时效类型
        /// </summary>
        public OrderDuration orderDuration;
        /// <summary>
        /// @en Order Qualifier
        /// @zh 委托成交类型
        /// </summary>
        public OrderQualifier orderQualifier;
        /// <summary>
        /// 触发方式 (条件单)
        /// </summary>
        public int triggerType;
        /// <summary>
        /// 触发价格 (条件单)
        /// </summary>
        public double stopPrice;
        /// <summary>
        /// 账户ID
        /// </summary>
        public string account;
    }
}
