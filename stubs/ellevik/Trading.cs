// Stand-in for the native library ellevik: the simulated trading account behind the terminal.
// Orders fill against the last replayed price; cash, positions, contracts and IPO match numbers
// are kept per account id (an empty id is the default account).
using System;
using System.Collections.Generic;
using System.Linq;

namespace StandIn
{
    public static class Trading
    {
        // Order status, side, type and business codes as the library's callers send and read them.
        const int NEW = 1, FILLED = 3, CANCELED = 5, REJECTED = 8;
        const int BUY = 1, SELL = 2, MARKET = 2, LONG = 1, SHORT = 2, EXEC_TRADE = 15;
        const int MARGIN_BUY = 200, SHORT_SELL = 201, COLLATERAL_BUY = 207, COLLATERAL_SELL = 208, IPO_BUY = 100;

        class Account
        {
            public string Id;
            public double Cash;
            public readonly Dictionary<(string, int), core.api.Position> Positions = new Dictionary<(string, int), core.api.Position>();
        }

        class Contract
        {
            public trade.api.GetCreditContractsRsp.Cc Cc;
            public string AccountId;
        }

        static readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
        static readonly List<core.api.Order> orders = new List<core.api.Order>();
        static readonly List<core.api.ExecRpt> execRpts = new List<core.api.ExecRpt>();
        static readonly List<core.api.AlgoOrder> algoOrders = new List<core.api.AlgoOrder>();
        static readonly List<Contract> contracts = new List<Contract>();
        static readonly List<(string account, trade.api.GetIPOMatchNumberRsp.Imn imn)> matchNumbers = new List<(string, trade.api.GetIPOMatchNumberRsp.Imn)>();
        public static readonly Dictionary<string, double> LastPrice = new Dictionary<string, double>();
        static double initialCash, peak, maxDrawdown;
        static int seq, opens, closes;

        public static void Reset(double cash)
        {
            accounts.Clear();
            orders.Clear();
            execRpts.Clear();
            algoOrders.Clear();
            contracts.Clear();
            matchNumbers.Clear();
            LastPrice.Clear();
            initialCash = peak = cash;
            maxDrawdown = 0;
            seq = opens = closes = 0;
            Get("");
        }

        static Account Get(string id)
        {
            id = id ?? "";
            Account a;
            if (!accounts.TryGetValue(id, out a))
            {
                a = new Account { Id = id, Cash = initialCash };
                accounts[id] = a;
            }
            return a;
        }

        static core.api.Position Position(Account a, string symbol, int side)
        {
            core.api.Position p;
            if (!a.Positions.TryGetValue((symbol, side), out p))
            {
                p = new core.api.Position { AccountId = a.Id, AccountName = a.Id, Symbol = symbol, Side = side };
                a.Positions[(symbol, side)] = p;
            }
            double last;
            if (LastPrice.TryGetValue(symbol, out last))
            {
                p.Price = p.LastPrice = last;
                p.MarketValue = last * p.Volume;
                p.Fpnl = (last - p.Vwap) * p.Volume * (side == LONG ? 1 : -1);
            }
            return p;
        }

        static double MarketValue(Account a, int side)
        {
            return a.Positions.Values.Where(p => p.Side == side).Sum(p => Position(a, p.Symbol, side).MarketValue);
        }

        static double Nav(Account a)
        {
            return a.Cash + MarketValue(a, LONG) - MarketValue(a, SHORT);
        }

        public static core.api.Cash Cash(string id)
        {
            Account a = Get(id);
            double nav = Nav(a);
            return new core.api.Cash { AccountId = a.Id, AccountName = a.Id, Nav = nav, Available = a.Cash, Balance = a.Cash, MarketValue = MarketValue(a, LONG), Pnl = nav - initialCash, UpdatedAt = Session.NowUtc() };
        }

        public static core.api.Order Place(core.api.Order o)
        {
            Account a = Get(o.AccountId);
            seq++;
            o.StrategyId = Session.StrategyId;
            o.ClOrdId = "cl-" + seq;
            o.OrderId = "o-" + seq;
            o.CreatedAt = o.UpdatedAt = Session.NowUtc();
            o.Status = NEW;
            orders.Add(o);
            int b = o.OrderBusiness;
            core.api.ExecRpt rpt = null;
            if (b == 0 || b == MARGIN_BUY || b == SHORT_SELL || b == COLLATERAL_BUY || b == COLLATERAL_SELL)
            {
                rpt = Execute(a, o);
            }
            else if (b == IPO_BUY)
            {
                int day = int.Parse(o.CreatedAt.Value.AddHours(8).ToString("yyyyMMdd"));
                matchNumbers.Add((a.Id, new trade.api.GetIPOMatchNumberRsp.Imn { Symbol = o.Symbol, OrderId = o.OrderId, OrderAt = day, MatchNumber = (100000000 + seq * 1000).ToString(), Volume = (int)o.Volume, MatchAt = day }));
            }
            Session.Queue("core.api.Order", o);
            if (rpt != null)
            {
                Session.Queue("core.api.ExecRpt", rpt);
                Session.Queue("core.api.Cash", Cash(a.Id));
                Session.Queue("core.api.Position", Position(a, o.Symbol, o.OrderBusiness == SHORT_SELL ? SHORT : LONG));
            }
            return o;
        }

