using System.Runtime.InteropServices;
using System.Collections.Generic;
using core;
using history;

namespace ELLEVIK
{
    /// <summary>
    /// Matlab策略类
    /// </summary>
    public class MatlabStrategy : Strategy
    {
        /// <summary>
        /// The base strategy is built with empty identifiers and an undefined mode, so mode and
        /// backtest settings must be supplied afterwards through SetMode and SetBacktestConfig.
        /// </summary>
        public MatlabStrategy() : base("", "", StrategyMode.MODE_UNDEF)
        {
        }

        /// <summary>
        /// 设置运行模式
        /// </summary>
        /// <param name="mode">运行模式</param>
        public int SetMode(int mode)
        {
            // gmi_set_mode returns nothing, so 0 is always returned and a caller cannot detect a
            // rejected mode from this value.
            NativeMethods.gmi_set_mode(mode);
            return 0;
        }

        /// <summary>
        /// 按指定数量下单
        /// </summary>
        /// <param name="symbol">交易标的</param>
        /// <param name="volume">指定交易数量</param>
        /// <param name="side">买卖方向</param>
        /// <param name="orderType">订单类型</param>
        /// <param name="positionEffect">开平标志</param>
        /// <param name="price">指定委托价格</param>
        /// <param name="account">交易账户</param>
        public GMData<Order> OrderVolume(string symbol, int volume, int side, int orderType, int positionEffect, double price = 0, string account = null)
        {
            // Every single-order method wraps its one order in an Orders list because the shared
            // submit routine takes a list and returns the first result.
            core.api.Orders orders = new core.api.Orders();
            core.api.Order order = new core.api.Order();

            GCHandle pinnedSymbol = GCHandle.Alloc(symbol, GCHandleType.Normal);
            order.Symbol = symbol;
            order.Volume = volume;
            order.Side = side;
            order.OrderType = orderType;
            order.PositionEffect = positionEffect;
            order.Price = price;
            order.AccountId = account;
            // OrderStyle tells the receiver which sizing field to read: 1 uses Volume, 2 Value, 3
            // Percent, 4 TargetVolume, 5 TargetValue, 6 TargetPercent. Changing a style without
            // changing the field set breaks the order.
            order.OrderStyle = 1;
            orders.Datas.Add(order);
            pinnedSymbol.Free();

            // Despite its name, this routine submits any order style; the style field, not the
            // routine, decides how the order is sized.
            return order_target_percent_proc(orders);
        }

        /// <summary>
        /// Submits several quantity orders in one call; each entry is sent with style 1, so every
        /// order is sized by its volume field.
        /// </summary>
        public GMDataList<Order> OrderBatch(List<Order> orders)
        {
            // A null list returns null rather than an empty result, so callers must check for null
            // before reading the result.
            if (orders == null)
            {
                return null;
            }
            GCHandle orderpinned = GCHandle.Alloc(orders, GCHandleType.Normal);

            core.api.Orders list = new core.api.Orders();

            foreach (var orderdata in orders)
            {
                core.api.Order order = new core.api.Order();

                order.Symbol = orderdata.symbol;
                order.Volume = orderdata.volume;
                order.Side = orderdata.side;
                order.OrderType = orderdata.orderType;
                order.PositionEffect = orderdata.positionEffect;
                order.Price = orderdata.price;
                order.AccountId = orderdata.accountId;
                // All batch entries are forced to style 1 regardless of any value or percent
                // fields on the input orders.
                order.OrderStyle = 1;
                list.Datas.Add(order);
            }
            orderpinned.Free();

            // The list variant is used so the caller receives one result per submitted order
            // instead of only the first.
            return order_target_percent_list_proc(list);
        }

        /// <summary>
        /// 按指定下单金额下单
        /// </summary>
        /// <param name="symbol">交易标的</param>
        /// <param name="value">指定下单金额下单</param>
        /// <param name="side">买卖方向</param>
        /// <param name="orderType">订单类型</param>
        /// <param name="positionEffect">开平标志</param>
        /// <param name="price">指定委托价格</param>
        /// <param name="account">交易账户</param>
        public GMData<Order> OrderValue(string symbol, double value, int side, int orderType, int positionEffect, double price = 0, string account = null)
        {
            core.api.Orders orders = new core.api.Orders();
            core.api.Order order = new core.api.Order();

            order.Symbol = symbol;
            order.Value = value;
            order.Side = side;
            order.OrderType = orderType;
            order.PositionEffect = positionEffect;
            order.Price = price;
            order.AccountId = account;
            // Style 2 makes the receiver size the order from Value, an amount of money, and ignore
            // Volume.
            order.OrderStyle = 2;
            orders.Datas.Add(order);

            return order_target_percent_proc(orders);
        }