        static void Reject(core.api.Order o, string reason)
        {
            o.Status = REJECTED;
            o.OrdRejReason = 1;
            o.OrdRejReasonDetail = reason;
        }

        /// <summary>Sizes the order by its style, then fills it at once, lets it rest or rejects it.</summary>
        static core.api.ExecRpt Execute(Account a, core.api.Order o)
        {
            int b = o.OrderBusiness;
            double last;
            bool known = LastPrice.TryGetValue(o.Symbol, out last);
            double price = o.Price > 0 ? o.Price : known ? last : 0;
            if (price <= 0)
            {
                Reject(o, "no price for " + o.Symbol);
                return null;
            }
            long held = Position(a, o.Symbol, LONG).Volume;
            double nav = Nav(a);
            long target = -1;
            switch (o.OrderStyle)
            {
                case 2: o.Volume = (long)(o.Value / price); break;
                case 3: o.Volume = (long)(o.Percent * nav / price); break;
                case 4: target = o.TargetVolume; break;
                case 5: target = (long)(o.TargetValue / price); break;
                case 6: target = (long)(o.TargetPercent * nav / price); break;
            }
            if (target >= 0)
            {
                o.Side = target >= held ? BUY : SELL;
                o.Volume = Math.Abs(target - held);
            }
            if (b == MARGIN_BUY || b == COLLATERAL_BUY)
            {
                o.Side = BUY;
            }
            else if (b == SHORT_SELL || b == COLLATERAL_SELL)
            {
                o.Side = SELL;
            }
            bool buy = o.Side == BUY;
            o.Price = price;
            if (o.Volume <= 0)
            {
                Reject(o, "zero volume");
                return null;
            }
            if (buy && b != MARGIN_BUY && o.Volume * price > a.Cash)
            {
                Reject(o, "insufficient cash");
                return null;
            }
            if (!buy && b != SHORT_SELL && o.Volume > held)
            {
                Reject(o, "insufficient position");
                return null;
            }
            if (o.OrderType != MARKET && known && (buy ? price < last : price > last))
            {
                return null;
            }
            return Fill(a, o, buy ? price * (1 + Session.SlippageRatio) : price * (1 - Session.SlippageRatio));
        }

        static core.api.ExecRpt Fill(Account a, core.api.Order o, double price)
        {
            int b = o.OrderBusiness;
            long volume = o.Volume;
            double amount = price * volume, commission = amount * Session.CommissionRatio;
            core.api.Position p = Position(a, o.Symbol, b == SHORT_SELL ? SHORT : LONG);
            // A margin buy is paid with borrowed cash: its debt is the contract below.
            a.Cash += (o.Side == BUY ? (b == MARGIN_BUY ? 0 : -amount) : amount) - commission;
            if (o.Side == BUY || b == SHORT_SELL)
            {
                // A buy opens or adds to the long position, a short sale to the short one.
                p.Vwap = (p.Vwap * p.Volume + amount) / (p.Volume + volume);
                p.Volume += volume;
                p.Cost += amount;
                opens++;
            }
            else
            {
                p.Cost -= p.Vwap * volume;
                p.Volume -= volume;
                closes++;
            }
            p.Available = p.Volume;
            p.UpdatedAt = Session.NowUtc();
            o.Status = FILLED;
            o.FilledVolume = volume;
            o.FilledVwap = price;
            o.FilledAmount = amount;
            o.FilledCommission = commission;
            o.UpdatedAt = p.UpdatedAt;
            if (b == MARGIN_BUY || b == SHORT_SELL)
            {
                trade.api.GetCreditContractsRsp.Cc cc = new trade.api.GetCreditContractsRsp.Cc();
                cc.Symbol = o.Symbol;
                cc.Ordersno = o.OrderId;
                cc.Orderdate = int.Parse(p.UpdatedAt.Value.AddHours(8).ToString("yyyyMMdd"));
                cc.Creditdirect = b == MARGIN_BUY ? "0" : "1";
                cc.Lifestatus = "0";
                cc.Orderqty = cc.Matchqty = cc.Stkremain = volume;
                cc.Orderamt = cc.Matchamt = cc.Fundremain = amount;
                cc.Lastprice = price;
                contracts.Add(new Contract { Cc = cc, AccountId = a.Id });
            }
            core.api.ExecRpt rpt = new core.api.ExecRpt { AccountId = a.Id, AccountName = a.Id, ClOrdId = o.ClOrdId, OrderId = o.OrderId, ExecId = "e-" + o.OrderId, Symbol = o.Symbol, Side = o.Side, PositionEffect = o.PositionEffect, OrderBusiness = b, ExecType = EXEC_TRADE, Price = price, Volume = volume, Amount = amount, Commission = commission, CreatedAt = p.UpdatedAt };
            execRpts.Add(rpt);
            return rpt;
        }

        /// <summary>Cancels the resting orders named by cl_ord_id; all of them when ids is null.</summary>
        public static void Cancel(IEnumerable<core.api.Order> ids)
        {
            foreach (core.api.Order o in orders.Where(o => o.Status == NEW && (ids == null || ids.Any(i => i.ClOrdId == o.ClOrdId && (i.AccountId ?? "") == o.AccountId))).ToList())
            {
                o.Status = CANCELED;
                o.UpdatedAt = Session.NowUtc();
                Session.Queue("core.api.Order", o);
            }
        }

        public static core.api.Orders CloseAll()
        {
            core.api.Orders placed = new core.api.Orders();
            foreach (Account a in accounts.Values.ToList())
            {
                foreach (core.api.Position p in a.Positions.Values.Where(p => p.Side == LONG && p.Volume > 0).ToList())
                {
                    placed.Datas.Add(Place(new core.api.Order { AccountId = a.Id, Symbol = p.Symbol, Volume = p.Volume, Side = SELL, OrderType = MARKET, PositionEffect = 2, OrderStyle = 1 }));
                }
            }
            return placed;
        }

        public static core.api.Orders Orders(string account, bool unfinished)
        {
            core.api.Orders r = new core.api.Orders();
            r.Datas.AddRange(orders.Where(o => o.AccountId == (account ?? "") && (!unfinished || o.Status == NEW)));
            return r;
        }

        public static core.api.ExecRpts ExecRpts(string account)
        {
            core.api.ExecRpts r = new core.api.ExecRpts();
            r.Datas.AddRange(execRpts.Where(e => e.AccountId == (account ?? "")));
            return r;
        }

        public static core.api.Cashes Cashes(string account)
        {
            core.api.Cashes r = new core.api.Cashes();
            if (accounts.ContainsKey(account ?? ""))
            {
                r.Datas.Add(Cash(account));
            }
            return r;
        }

        public static core.api.Positions Positions(string account)
        {
            core.api.Positions r = new core.api.Positions();
            Account a;
            if (accounts.TryGetValue(account ?? "", out a))
            {
                r.Datas.AddRange(a.Positions.Values.Where(p => p.Volume > 0).Select(p => Position(a, p.Symbol, p.Side)));
            }
            return r;
        }

        public static core.api.Accounts Accounts()
        {
            core.api.Accounts r = new core.api.Accounts();
            foreach (Account a in accounts.Values)
            {
                r.Datas.Add(new core.api.Account { AccountId = a.Id, AccountName = a.Id, Title = a.Id });
            }
            return r;
        }

        /// <summary>Statuses of the named accounts, or of every account when ids is null.</summary>
        public static core.api.AccountStatuses Statuses(List<string> ids)
        {
            core.api.AccountStatuses r = new core.api.AccountStatuses();
            foreach (Account a in accounts.Values.Where(a => ids == null || ids.Contains(a.Id)))
            {
                r.Datas.Add(new core.api.AccountStatus { AccountId = a.Id, AccountName = a.Id, Status = new core.api.ConnectionStatus { state = (int)core.api.ConnectionStatus.State.StateLOGGEDIN } });
            }
            return r;
        }

        public static void TrackNav()
        {
            double nav = Nav(Get(""));
            peak = Math.Max(peak, nav);
            maxDrawdown = Math.Max(maxDrawdown, (peak - nav) / peak);
        }

        public static performance.api.Indicator Indicator()
        {
            return new performance.api.Indicator { AccountId = "", PnlRatio = (Nav(Get("")) - initialCash) / initialCash, MaxDrawdown = maxDrawdown, OpenCount = opens, CloseCount = closes };
        }