        /// <summary>
        /// 按指定下单比例下单
        /// </summary>
        /// <param name="symbol">交易标的</param>
        /// <param name="percent">指定下单比例</param>
        /// <param name="side">买卖方向</param>
        /// <param name="orderType">订单类型</param>
        /// <param name="positionEffect">开平标志</param>
        /// <param name="price">指定委托价格</param>
        /// <param name="account">交易账户</param>
        public GMData<Order> OrderPercent(string symbol, double percent, int side, int orderType, int positionEffect, double price = 0, string account = null)
        {
            core.api.Orders orders = new core.api.Orders();
            core.api.Order order = new core.api.Order();

            order.Symbol = symbol;
            order.Percent = percent;
            order.Side = side;
            order.OrderType = orderType;
            order.PositionEffect = positionEffect;
            order.Price = price;
            order.AccountId = account;
            // Style 3 sizes the order from Percent; side and position effect are still sent as
            // given.
            order.OrderStyle = 3;
            orders.Datas.Add(order);

            return order_target_percent_proc(orders);
        }

        /// <summary>
        /// 调整标的到目标持仓数量
        /// </summary>
        /// <param name="symbol">交易标的</param>
        /// <param name="volume">指定交易数量</param>
        /// <param name="positionSide">持仓方向</param>
        /// <param name="orderType">订单类型</param>
        /// <param name="price">指定委托价格</param>
        /// <param name="account">交易账户</param>
        public GMData<Order> OrderTargetVolume(string symbol, int volume, int positionSide, int orderType, double price = 0, string account = null)
        {
            core.api.Orders orders = new core.api.Orders();
            core.api.Order order = new core.api.Order();

            order.Symbol = symbol;
            // Target styles carry PositionSide instead of Side and PositionEffect, because the
            // receiver works out the direction from the gap between current and target holdings.
            order.TargetVolume = volume;
            order.PositionSide = positionSide;
            order.OrderType = orderType;
            order.Price = price;
            order.AccountId = account;
            // With style 4, a target of 0 asks for the holding on that side to be brought to zero.
            order.OrderStyle = 4;
            orders.Datas.Add(order);

            return order_target_percent_proc(orders);
        }

        /// <summary>
        /// 调整标的到目标持仓价值
        /// </summary>
        /// <param name="symbol">交易标的</param>
        /// <param name="value">指定下单金额下单</param>
        /// <param name="positionSide">持仓方向</param>
        /// <param name="orderType">订单类型</param>
        /// <param name="price">指定委托价格</param>
        /// <param name="account">交易账户</param>
        public GMData<Order> OrderTargetValue(string symbol, double value, int positionSide, int orderType, double price = 0, string account = null)
        {
            core.api.Orders orders = new core.api.Orders();
            core.api.Order order = new core.api.Order();

            order.Symbol = symbol;
            order.TargetValue = value;
            order.PositionSide = positionSide;
            order.OrderType = orderType;
            order.Price = price;
            order.AccountId = account;
            order.OrderStyle = 5;
            orders.Datas.Add(order);

            return order_target_percent_proc(orders);
        }

        /// <summary>
        /// 调整标的到目标持仓比例
        /// </summary>
        /// <param name="symbol">交易标的</param>
        /// <param name="percent">指定下单比例</param>
        /// <param name="positionSide">持仓方向</param>
        /// <param name="orderType">订单类型</param>
        /// <param name="price">指定委托价格</param>
        /// <param name="account">交易账户</param>
        public GMData<Order> OrderTargetPercent(string symbol, double percent, int positionSide, int orderType, double price = 0, string account = null)
        {
            core.api.Orders orders = new core.api.Orders();
            core.api.Order order = new core.api.Order();

            order.Symbol = symbol;
            order.TargetPercent = percent;
            order.PositionSide = positionSide;
            order.OrderType = orderType;
            order.Price = price;
            order.AccountId = account;
            order.OrderStyle = 6;
            orders.Datas.Add(order);

            return order_target_percent_proc(orders);
        }

        /// <summary>
        /// 设置回测
        /// </summary>
        /// <param name="startTime">回测起始时间</param>
        /// <param name="endTime">回测结束时间</param>
        /// <param name="initialCash">起始资金</param>
        /// <param name="transactionRatio">交易比例，即每次使用当前可用资产量</param>
        /// <param name="commissionRatio">佣金比例</param>
        /// <param name="slippageRatio">滑点比例</param>
        /// <param name="adjust">复权方式</param>
        /// <param name="checkCache">是否检查本地缓存数据</param>
        public int SetBacktestConfig(string startTime, string endTime, double initialCash = 1000000, double transactionRatio = 1, double commissionRatio = 0, double slippageRatio = 0, int adjust = 0, int checkCache = 1)
        {
            // These two settings are fixed here and are not exposed as parameters, so every
            // backtest started through this class uses a margin ratio of 0.4 and matching type 0.
            double marginRatio = 0.4;
            int matchingType = 0;

            // Each value goes to the native parameter of its meaning, as in
            // Strategy.SetBacktestConfig. The native status code is returned unchanged; 0 is taken
            // as success, as in the history calls.
            return NativeMethods.gmi_set_backtest_config(startTime, endTime, initialCash, transactionRatio, commissionRatio, slippage_ratio: slippageRatio,
                option_float_margin_ratio2: marginRatio, adjust: adjust, match_mode: matchingType, check_cache: checkCache);
        }
    }
}