        // Algo orders: each places one child order through the ordinary path.
        public static core.api.AlgoOrder PlaceAlgo(core.api.AlgoOrder algo)
        {
            seq++;
            algo.AccountId = algo.AccountId ?? "";
            algo.StrategyId = Session.StrategyId;
            algo.ClOrdId = "algo-" + seq;
            algo.CreatedAt = algo.UpdatedAt = Session.NowUtc();
            algo.AlgoStatus = 1;
            algoOrders.Add(algo);
            core.api.Order child = Place(new core.api.Order { AccountId = algo.AccountId, AlgoOrderId = algo.ClOrdId, Symbol = algo.Symbol, Volume = algo.Volume, Side = algo.Side, PositionEffect = algo.PositionEffect, OrderType = algo.OrderType, Price = algo.Price, OrderStyle = 1 });
            algo.Status = child.Status;
            algo.FilledVolume = child.FilledVolume;
            algo.FilledVwap = child.FilledVwap;
            algo.FilledAmount = child.FilledAmount;
            Session.Queue("core.api.AlgoOrder", algo);
            return algo;
        }

        static IEnumerable<core.api.AlgoOrder> Named(core.api.AlgoOrders req)
        {
            return algoOrders.Where(a => req.Datas.Any(r => r.ClOrdId == a.ClOrdId && (r.AccountId ?? "") == a.AccountId)).ToList();
        }

        public static void PauseAlgo(core.api.AlgoOrders req)
        {
            foreach (core.api.AlgoOrder a in Named(req))
            {
                a.AlgoStatus = req.Datas.First(r => r.ClOrdId == a.ClOrdId).AlgoStatus;
                a.UpdatedAt = Session.NowUtc();
                Session.Queue("core.api.AlgoOrder", a);
            }
        }

        public static void CancelAlgo(core.api.AlgoOrders req)
        {
            foreach (core.api.AlgoOrder a in Named(req))
            {
                Cancel(orders.Where(o => o.AlgoOrderId == a.ClOrdId).ToList());
                a.Status = CANCELED;
                a.UpdatedAt = Session.NowUtc();
                Session.Queue("core.api.AlgoOrder", a);
            }
        }

        public static core.api.AlgoOrders AlgoOrders(string account)
        {
            core.api.AlgoOrders r = new core.api.AlgoOrders();
            r.Datas.AddRange(algoOrders.Where(a => a.AccountId == (account ?? "")));
            return r;
        }

        public static core.api.Orders ChildOrders(string account, string algoId)
        {
            core.api.Orders r = new core.api.Orders();
            r.Datas.AddRange(orders.Where(o => o.AccountId == (account ?? "") && o.AlgoOrderId == algoId));
            return r;
        }

        // Credit: contracts opened by margin buys (direction 0) and short sales (direction 1).
        public static double RepayCash(string account, double amount)
        {
            Account a = Get(account);
            double repaid = 0;
            foreach (Contract c in contracts.Where(c => c.AccountId == a.Id && c.Cc.Creditdirect == "0" && c.Cc.Fundremain > 0))
            {
                double part = Math.Min(amount - repaid, c.Cc.Fundremain);
                c.Cc.Fundremain -= part;
                c.Cc.Creditrepay += part;
                repaid += part;
            }
            a.Cash -= repaid;
            return repaid;
        }

        public static trade.api.GetCreditContractsRsp Contracts(string account)
        {
            trade.api.GetCreditContractsRsp r = new trade.api.GetCreditContractsRsp();
            r.Datas.AddRange(contracts.Where(c => c.AccountId == (account ?? "")).Select(c => c.Cc));
            return r;
        }

        public static trade.api.GetCreditCashRsp CreditCash(string account)
        {
            Account a = Get(account);
            List<Contract> mine = contracts.Where(c => c.AccountId == a.Id).ToList();
            double financing = mine.Where(c => c.Cc.Creditdirect == "0").Sum(c => c.Cc.Fundremain);
            double shorts = mine.Where(c => c.Cc.Creditdirect == "1").Sum(c => c.Cc.Stkremain * (LastPrice.ContainsKey(c.Cc.Symbol) ? LastPrice[c.Cc.Symbol] : c.Cc.Lastprice));
            double asset = a.Cash + MarketValue(a, LONG);
            return new trade.api.GetCreditCashRsp { AccountId = a.Id, Creditstatus = "0", Fundavl = a.Cash, Fundbal = a.Cash, Asset = asset, Ftotaldebts = financing, Dtotaldebts = shorts, Liability = financing + shorts, Netcapital = asset - financing - shorts };
        }

        public static trade.api.GetIPOMatchNumberRsp MatchNumbers(string account, int start, int end)
        {
            trade.api.GetIPOMatchNumberRsp r = new trade.api.GetIPOMatchNumberRsp();
            r.Datas.AddRange(matchNumbers.Where(m => m.account == (account ?? "") && m.imn.OrderAt >= start && m.imn.OrderAt <= end).Select(m => m.imn));
            return r;
        }
    }
}
